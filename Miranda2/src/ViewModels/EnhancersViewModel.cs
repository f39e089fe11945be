/*
 * Backs a screen where three network enhancements (threat shield, DNS ad blocking and kids mode)
 * are switched on and off. Each switch writes all three flags through the enhancers helper,
 * reactivates the current shortcut in the background and recomputes State. State is derived from
 * connection status, subscription, shortcut type and the stored flags, and it is recomputed
 * whenever the connection panel reports a change to IsConnected. Navigating to the screen reloads
 * the flags, sets the screen name used in analytics, decides whether the Chrome banner shows and
 * fills the ad-block stats text.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Account.ViewModel;
using Analytics;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Miranda2.Contracts.ViewModels;
using ShortcutDashboard;
using Logger = Utils.Logger;

namespace Miranda2.ViewModels;

public partial class EnhancersViewModel : ObservableRecipient, INavigationAware
{
    /// <summary>
    /// Set only by UpdateState, so the view should treat it as read-only.
    /// </summary>
    [ObservableProperty]
    private EnhancerState state;

    private IEnhancersHelper enhancersHelper;
    private AccountViewModel accountViewModel;
    private ShortcutDashboardController shortcutDashboardController;
    /// <summary>
    /// Stays empty until OnNavigatedTo receives a Type, so analytics events sent before that carry
    /// an empty screen name.
    /// </summary>
    private string screenName = string.Empty;

    [ObservableProperty]
    private string adBlockStats;

    public EnhancersViewModel(IEnhancersHelper enhancersHelper, 
        IConnectionInfoPanelViewModel connectionInfoPanelViewModel, 
        IAccountViewModel accountViewModel, 
        ShortcutDashboardController shortcutDashboardController)
    {
        this.enhancersHelper = enhancersHelper;
        // Loads before the flags are copied into the backing fields below and before UpdateState
        // reads the helper.
        this.enhancersHelper.Load();

        // Requires the concrete types: any other implementation of these interfaces throws
        // InvalidCastException here and at the account cast. This must be assigned before
        // UpdateState runs, because UpdateState reads it.
        ConnectionInfoPanelViewModel = (ConnectionInfoPanelViewModel)connectionInfoPanelViewModel;
        // Keeps State in step with the connection without the view having to poll.
        ConnectionInfoPanelViewModel.PropertyChanged += OnConnectionInfoPanelViewModelPropertyChanged;
        this.accountViewModel = (AccountViewModel)accountViewModel;
        this.shortcutDashboardController = shortcutDashboardController;

        UpdateState();

        // Sets the fields directly, bypassing the setters, so building never stores, reconnects
        // or reports.
        this.isOnlineThreatShieldEnabled = this.enhancersHelper.IsSecurityEnabled;
        this.isDNSAdblockEnabled = this.enhancersHelper.IsAdBlockEnabled;
        this.isKidsModeEnabled = this.enhancersHelper.IsKidsModeEnabled;
        // Opens the ad-block tester page in the default browser through the shell, then records
        // the click.
        this.TestAdblockCommand = new RelayCommand(() =>
        {
            var psi = new System.Diagnostics.ProcessStartInfo
            {
                FileName = "https://vpn.example/adblock-tester",
                UseShellExecute = true
            };
            System.Diagnostics.Process.Start(psi);
            AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ClickButton, ActionAnalytics.VisitElraTorSiteScreen,
                "", null, StartAppType.StdStart, screenName, "", false, "", screenName);
        });

        this.ChromeExtensionCommand = new RelayCommand(() =>
        {
            OpenChromeExtensionLink();
        });
    }

    public bool IsOnlineThreatShieldEnabled
    {
        get => isOnlineThreatShieldEnabled;
        set
        {
            // SetProperty returns false when the value is unchanged, so assigning the same value
            // stores nothing, reconnects nothing and reports nothing.
            if (SetProperty(ref isOnlineThreatShieldEnabled, value)) 
            {
                // Threat shield and kids mode exclude each other. If kids mode was on, the kids
                // setter runs first with its own store, reconnect and event, and then this setter
                // repeats the store and reconnect.
                if(value) IsKidsModeEnabled = false;
                UpdateEnhancersInRegistry();
                // Runs without being awaited, so the setter returns and UpdateState runs before
                // the reactivation finishes.
                Task.Run(() => ReconnnectWithEnhancers());
                UpdateState();
                AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ClickButton,
                    ActionAnalytics.OnlineThreatShield, "", value ? 1 : 0, StartAppType.StdStart, this.screenName, "", false, "", screenName);
            }
        }
    }

    public bool IsDNSAdblockEnabled
    {
        get => isDNSAdblockEnabled;
        set
        {
            if (SetProperty(ref isDNSAdblockEnabled, value)) 
            { 
                if(value) IsKidsModeEnabled = false;
                UpdateEnhancersInRegistry();
                Task.Run(() => ReconnnectWithEnhancers());
                UpdateState();
                AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ClickButton, ActionAnalytics.DNSAdblock,
                    "", value ? 1 : 0, StartAppType.StdStart, screenName, "", false, "", screenName);
            }
        }
    }

    /// <summary>
    /// Turning kids mode on leaves the other two flags as they are; UpdateState still reports
    /// KidsMode because that case is matched first.
    /// </summary>
    public bool IsKidsModeEnabled
    {
        get => isKidsModeEnabled;
        set
        {
            if (SetProperty(ref isKidsModeEnabled, value)) 
            { 
                UpdateEnhancersInRegistry();
                Task.Run(() => ReconnnectWithEnhancers());
                UpdateState();
                AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ClickButton, ActionAnalytics.KidsMode,
                    "", value ? 1 : 0, StartAppType.StdStart, screenName, "", false, "", screenName);  
            }
        }
    }

    /// <summary>
    /// Writes all three flags together, so the stored set always matches the backing fields even
    /// when only one of them changed.
    /// </summary>
    private void UpdateEnhancersInRegistry()
    {
        this.enhancersHelper.IsSecurityEnabled = this.isOnlineThreatShieldEnabled;
        this.enhancersHelper.IsAdBlockEnabled = this.isDNSAdblockEnabled;
        this.enhancersHelper.IsKidsModeEnabled = this.isKidsModeEnabled;
        this.enhancersHelper.Store();
    }

    private void OnConnectionInfoPanelViewModelPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "IsConnected") UpdateState();
    }

    /// <summary>
    /// For example, when connected with a subscription on a non-bypass shortcut, security true and
    /// ad block false give OnlyThreatShiedEnabled. If not connected or without a subscription, the
    /// result is Default whatever the flags are.
    /// </summary>
    private void UpdateState()
    {
        if (!ConnectionInfoPanelViewModel.IsConnected ||
            !accountViewModel.IsSubscription)
        {
            State = EnhancerState.Default;
            return;
        }

        if (ConnectionInfoPanelViewModel.ConnectedShortcutType == ShortcutType.BinaryBypass)
        {
            State = EnhancerState.OnlyServerwithTCP;
            return;
        }

        // Reloads the stored flags. The setters store before calling this, so the new value is
        // seen here.
        enhancersHelper.Load();

        this.State = enhancersHelper switch
        {
            { IsKidsModeEnabled: true } => EnhancerState.KidsMode,
            { IsSecurityEnabled: true, IsAdBlockEnabled: true } => EnhancerState.AllEnabled,
            { IsSecurityEnabled: false, IsAdBlockEnabled: false } => EnhancerState.OnlyServerwithTCP,
            { IsSecurityEnabled: true, IsAdBlockEnabled: false } => EnhancerState.OnlyThreatShiedEnabled,
            { IsSecurityEnabled: false, IsAdBlockEnabled: true } => EnhancerState.OnlyAdblockEnabled,
            _ => EnhancerState.OnlyServerwithTCP,
        };
    }

    private async Task ReconnnectWithEnhancers()
    {
        // When neither connected nor connecting, the new flags are only stored and no reactivation
        // happens.
        if (ConnectionInfoPanelViewModel.IsConnected || ConnectionInfoPanelViewModel.IsConnecting)
        {
            await shortcutDashboardController.ReactivateShortcut();
        }
    }

    /// <summary>
    /// Once this value is set to true, the Chrome banner stays hidden on later visits.
    /// </summary>
    private static string chromeExtClickedRegKeyName = "chromeextclicked";

    public ICommand TestAdblockCommand { get;  }
    public ICommand ChromeExtensionCommand { get; }

    [ObservableProperty]
    ConnectionInfoPanelViewModel connectionInfoPanelViewModel;

    [ObservableProperty]
    bool showChromeBanner;

    private void OpenChromeExtensionLink()
    {
        // Hides the banner now and records the click so that OnNavigatedTo keeps it hidden
        // afterward.
        this.ShowChromeBanner = false;
        global::Utils.RegistryHelper.CreateRegBoolValue(chromeExtClickedRegKeyName, true);
        var psi = new System.Diagnostics.ProcessStartInfo
        {
            FileName = AppConstants.GetChromeExtLink(),
            UseShellExecute = true
        };
        System.Diagnostics.Process.Start(psi);
        AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ShowScreen, ActionAnalytics.StoreRedirection, "chrome");
    }

    private bool isOnlineThreatShieldEnabled;
    private bool isDNSAdblockEnabled;
    private bool isKidsModeEnabled;

    public async void OnNavigatedTo(object parameter)
    {
        var type = parameter as Type;
        if (type is not null)
        {
            // DashboardViewModel maps to "main" and MainViewModel to "dashboard"; any other type
            // gives an empty name. A null or non-Type parameter keeps the previous name and sends
            // no screen event.
            this.screenName = type == typeof(Miranda2.ViewModels.Dashboard.DashboardViewModel) ? "main" :
                type == typeof(MainViewModel) ? "dashboard" : "";


            AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ClickButton, ActionAnalytics.EnhancersScreen, "", null,
                StartAppType.StdStart, screenName, "", false, "", screenName);
        }

        // Picks up flags that were changed elsewhere since the view model was built.
        this.SyncEnhancersFromRegistry();

        // Both conditions must hold: the link was never clicked and remote config allows the
        // banner.
        this.ShowChromeBanner = !global::Utils.RegistryHelper.GetBoolValue(chromeExtClickedRegKeyName) &&
                                RemoteConfigManager.ShowAdditionalFeaturesChromeBanner();

        // Awaited last, so the flags, state and banner are already updated before the stats text
        // arrives.
        StatsAdBlockSettings statsAdBlockSettings =  await RemoteConfigManager.GetStatsAdBlockSettings();
        this.AdBlockStats = string.Format(App.CurrentApp.Locale.EnhancersAdBlockTestSubTitle,
            statsAdBlockSettings.AdBlockSuccess);
    }

    /// <summary>
    /// Updates the backing fields without going through the public setters, so no store, reconnect,
    /// analytics event or kids-mode exclusion happens. The view is still notified of any flag that
    /// changed.
    /// </summary>
    private void SyncEnhancersFromRegistry()
    {
        
        enhancersHelper.Load();
        // The change notification carries the property name.
        SetProperty(ref isOnlineThreatShieldEnabled, enhancersHelper.IsSecurityEnabled,nameof(IsOnlineThreatShieldEnabled));
        SetProperty(ref isDNSAdblockEnabled, enhancersHelper.IsAdBlockEnabled,nameof(IsDNSAdblockEnabled));
        SetProperty(ref isKidsModeEnabled, enhancersHelper.IsKidsModeEnabled,nameof(IsKidsModeEnabled));
        UpdateState();
    }

    /// <summary>
    /// Does nothing, so the PropertyChanged subscription made in the constructor stays active after
    /// leaving the screen.
    /// </summary>
    public void OnNavigatedFrom()
    {
    }
}
