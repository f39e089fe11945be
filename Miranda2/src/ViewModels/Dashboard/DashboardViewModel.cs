/*
 * Backs the dashboard page. At construction it reads the active network once and wires commands
 * that open the speed test or enhancers side pane, connect to the optimal location, or open an
 * external page, reporting each action to analytics. IsPaneOpen is the shared switch for the side
 * pane, and turning it off stops a running speed test. Network details go to analytics on the
 * first dashboard navigation in the process, which a static flag tracks, and again whenever the
 * connection panel reports a connect or disconnect.
 */
using System;
using System.Diagnostics;
using System.Windows.Input;
using Analytics;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Contracts.ViewModels;
using Miranda2.Helpers;
using Miranda2.Services;
using Miranda2.Views.Dashboard;
using Utils;
using Account.ViewModel;

namespace Miranda2.ViewModels.Dashboard;

public partial class DashboardViewModel : ObservableRecipient, INavigationAware
{
    private readonly IEnhancersHelper enhancersHelper;
    private readonly INavigationService navigationService;
    private readonly AccountViewModel accountViewModel;

    public NetworkInterfaceInfo networkInterfaceInfo;

    /// <summary>
    /// Static, so every instance shares it, and only the first navigation in the process sends the
    /// network event from OnNavigatedTo.
    /// </summary>
    private static bool alreadyOpened;

    private bool isPaneOpen;

    [ObservableProperty]
    private string networkName;

    [ObservableProperty]
    private string networkInterfaceType;

    [ObservableProperty]
    private NetworkInterfaceInfo.WiFiAuthAlgorithm wifiProtectionType;

    [ObservableProperty]
    private ConnectionInfoPanelViewModel connectionInfoPanelViewModel;

    public ISidePaneNavigationService SidePaneNavigationService { get; }

    public ICommand ClosePaneCommand { get; }

    public ICommand OpenSpeedtestCommand { get; }

    public ICommand VpnProtectionCommand { get; }

    public ICommand LearMoreCommand { get; }

    public ICommand OpenEnhancersCommand { get; }

    public DashboardViewModel(IEnhancersHelper enhancersHelper, 
        INavigationService navigationService, 
        ISidePaneNavigationService sidePaneNavigationService, 
        IConnectionInfoPanelViewModel connectionInfoPanelViewModel,
        MainViewModel mainViewModel,
        IAccountViewModel accountViewModel)
    {
        this.enhancersHelper = enhancersHelper;
        this.navigationService = navigationService;
        this.SidePaneNavigationService = sidePaneNavigationService;
        // Cast to the concrete type to reach IsSubscription and PurchaseAction; an argument of any
        // other implementation throws InvalidCastException here.
        this.accountViewModel = (AccountViewModel)accountViewModel;

        // Network name, adapter type and protection are captured once here, and this class never
        // refreshes them.
        var info = NetworkInterfaceInfo.GetActiveNetworkInfo();
        NetworkName = info.Name;
        NetworkInterfaceType = info.AdapterType.ToString();
        WifiProtectionType = info.ProtectionType;

        ClosePaneCommand = new RelayCommand(() =>
        {
            IsPaneOpen = false;
        });

        // Navigating first makes the speed test page's view model current in the side frame, so
        // the type check below can find it and start the test before the pane opens.
        OpenSpeedtestCommand = new RelayCommand(async () =>
        {
            SidePaneNavigationService.NavigateTo(typeof(SpeedTestViewModel).FullName);
            if (SidePaneNavigationService?.Frame?.GetPageViewModel() is SpeedTestViewModel speedTestViewModel)
            {
                await speedTestViewModel.StartTest();
            }
            IsPaneOpen = true;
        });

        VpnProtectionCommand = new RelayCommand(() =>
        {
            if (MainViewModel?.OptimalLocationItem?.ConnectCommand?.CanExecute(null) == true)
            {
                MainViewModel.OptimalLocationItem.ConnectCommand.Execute(null);
            }
            // The analytics label reflects whether the selected shortcut is locked, whether or not
            // the connect command ran.
            var openedView = MainViewModel?.OptimalLocationItem?.SelectedShortcut?.IsLocked == true ? "paywall" : "optimal_location";
            AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Dashboard, ActionAnalytics.Click, openedView);
        });

