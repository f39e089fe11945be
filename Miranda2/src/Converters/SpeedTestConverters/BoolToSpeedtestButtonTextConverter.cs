/*
 * Turns a bool into the speed-test button caption: true gives the restart text, while false, null
 * or any non-bool gives the stop text.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace Miranda2.Converters.SpeedTestConverters;

public class BoolToSpeedtestButtonTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is bool b && b)
        {
            return App.CurrentApp.Locale.DashboardSpeedTestNetworkRestart;
        }
        return App.CurrentApp.Locale.DashboardSpeedTestNetworkStop;
    }
    public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException("ConvertBack is not supported.");
}
