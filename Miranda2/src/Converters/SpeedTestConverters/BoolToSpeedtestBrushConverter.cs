using Microsoft.UI.Xaml.Media;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Miranda2.Converters.SpeedTestConverters;

/// <summary>
/// Colours the speed-test button: the accent brush once a test has finished (restart), a neutral
/// grey while one runs (stop).
/// </summary>
public class BoolToSpeedtestBrushConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is bool b && b)
        {
            return Application.Current.Resources["AccentFillColorDefaultBrush"] as Brush;
        }
        return new SolidColorBrush(ColorHelper.FromArgb(255, 80, 80, 80));
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException("ConvertBack is not supported.");
}
