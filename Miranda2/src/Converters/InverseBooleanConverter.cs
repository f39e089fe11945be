using Microsoft.UI.Xaml.Data;
using System;

namespace Miranda2.Converters;

/// <summary>
/// Negates a bool both ways; a non-bool value counts as false and gives true.
/// </summary>
public class InverseBooleanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return !(value is bool b && b);
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        return !(value is bool b && b);
    }
}
