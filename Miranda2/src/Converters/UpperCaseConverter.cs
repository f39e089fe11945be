/*
 * Upper-cases a bound string with the current culture's casing rules. It returns an empty string
 * for null or non-string values.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace Miranda2.Converters
{
    public class UpperCaseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            return value is string current ? current.ToUpper() : "";
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
