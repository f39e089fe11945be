using Microsoft.UI.Xaml.Data;
using System;

namespace Miranda2.Converters;

/// <summary>
/// Dims the devices list for a guest account, which cannot manage devices.
/// </summary>
public class BoolToDeviceOpacityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        return value is bool isGuest && isGuest ? 0.4 : 1.0;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
