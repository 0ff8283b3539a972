using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Borepin.Converter
{
    // true when every value is true (also for an empty list); false for null.
    public class AllTrueBoolConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) => values != null && values.All(value => value is true);

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
