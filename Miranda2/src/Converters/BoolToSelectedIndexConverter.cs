using Microsoft.UI.Xaml.Data;
using System;

namespace Miranda2.Converters;

/// <summary>
/// Maps a use-VPN flag to a two-item combo box: true selects item 0 (use VPN), false item 1
/// (bypass VPN), and back.
/// </summary>
public class BoolToSelectedIndexConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value is bool b && b ? 0 : 1;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        return value is int index && index == 0;
    }
}
