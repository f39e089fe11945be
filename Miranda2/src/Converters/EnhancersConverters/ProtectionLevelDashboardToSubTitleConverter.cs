/*
 * Maps a bound EnhancerState to the localized subtitle shown for the protection level on the
 * dashboard. Both medium states share one format string, filled with either the security label or
 * the ad-block label. Kids mode and Advanced each get their own text. A value that is not an
 * EnhancerState, or a state with no arm, falls back to the inactive subtitle. ConvertBack throws,
 * so the converter only suits one-way bindings.
 */
using Microsoft.UI.Xaml.Data;

namespace Miranda2.Converters.EnhancersConverters
{
    public class ProtectionLevelDashboardToSubTitleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // Read once so the same inactive text serves the Inactive arm, the default arm and the
            // non-enum case.
            string inactive = App.CurrentApp.Locale.EnhancersProtectionLevelDasboardInactiveSubTitle;
            return value is EnhancerState e ?
                e switch
                {
                    EnhancerState.Inactive => inactive,
                    EnhancerState.Basic => App.CurrentApp.Locale.EnhancersProtectionLevelDasboardBasicSubTitle,
                    EnhancerState.Medium_Security => string.Format(App.CurrentApp.Locale.EnhancersProtectionLevelDasboardMediumSubTitle, App.CurrentApp.Locale.EnahncersProtectionLevelSecurity),
                    EnhancerState.Medium_Adblock => string.Format(App.CurrentApp.Locale.EnhancersProtectionLevelDasboardMediumSubTitle, App.CurrentApp.Locale.EnhancersProtectionLevelAdBlock),
                    EnhancerState.KidsMode_Enhancers => App.CurrentApp.Locale.EnhancersProtectionLevelDasboardKidsModeSubTitle,
                    EnhancerState.Advanced => App.CurrentApp.Locale.EnhancersProtectionLevelDasboardAdvancedSubTitle,
                    _ => inactive
                } : inactive;
        }
        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
    }
}
