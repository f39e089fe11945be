using Microsoft.UI.Xaml.Data;
using System;

namespace Miranda2.Converters;

/// <summary>
/// Turns a country hashtag into its localized chip caption; a tag without a caption shows as
/// "#" plus its name.
/// </summary>
public class HashtagToLocalizedStringConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        var locale = App.CurrentApp.Locale;
        return value?.ToString() switch
        {
            null => string.Empty,
            "LowCensorship" => locale.CountryPickerV2HastagLowCensorship,
            "TopPrivacy" => locale.CountryPickerV2HastagTopPrivacy,
            "CostSaving" => locale.CountryPickerV2HastagCostSaving,
            var name => "#" + name
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
