using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Miranda2.Converters;

/// <summary>
/// Shows the element when the bound enum value's name equals the ConverterParameter, e.g.
/// tv.
/// </summary>
public class EnumToVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value != null && value.ToString() == parameter as string ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
