/*
 * Chooses a brush for each EnhancerState, grouping the states into four tiers: inactive, Basic,
 * the two medium states, and Kids mode together with Advanced. A value that is not an
 * EnhancerState, or an unlisted state, gets the inactive brush. ConvertBack is not supported.
 */
using Microsoft.UI.Xaml.Media;
using Microsoft.UI;
using Microsoft.UI.Xaml.Data;

namespace Miranda2.Converters.EnhancersConverters
{
    public class ProtectionLevelToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // Alpha 163 of 255 makes this white about 64% opaque, which dims it next to the fully
            // opaque tier colours. A new brush is built on every call.
            SolidColorBrush inactive = new(ColorHelper.FromArgb(163, 255, 255, 255));
            return value is EnhancerState e ?
                e switch
                {
                    EnhancerState.Inactive => inactive,
                    EnhancerState.Basic => new(ColorHelper.FromArgb(255, 252, 209, 56)),
                    EnhancerState.Medium_Security or EnhancerState.Medium_Adblock => new(ColorHelper.FromArgb(255, 80, 162, 243)),
                    EnhancerState.KidsMode_Enhancers or EnhancerState.Advanced => new(ColorHelper.FromArgb(255, 135, 197, 63)),
                    _ => inactive
                } : inactive;
        }
        public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
    }
}
