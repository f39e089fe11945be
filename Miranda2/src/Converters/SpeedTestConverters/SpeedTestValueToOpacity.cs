/*
 * Dims a speed-test reading to 0.32 opacity when it is the placeholder "---" or not a string at
 * all, and leaves any other string fully opaque.
 */
using Microsoft.UI.Xaml.Data;

namespace Miranda2.Converters.SpeedTestConverters;

public class SpeedTestValueToOpacity : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        double opacity = 0.32;
        return value is string str
            ? (str == "---" ? opacity : 1d)
                : opacity;
    }
    public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
}
