/*
 * Picks the bar brush for one VpnDailyUsage entry: a faint white for placeholder entries, one
 * opaque colour for today and another for every other day.
 */
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Miranda2.Models;
using System;

namespace Miranda2.Converters
{
    public class TodayHighlightConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // This is a direct cast, so a null value or a value of another type throws instead of
            // returning a default brush.
            VpnDailyUsage v = (VpnDailyUsage)value;
            // The placeholder check comes first, so a placeholder flagged as today still gets the
            // faint brush.
            if (v.IsPlaceholder)
            {
                return new SolidColorBrush(Windows.UI.Color.FromArgb(10, 255, 255, 255));
            }
            if (v.IsToday)
            {
                return new SolidColorBrush(Windows.UI.Color.FromArgb(255, 80, 162, 243));
            }
            else
            {
                return new SolidColorBrush(Windows.UI.Color.FromArgb(255, 82, 80, 162));
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
