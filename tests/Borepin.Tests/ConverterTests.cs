/*
 * Checks three Borepin value converters with plain inputs, including null and empty ones. Target
 * type, parameter and culture are passed as null throughout, so the converters must not need them.
 */
using System.Collections.Generic;
using Borepin.Converter;
using Xunit;

public class ConverterTests
{
    [Fact]
    public void InvertBoolIsTrueForAllButTrue()
    {
        InvertBoolConverter converter = new InvertBoolConverter();
        Assert.Equal(false, converter.Convert(true, null, null, null));
        Assert.Equal(true, converter.Convert(false, null, null, null));
        // Null is not true, so its inverse must be true.
        Assert.Equal(true, converter.Convert(null, null, null, null));
    }

    [Fact]
    public void AllTrueNeedsEveryValueTrue()
    {
        AllTrueBoolConverter converter = new AllTrueBoolConverter();
        Assert.Equal(true, converter.Convert(new object[] { true, true }, null, null, null));
        Assert.Equal(false, converter.Convert(new object[] { true, false }, null, null, null));
        // A null entry among the values must count as not true, just as false does.
        Assert.Equal(false, converter.Convert(new object[] { true, null }, null, null, null));
        // An empty array must give true, since no value in it is false, while a null array at the
        // next line must give false.
        Assert.Equal(true, converter.Convert(new object[0], null, null, null));
        Assert.Equal(false, converter.Convert(null, null, null, null));
    }

    [Fact]
    public void ListNotEmptyNeedsAnItem()
    {
        ListNotEmptyConverter converter = new ListNotEmptyConverter();
        Assert.Equal(true, converter.Convert(new List<string> { "a" }, null, null, null));
        Assert.Equal(false, converter.Convert(new List<string>(), null, null, null));
        // A null list must count as empty rather than throw.
        Assert.Equal(false, converter.Convert(null, null, null, null));
    }
}
