/*
 * Maps a bound EnhancerState to a localized protection-level title. Both medium states map to the
 * single Medium title, and Kids mode shares the Advanced title, so five states produce four
 * distinct titles. A non-EnhancerState value or an unlisted state returns the inactive title.
 * ConvertBack throws, so the converter is for one-way bindings only.
 */
using Microsoft.UI.Xaml.Data;

namespace Miranda2.Converters.EnhancersConverters
{
    public class ProtectionLevelToTitleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            string inactive = App.CurrentApp.Locale.EnhancersProtectionLevelInactiveTitle;
            return value is EnhancerState e ?
                e switch
                {
                    EnhancerState.Inactive => inactive,
                    EnhancerState.Basic => App.CurrentApp.Locale.EnhancersProtectionLevelBasicTitle,
                    EnhancerState.Medium_Security or EnhancerState.Medium_Adblock => App.CurrentApp.Locale.EnhancersProtectionLevelMediumTitle,
                    EnhancerState.KidsMode_Enhancers => App.CurrentApp.Locale.EnhancersProtectionLevelAdvancedTitle,
                    EnhancerState.Advanced => App.CurrentApp.Locale.EnhancersProtectionLevelAdvancedTitle,
                    _ => inactive
                } : inactive;
        }
        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
    }
}
