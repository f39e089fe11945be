/*
 * Shows a toggle card bound to the helper's ad-block flag. The constructor hides the activation
 * panel when there is no subscription and sets the toggle from the helper. The toggle handler
 * writes each new state back to the helper and persists it.
 */
using Analytics;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Controls.AdditionalFeaturesCards;

public sealed partial class EnhancersControl : UserControl
{
    private readonly IEnhancersHelper enhancersHelper;

    public EnhancersControl(bool isSubscription, IEnhancersHelper enhancersHelper)
    {
        InitializeComponent();

        this.enhancersHelper = enhancersHelper;

        if (!isSubscription) EnhancersActivationPanel.Visibility = Visibility.Collapsed;

        // If this assignment raises the toggled handler, the value already equals the helper's
        // flag, so no analytics event is sent; the handler still stores the flag.
        EnhancersToggle.IsOn = this.enhancersHelper.IsAdBlockEnabled;
    }

    void EnableEnhancersToggled(object sender, RoutedEventArgs e)
    {
        var value = (sender as ToggleSwitch)?.IsOn;

        if (value != null)
        {
            // The event is sent only on a real change, with 1 for on and 0 for off. The same
            // action constant is used for both directions.
            if (value != enhancersHelper.IsAdBlockEnabled)
                AnalyticsTracker.Current.SendEvent(CategoryAnalytics.BUTTON, ActionAnalytics.OFF_ENHANCERS,
                    "additional_features", value.Value ? 1 : 0);

            enhancersHelper.IsAdBlockEnabled = value.Value;
            // Store runs after every toggle, even when the value did not change.
            enhancersHelper.Store();
        }
    }
}
