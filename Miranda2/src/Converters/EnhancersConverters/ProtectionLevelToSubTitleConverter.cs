/*
 * Maps a bound EnhancerState to the general localized protection-level subtitle. The two medium
 * states share one format string, whose placeholder is filled with either the security label or
 * the ad-block label. Kids mode uses its own enhancers subtitle. Anything that is not an
 * EnhancerState, or an unlisted state, yields the inactive subtitle. ConvertBack throws, so
 * bindings must be one-way.
 */
using Microsoft.UI.Xaml.Data;

namespace Miranda2.Converters.EnhancersConverters
{
    public class ProtectionLevelToSubTitleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // Kept in a local because three separate paths return this inactive subtitle.
            string inactive = App.CurrentApp.Locale.EnhancersProtectionLevelInactiveSubTitle;
            return value is EnhancerState e ?
                e switch
                {
                    EnhancerState.Inactive => inactive,
                    EnhancerState.Basic => App.CurrentApp.Locale.EnhancersProtectionLevelBasicSubTitle,
                    EnhancerState.Medium_Security => string.Format(App.CurrentApp.Locale.EnhancersProtectionLevelMediumSubTitle, App.CurrentApp.Locale.EnahncersProtectionLevelSecurity),
                    EnhancerState.Medium_Adblock => string.Format(App.CurrentApp.Locale.EnhancersProtectionLevelMediumSubTitle, App.CurrentApp.Locale.EnhancersProtectionLevelAdBlock),
                    EnhancerState.KidsMode_Enhancers => App.CurrentApp.Locale.EnhancersProtectionLevelKidsModeEnhancersSubTitle,
                    EnhancerState.Advanced => App.CurrentApp.Locale.EnhancersProtectionLevelAdvancedSubTitle,
                    _ => inactive
                } : inactive;
        }
        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
    }
}
