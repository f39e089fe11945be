using Microsoft.UI.Xaml.Media;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Miranda2.Converters.SpeedTestConverters;

/// <summary>
/// Only the conversion back is declared here.
/// </summary>
public class BoolToSpeedtestBrushConverter : IValueConverter
{
    public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException("ConvertBack is not supported.");
}
