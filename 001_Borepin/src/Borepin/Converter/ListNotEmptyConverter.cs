using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace Borepin.Converter
{
    // true for a list with at least one item; false for an empty list or null.
    public class ListNotEmptyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is ICollection list && list.Count > 0;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
