/*
 * A settings page that gets its view model from the app's services, refreshes enhancer state from
 * the registry on each navigation here, and tells the view model when it unloads.
 */
using Miranda2.Controls;
using Miranda2.ViewModels.SettingsViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Analytics;
using Infrastructure.Enums;

namespace Miranda2.Views.SettingsViews;

public sealed partial class SystemSettingsPage : Page
{
    public SystemSettingsViewModel ViewModel { get; }

    public SystemSettingsPage()
    {
        ViewModel = App.GetService<SystemSettingsViewModel>();
        InitializeComponent();
        Unloaded += (_, _) => ViewModel.OnNavigatedFrom();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        ViewModel.SyncEnhancersFromRegistry();
    }

    private void VpnProtocolComboBox_DropDownOpened(object sender, object e)
    {
        // Fires when the list opens, so the protocol sent is the current one, before any new pick.
        AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Vpn, ActionAnalytics.VpnProtocolChangeClicked, ViewModel.VpnProtocol);
    }
}
