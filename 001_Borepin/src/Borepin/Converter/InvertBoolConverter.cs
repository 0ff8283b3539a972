/*
 * Negates a boolean for a binding; ConvertBack throws NotSupportedException, so a two-way binding
 * through it fails when the target writes back.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Borepin.Converter
{
    // true for anything but true (false, null).
    public class InvertBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is true);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