        LearMoreCommand = new RelayCommand(() =>
        {
            Process.Start(new ProcessStartInfo { FileName = "https://product.example/blog/wifi-security-protocols/", UseShellExecute = true });
            AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Dashboard, ActionAnalytics.Click, "site");
        });

        MainViewModel = mainViewModel;
        ConnectionInfoPanelViewModel = (ConnectionInfoPanelViewModel)connectionInfoPanelViewModel;
        // Connection changes drive the extra network-info analytics events in
        // OnConnectionStatusChanged.
        ConnectionInfoPanelViewModel.PropertyChanged += OnConnectionStatusChanged;

        OpenEnhancersCommand = new RelayCommand(() =>
        {
            string openedView;
            // Subscribers get the enhancers side pane, everyone else is sent to the purchase flow,
            // and the label records which view was opened.
            if (this.accountViewModel.IsSubscription)
            {
                SidePaneNavigationService.NavigateTo(typeof(EnhancersViewModel).FullName, GetType());
                IsPaneOpen = true;
                openedView = "enhancers_panel";
            }
            else
            {
                this.accountViewModel.PurchaseAction();
                openedView = "paywall";
            }

            AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Dashboard, ActionAnalytics.OpenEnhancers, openedView);
        });
    }

    public MainViewModel MainViewModel { get; }

    public bool IsPaneOpen
    {
        get => isPaneOpen;
        set
        {
            // Closing the pane stops a speed test shown in it before the flag changes; this runs
            // on every false assignment, even when the pane is already closed.
            if (!value && SidePaneNavigationService?.Frame?.GetPageViewModel() is SpeedTestViewModel speedTestViewModel)
            {
                speedTestViewModel.StopTest();
            }
            SetProperty(ref isPaneOpen, value);
        }
    }

    public void OnNavigatedTo(object parameter)
    {
        var connectionStatus = ConnectionInfoPanelViewModel.IsConnected
            ? "on"
            : "off";


        AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Dashboard,
            ActionAnalytics.OpenView,
            label: connectionStatus);

        // For example, the first visit sends OpenView and NetworkInfo, and later visits send only
        // OpenView.
        if (!alreadyOpened) SendNetworkInfoEvent();
        alreadyOpened = true;
        Logger.Log("OnNavigatedTo: Dashboard");
        Logger.Log("VPN is: " + connectionStatus);
    }

    public void OnNavigatedFrom()
    {
        Logger.Log("OnNavigatedFrom: Dashboard");
    }

    private string WifiProtectionTypeToString()
    {
        // With the VPN connected the rating is strong whatever the Wi-Fi security; otherwise WEP,
        // for example, gives weak, WPA2 Personal gives good, and any unlisted value gives unknown.
        if (ConnectionInfoPanelViewModel.IsConnected) return "strong";

        return WifiProtectionType switch
        {
            NetworkInterfaceInfo.WiFiAuthAlgorithm.Open => "poor",
            NetworkInterfaceInfo.WiFiAuthAlgorithm.WEP => "weak",
            NetworkInterfaceInfo.WiFiAuthAlgorithm.WPA_Enterprise or
            NetworkInterfaceInfo.WiFiAuthAlgorithm.WPA_Personal => "basic",
            NetworkInterfaceInfo.WiFiAuthAlgorithm.WPA2_Enterprise or
            NetworkInterfaceInfo.WiFiAuthAlgorithm.WPA2_Personal or
            NetworkInterfaceInfo.WiFiAuthAlgorithm.WPA3_Personal or
            NetworkInterfaceInfo.WiFiAuthAlgorithm.WPA3_Enterprise => "good",
            _ => "unknown"
        };
    }

    private void OnConnectionStatusChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Only a change into a true state sends the event; IsConnected or IsDisconnected turning
        // false sends nothing.
        if (e.PropertyName == "IsConnected" && ConnectionInfoPanelViewModel.IsConnected)
        {
            SendNetworkInfoEvent();
            return;
        }

        if (e.PropertyName == "IsDisconnected" && ConnectionInfoPanelViewModel.IsDisconnected) SendNetworkInfoEvent();
    }

    private void SendNetworkInfoEvent()
    {
        var connectionStatus = ConnectionInfoPanelViewModel.IsConnected
            ? "on"
            : "off";

        // Sends the adapter type, the raw protection enum name and the derived rating alongside
        // the on/off connection label.
        AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Dashboard, ActionAnalytics.NetworkInfo, label: connectionStatus,
            cd38Param: NetworkInterfaceType.ToString(), cd41Param: WifiProtectionType.ToString(),
            cd43Param: WifiProtectionTypeToString());
    }
}
