/*
 * Maps a bound EnhancerState to the localized subtitle for the protection level on the main view.
 * Both medium states fill one format string with either the security label or the ad-block label.
 * Basic, Kids mode and Advanced each have their own string. Any non-EnhancerState value or
 * unlisted state returns the inactive subtitle. ConvertBack throws, so the converter only works in
 * one-way bindings.
 */
using Microsoft.UI.Xaml.Data;

namespace Miranda2.Converters.EnhancersConverters
{
    public class ProtectionLevelMainToSubTitleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // Fetched up front because the Inactive arm, the default arm and the non-enum branch
            // all return it.
            string inactive = App.CurrentApp.Locale.EnhancersProtectionLevelMainInactiveSubTitle;
            return value is EnhancerState e ?
                e switch
                {
                    EnhancerState.Inactive => inactive,
                    EnhancerState.Basic => App.CurrentApp.Locale.EnhancersProtectionLevelMainBasicSubTitle,
                    EnhancerState.Medium_Security => string.Format(App.CurrentApp.Locale.EnhancersProtectionLevelMainMediumSubTitle, App.CurrentApp.Locale.EnahncersProtectionLevelSecurity),
                    EnhancerState.Medium_Adblock => string.Format(App.CurrentApp.Locale.EnhancersProtectionLevelMainMediumSubTitle, App.CurrentApp.Locale.EnhancersProtectionLevelAdBlock),
                    EnhancerState.KidsMode_Enhancers => App.CurrentApp.Locale.EnhancersProtectionLevelMainKidsModeSubTitle,
                    EnhancerState.Advanced => App.CurrentApp.Locale.EnhancersProtectionLevelMainAdvancedSubTitle,
                    _ => inactive
                } : inactive;
        }
        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
    }
}
