/*
 * Backs a settings page that mirrors stored system and VPN preferences and writes changes straight
 * back. The constructor has each helper load its stored state and copies it into backing fields.
 * It then fills the protocol and driver lists and sets the current choices through their
 * properties. Setters act at once: they call helpers to apply and store the change and send
 * analytics, and enhancer toggles also reactivate a connected shortcut in the background. With a
 * shortcut connected, both pickers start disabled, and a protocol change waits for the
 * controller's disconnect event before shortcuts are fetched again. Account changes are watched
 * only between OnNavigatedTo and OnNavigatedFrom.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Miranda2.Contracts.ViewModels;
using Miranda2.Helpers;
using Miranda2.Utils;
using Miranda2.ViewModels;
using ShortcutDashboard;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Account.ViewModel;
using Utils;

namespace Miranda2.ViewModels.SettingsViewModels;

public partial class SystemSettingsViewModel : ObservableRecipient, INavigationAware
{
    IKillswitch killswitch;
    IKillswitchHelper killswitchHelper;
    IEnhancersHelper enhancersHelper;
    IAutoConnectHelper autoConnneHelper;
    IGDPRHelper gdprHelper;
    IProtocolSelectionHelper protocolSelectionHelper;
    private IDriverSelectionHelper driverSelectionHelper;
    private ShortcutDashboardController shortcutDashboardController;
    private AccountViewModel accountViewModel;

    bool isAutostart;
    bool isKillswitchEnabled;
    bool isDNSAdblockEnabled;
    bool isKidsModeEnabled;
    bool isOnlineThreatShieldEnabled;
    bool isAutosConnect;
    bool isProtocolSelectionEnabled;
    private double protocolSelectionOpacity;
    private bool isDriverSelectionEnabled;
    private double driverSelectionOpacity;

    public AccountViewModel AccountViewModel { get => accountViewModel; set => SetProperty(ref accountViewModel, value); }
    /// <summary>
    /// The toolkit's source generator creates an AvailableVpnProtocols property from this field.
    /// The list is a plain List, so items added to it raise no change notifications.
    /// </summary>
    [ObservableProperty]
    private List<string> availableVpnProtocols;
    string vpnProtocol;
    [ObservableProperty]
    private List<string> availableVpnDrivers;
    string selectedDriver;

    public SystemSettingsViewModel(IKillswitch killswitch,
                                   IKillswitchHelper killswitchHelper,
                                   IEnhancersHelper enhancersHelper,
                                   IAutoConnectHelper autoConnneHelper,
                                   IGDPRHelper gdprHelper, 
                                   IAccountViewModel accountViewModel, 
                                   ShortcutDashboardController shortcutDashboardController,
                                   IProtocolSelectionHelper protocolSelectionHelper,
                                   IDriverSelectionHelper driverSelectionHelper)
    {
        this.killswitch = killswitch;
        this.killswitchHelper = killswitchHelper;
        this.enhancersHelper = enhancersHelper;
        this.autoConnneHelper = autoConnneHelper;
        this.gdprHelper = gdprHelper;
        // The cast throws InvalidCastException if an IAccountViewModel of another type is
        // injected.
        this.accountViewModel = (AccountViewModel)accountViewModel;
        this.shortcutDashboardController = shortcutDashboardController;
        this.protocolSelectionHelper = protocolSelectionHelper;
        this.driverSelectionHelper = driverSelectionHelper;

        // Loaded values go straight into the fields, not through the setters. Loading therefore
        // does not reinstall autostart, toggle the killswitch, store enhancers or send analytics.
        isAutostart = AutoStartupHelper.IsStartupItem();

        this.gdprHelper.LoadAnalyticsEnabled();

        this.killswitchHelper.LoadKillsitchEnabled();
        isKillswitchEnabled = this.killswitchHelper.IsKillsitchEnabled;

        this.enhancersHelper.Load();
        isOnlineThreatShieldEnabled = this.enhancersHelper.IsSecurityEnabled;
        isDNSAdblockEnabled = this.enhancersHelper.IsAdBlockEnabled;
        isKidsModeEnabled = this.enhancersHelper.IsKidsModeEnabled;

        this.autoConnneHelper.LoadAutoConnectEnabled();
        isAutosConnect = this.autoConnneHelper.IsAutoConnectEnabled;

        availableVpnProtocols = new List<string>();
        InitAvailableProtocols();

        this.protocolSelectionHelper.Load();
        // Unlike the fields above, this value goes through the setter. Because vpnProtocol is
        // still null, the setter stores the loaded protocol back, sends a settings analytics event
        // and sets IsDriverSelectionEnabled. It skips the refetch because the old value is null.
        VpnProtocol = this.protocolSelectionHelper.SelectedProtocol.Description();

        availableVpnDrivers = new List<string>();
        InitAvailableVpnDrivers();

        this.driverSelectionHelper.Load();
        SelectedDriver = this.driverSelectionHelper.SelectedDriver.Description();

        // This runs after the VpnProtocol setter. With a connected shortcut, both pickers end up
        // disabled at 0.4 opacity. Otherwise the driver picker keeps the state the protocol chose:
        // enabled for Auto, disabled for IkeV2.
        if (shortcutDashboardController.ConnectedShortcut != null)
        {
            IsProtocolSelectionEnabled = false;
            IsDriverSelectionEnabled = false;
        }
        else
        {
            IsProtocolSelectionEnabled = true;
        }
    }


    #region System settings properties

    public bool IsAutostart
    {
        get { return isAutostart; }
        set
        {
            // The startup entry is installed or removed on every assignment, even when the value
            // is unchanged, and before the field is updated.
            if (value)
                AutoStartupHelper.InstallOnStartUp();
            else
                AutoStartupHelper.RemoveFromStartUp();

            SetProperty(ref isAutostart, value);
        }
    }

    public bool IsKillswitchEnabled
    {
        get { return isKillswitchEnabled; }
        set
        {
            // Disabling calls killswitch.EnableInternet before the helper turns the killswitch
            // off. Enabling only calls the helper.
            if (value == true)
            {
                killswitchHelper.EnableKillsitch();
            }
            else
            {
                killswitch.EnableInternet();
                killswitchHelper.DisableKillsitch();
            }
            SetProperty(ref isKillswitchEnabled, value);
       
            // The event carries the state twice: as the label "1" or "0" and as the numeric value
            // 1 or 0.
            string settingValue = (value == true) ? "1" : "0"; 
            Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.UwpAppSettings, ActionAnalytics.SettingsKillSwitch, settingValue, value == true ? 1 : 0);
        }
    }

    public bool IsDNSAdblockEnabled
    {
        get { return isDNSAdblockEnabled; }
        set 
        {
            // The flag is written to the helper and stored before the field changes. Reactivation
            // runs on the thread pool and is not awaited, so the setter returns at once.
            enhancersHelper.IsAdBlockEnabled = value;
            enhancersHelper.Store();
            SetProperty(ref isDNSAdblockEnabled, value);

            _ = Task.Run(() => ReactivateShortcutIfConnected());

            Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.AppEnhancements,
                ActionAnalytics.AdBlockToggled, value: value ? 1 : 0,
                cd9Param: "settings", screens: "settings");
        }
    }

    public bool IsKidsModeEnabled
    {
        get { return isKidsModeEnabled; }
        set
        {
            enhancersHelper.IsKidsModeEnabled = value;
            enhancersHelper.Store();
            SetProperty(ref isKidsModeEnabled, value);

            // IsKidsModeLockNoteVisible and ShieldOpacity are computed from this flag, so their
            // bindings must be notified by hand.
            OnPropertyChanged(nameof(IsKidsModeLockNoteVisible));
            OnPropertyChanged(nameof(ShieldOpacity));

            _ = Task.Run(() => ReactivateShortcutIfConnected());

            Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.AppEnhancements,
                ActionAnalytics.KidsModeToggled, value: value ? 1 : 0,
                cd9Param: "settings", screens: "settings");
        }
    }

    public void OnNavigatedTo(object parameter)
    {
        // Removing before adding leaves exactly one subscription, even after repeated navigations
        // to the page.
        AccountViewModel.PropertyChanged -= OnAccountViewModelPropertyChanged;
        AccountViewModel.PropertyChanged += OnAccountViewModelPropertyChanged;
    }

    public void OnNavigatedFrom()
    {
        // Detaching stops account changes from reaching this instance after the page is left.
        AccountViewModel.PropertyChanged -= OnAccountViewModelPropertyChanged;
    }

    private void OnAccountViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // IsSubscription and UserProfile can change while the view is shown,
        // so re-evaluate the lock-note visibility whenever AccountViewModel's data changes.
        if (e.PropertyName == nameof(AccountViewModel.IsSubscription)
            || e.PropertyName == nameof(AccountViewModel.UserProfile))
        {
            OnPropertyChanged(nameof(IsKidsModeLockNoteVisible));
        }
    }

    /// <summary>
    /// This value is refreshed from the Kids Mode setter, from SyncEnhancersFromRegistry and from
    /// the account's IsSubscription or UserProfile changes.
    /// </summary>
    public bool IsKidsModeLockNoteVisible => IsKidsModeEnabled && AccountViewModel.IsSubscription;

    // Lightens the shield tile (and its accompanying text) when Kids Mode is on.
    public double ShieldOpacity => IsKidsModeEnabled ? 0.4 : 1.0;

    public bool IsOnlineThreatShieldEnabled
    {
        get { return isOnlineThreatShieldEnabled; }
        set 
        {
            enhancersHelper.IsSecurityEnabled = value;
            enhancersHelper.Store();
            SetProperty(ref isOnlineThreatShieldEnabled, value);

            _ = Task.Run(() => ReactivateShortcutIfConnected());

            Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.AppEnhancements,
                ActionAnalytics.OnlineThreatsShieldToggled, value: value ? 1 : 0,
                cd9Param: "settings", screens: "settings");
        }
    }

    private async Task ReactivateShortcutIfConnected()
    {
        // Without a connected shortcut, an enhancer change is only stored and no reactivation is
        // requested.
        if (shortcutDashboardController.ConnectedShortcut != null)
        {
            await shortcutDashboardController.ReactivateShortcut();
        }
    }

    /// <summary>
    /// Re-reads the enhancer flags into the backing fields and notifies all
    /// dependent bindings so the UI reflects the stored values.
    /// </summary>
    public void SyncEnhancersFromRegistry()
    {
        enhancersHelper.Load();
        // Writing the fields through SetProperty bypasses the public setters, so syncing does not
        // store again, reactivate the shortcut or send analytics. Notifications fire only for
        // flags whose value actually changed.
        SetProperty(ref isOnlineThreatShieldEnabled, enhancersHelper.IsSecurityEnabled, nameof(IsOnlineThreatShieldEnabled));
        SetProperty(ref isDNSAdblockEnabled, enhancersHelper.IsAdBlockEnabled, nameof(IsDNSAdblockEnabled));
        SetProperty(ref isKidsModeEnabled, enhancersHelper.IsKidsModeEnabled, nameof(IsKidsModeEnabled));
        OnPropertyChanged(nameof(IsKidsModeLockNoteVisible));
        OnPropertyChanged(nameof(ShieldOpacity));
    }

    public bool IsAutosConnect
    {
        get { return isAutosConnect; }
        set
        {
            // The helper is called on every assignment, including when the value is unchanged, and
            // the field is updated afterwards.
            if (value == true)
            {
                autoConnneHelper.EnableAutoConnect();
            }
            else
            {
                autoConnneHelper.DisableAutoConnect();
            }
            SetProperty(ref isAutosConnect, value);
        }
    }

    #endregion

    #region VPN Protocol settings properties

    private void InitAvailableProtocols()
    {
        // Entries are Description strings, which the VpnProtocol setter parses back into
        // VpnProtocolOptions. The display text and the parsing therefore have to agree.
        AvailableVpnProtocols.Add(VpnProtocolOptions.Auto.Description());
        AvailableVpnProtocols.Add(VpnProtocolOptions.WireGuardUdp.Description());
        AvailableVpnProtocols.Add(VpnProtocolOptions.WireGuardTcp.Description());
        AvailableVpnProtocols.Add(VpnProtocolOptions.SingBoxTcp.Description());
        AvailableVpnProtocols.Add(VpnProtocolOptions.IkeV2.Description());
    }

    public string VpnProtocol
    {
        get { return vpnProtocol; }
        set
        {
            try
            {
                // Parsing comes first. If it throws, the catch only logs the value and nothing
                // changes.
                var protocol = value.GetEnumValueFromDescription<VpnProtocolOptions>();
                // This check runs even when the value is unchanged. Auto and WireGuardUdp enable
                // the driver picker; WireGuardTcp, SingBoxTcp and IkeV2 disable it and dim it to
                // 0.4.
                IsDriverSelectionEnabled = protocol is VpnProtocolOptions.Auto or VpnProtocolOptions.WireGuardUdp;
                if (vpnProtocol != value)
                {
                    // This is read before SetProperty, so it holds the previous selection. It is
                    // null only on the first assignment, from the constructor, which skips
                    // refetching.
                    var oldProtocol = VpnProtocol;

                    SetProperty(ref vpnProtocol, value);
                    protocolSelectionHelper.Store(protocol);

                    Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.UwpAppSettings, ActionAnalytics.Settings, vpnProtocol);

                    if (oldProtocol != null)
                    {
                        // No connection available.
                        if (shortcutDashboardController.ConnectedShortcut == null)
                        {
                            ApplyPreferredProtocol();
                        }
                        else
                        {
                            // Take effect when user disconnects from the current connection.
                            shortcutDashboardController.OnDisconnectedEvent += ApplyPreferredProtocolEventHandler;
                        }
                    }

                    Logger.Log("VPN protocol set to: " + vpnProtocol);
                }
            }
            catch (Exception ex)
            {
                Logger.Log("VPN protocol " + value + " " + ex);
            }
        }
    }
    
    #endregion

    #region VPN driver settings properties

    private void InitAvailableVpnDrivers()
    {
        AvailableVpnDrivers.Add(DriverOptions.UserLand.Description());
        // The two drivers are stored and parsed by their Description strings, the same way
        // protocols are.
        AvailableVpnDrivers.Add(DriverOptions.Wintun.Description());
    }

    public string SelectedDriver
    {
        get { return selectedDriver; }
        set
        {
            try
            {
                var driver = value.GetEnumValueFromDescription<DriverOptions>();
                // A description that fails to parse is only logged. An unchanged value is neither
                // stored nor logged.
                if (selectedDriver != value)
                {
                    SetProperty(ref selectedDriver, value);
                    driverSelectionHelper.Store(driver);

                    Logger.Log("VPN driver set to: " + selectedDriver);
                }
            }
            catch (Exception ex)
            {
                Logger.Log("VPN driver " + value + " " + ex);
            }
        }
    }

    #endregion

    #region VPN protocol wid controls
    public bool IsProtocolSelectionEnabled
    {
        get
        {
            return isProtocolSelectionEnabled;
        }
        set
        {
            SetProperty(ref isProtocolSelectionEnabled, value);
            // Opacity follows the flag: true gives 1 and false gives 0.4, which dims the disabled
            // picker.
            ProtocolSelectionOpacity = value == true ? 1 : 0.4;
        }
    }

    public double ProtocolSelectionOpacity
    {
        get => protocolSelectionOpacity;
        set
        {
            SetProperty(ref protocolSelectionOpacity, value);
        }
    }

    public bool IsDriverSelectionEnabled
    {
        get => isDriverSelectionEnabled;
        set
        {
            SetProperty(ref isDriverSelectionEnabled, value);
            // The same rule dims the driver picker. The VpnProtocol setter and the constructor
            // drive it.
            DriverSelectionOpacity = value == true ? 1 : 0.4;
        }
    }

    public double DriverSelectionOpacity
    {
        get => driverSelectionOpacity;
        set
        {
            SetProperty(ref driverSelectionOpacity, value);
        }
    }

    #endregion

    private void ApplyPreferredProtocol()
    {
        Task.Factory.StartNew(() =>
            {
                    // The outer task only enqueues work on the main window's dispatcher queue, so
                    // FetchShortcutGroupsItems runs there. The true argument is what the log line
                    // calls a soft fetch.
                    App.MainWindow.DispatcherQueue.TryEnqueue(async () =>
                {
                    Logger.Log("Fetching shortcuts (soft) on protocol change");
                    await App.GetService<MainViewModel>().FetchShortcutGroupsItems(true);
                });
            });
    }
    private void ApplyPreferredProtocolEventHandler(object sender, EventArgs eventArgs)
    {
        // Unsubscribing first makes this a one-shot reaction to a single disconnect, followed by
        // one refetch.
        shortcutDashboardController.OnDisconnectedEvent -= ApplyPreferredProtocolEventHandler;
        ApplyPreferredProtocol();
    }
}
