/*
 * Keeps the dashboard's connection panel up to date with the location, IP address and time
 * connected. When disconnected, location and IP come from a geo-IP lookup; when connected, they
 * come from the selected cluster, whose hostname is resolved through DNS. Network change events
 * only set a flag under a lock. A 2-second timer checks that flag and runs UpdateData on the UI
 * dispatcher, skipping the update while the main window is hidden. Setting IsConnected starts or
 * stops a 1-second dispatcher timer that drives ElapsedTime and opens or closes a usage-stats
 * session.
 */
using Elrator.Apps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Infrastructure.Tools;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Nager.Country.Translation;
using Miranda2.Helpers;
using Miranda2.ViewModels;
using Miranda2.Views;
using ShortcutDashboard;
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows.Input;
using Microsoft.Extensions.Hosting;
using Utils;
using Timer = System.Timers.Timer;
using ShortcutType = Infrastructure.Enums.ShortcutType;

namespace Miranda2.ViewModels;

public class ConnectionInfoPanelViewModel : ObservableObject, IConnectionInfoPanelViewModel
{
    private readonly IHost container;
    private readonly IAppsGatewayServiceClient appsGatewayServiceClient;
    /// <summary>
    /// Captures the dispatcher of the constructing thread; every property update from background
    /// work is sent through it.
    /// </summary>
    private readonly DispatcherQueue dispatcherQueue = DispatcherQueue.GetForCurrentThread();
    private readonly NativeNetworkHelper networkHelper;
    private readonly TranslationProvider translationProvider;
    private readonly VpnUsageStats vpnUsageStats;
    private readonly object eventLock = new object();
    /// <summary>
    /// Set by either network event and cleared only after an update has actually run. A hidden
    /// window therefore leaves it set, and a later tick retries.
    /// </summary>
    private bool eventOccurredSinceLastUpdate;

    private string connectedShortcutTitle;
    public ICommand ReportCommand { get; }
    public ICommand CopyIpCommand { get; }

    public ConnectionInfoPanelViewModel(
        IHost container,
        IAppsGatewayServiceClient appsGatewayServiceClient,
        VpnUsageStats vpnUsageStats
    )
    {
        Logger.Log("ConnectionInfoPanelViewModel constructor");

        this.container = container;
        this.appsGatewayServiceClient = appsGatewayServiceClient;
        this.translationProvider = new TranslationProvider();
        this.vpnUsageStats = vpnUsageStats;

        // At this point IsConnected and IsConnecting still hold their default false values, so
        // this always takes the geo-IP path and also stores the client IP and permanent country.
        UpdateData(updateClientIp: true);
        Logger.Log("ConnectionInfoPanelViewModel UpdateData finished");

        networkHelper = new NativeNetworkHelper();
        networkHelper.OnChange += (s, e) =>
        {
            lock (eventLock)
            {
                eventOccurredSinceLastUpdate = true;
            }
        };
        Logger.Log("ConnectionInfoPanelViewModel NativeNetworkHelper finished");

        NetworkChange.NetworkAddressChanged += (s, e) =>
        {
            lock (eventLock)
            {
                eventOccurredSinceLastUpdate = true;
            }
        };
        Logger.Log("ConnectionInfoPanelViewModel NetworkChange.NetworkAddressChanged finished");

        var updateTimer = new Timer(2000);
        updateTimer.Elapsed += (s, e) =>
        {
            lock (eventLock)
            {
                if (!eventOccurredSinceLastUpdate)
                {
                    return;
                }

                dispatcherQueue.TryEnqueue(() =>
                {
                    // Skips the refresh while the window is hidden; the flag stays set so the next
                    // tick tries again.
                    if (!App.MainWindow.Visible)
                    {
                        return;
                    }
                    UpdateData();
                    eventOccurredSinceLastUpdate = false;
                });
            }
        };
        updateTimer.Start();
        Logger.Log("ConnectionInfoPanelViewModel updateTimer Start");

        connectionTimer = new DispatcherTimer
        {
            Interval = TimeSpan.FromMilliseconds(1000)
        };
        connectionTimer.Tick += ConnectionTimerTick;

        // IsConnected is already false, so SetProperty reports no change and the timer is not
        // touched. Setting IsDisconnected resets ElapsedTime to zero.
        IsConnected = false;
        IsConnecting = false;
        IsDisconnected = true;

        ReportCommand = new RelayCommand(() =>
        {
            var reportWindow = this.container.Resolve<IReportWindow>();
            reportWindow.Activate();
        });

        CopyIpCommand = new RelayCommand(() => ClipboardHelper.CopyToClipboard(Ip));

        Logger.Log("ConnectionInfoPanelViewModel constructor finished");
    }

    /// <summary>
    /// While connecting, neither branch runs and the panel keeps its previous values.
    /// </summary>
    public void UpdateData(bool updateClientIp = false)
    {
        Logger.Log("ConnectionInfoPanelViewModel UpdateData");
        Logger.Log("ConnectionInfoPanelViewModel UpdateData IsConnected: " + IsConnected);
        Logger.Log("ConnectionInfoPanelViewModel UpdateData IsConnecting: " + IsConnecting);
        Logger.Log("ConnectionInfoPanelViewModel UpdateData updateClientIp: " + updateClientIp);

        if (IsConnected)
        {
            UpdateDataFromNode();
        }
        else if (!IsConnecting) // пока не отключены, пользуемся старыми данными, потом обновим. Попап все равно перекроет дашбоард
        {
            UpdateDataFromGeoIp(
                updateClientIp: updateClientIp
            );
        }
    }

    /// <summary>
    /// async void, so every failure must be caught here. The catch hides both the location and IP
    /// rows rather than leaving stale values visible.
    /// </summary>
    private async void UpdateDataFromGeoIp(
        bool updateClientIp = false
    )
    {
        try
        {
            var geoIpResponce = await this.appsGatewayServiceClient.GetGeoIp();
            var data = geoIpResponce;
            var localizedCountryName = this.translationProvider.GetCountryTranslatedName(data.Country.IsoCode,
                LocalizationHelper.Current.ReadSelectedLanguage());

            dispatcherQueue.TryEnqueue(() =>
            {
                Location = localizedCountryName;
                LocationCode = data.Country.IsoCode;
                Ip = data.ClientIp;

                LocationVisible = !String.IsNullOrEmpty(Location) && !String.IsNullOrEmpty(LocationCode);
                IpVisible = !String.IsNullOrEmpty(Ip);
            });

            // The geo-IP result is also passed to the user-info service. Only the startup call,
            // with updateClientIp true, overwrites its stored IP and permanent country code.
            var userInfoGetter = this.container.Resolve<IUserInfoGetter>();
            userInfoGetter.GetLocationFromBack(data);

            if (updateClientIp)
            {
                userInfoGetter.Ip = data.ClientIp;
                userInfoGetter.PermanentCountryCode = data.Country.IsoCode;
            }

            Logger.Log($"UpdateDataFromGeoIp: {data.Country.IsoCode} {data.ClientIp}");
        }
        catch (Exception e)
        {
            Logger.Log($"UpdateDataFromGeoIp failed with message: {e.Message}");

            dispatcherQueue.TryEnqueue(() =>
            {
                LocationVisible = false;
                IpVisible = false;
            });
        }
    }

    /// <summary>
    /// Returns without changing anything when no cluster is selected. The visibility flags are not
    /// updated on this path, so they keep whatever the last geo-IP lookup set.
    /// </summary>
    private void UpdateDataFromNode()
    {
        var shortcutDashboardController = this.container.Resolve<ShortcutDashboardController>();
        var selectedCluster = shortcutDashboardController?.CurrentShortcut?.SelectedShortcut?.SelectedCluster;

        if (selectedCluster is null)
        {
            return;
        }

        var localizedLocation = GetLocalizedLocation(selectedCluster);
        // DNS resolution runs synchronously on the calling thread before the UI update is queued.
        var hostIp = ResolveIp(selectedCluster.Hostname);

        dispatcherQueue.TryEnqueue(() =>
        {
            Location = localizedLocation;
            LocationCode = selectedCluster.CountyCode;
            Ip = hostIp;
        });

        Logger.Log($"UpdateDataFromNode: {selectedCluster.CountyCode} {hostIp}");
    }

    private string GetLocalizedLocation(IClusterViewModel selectedCluster)
    {
        try
        {
            var lang = LocalizationHelper.Current.ReadSelectedLanguage();
            // Example: CountyCode "US" with language "en" and City "Boston" gives "USA, Boston".
            // With another language, the translated country name is used instead, and the city is
            // appended only when it is non-empty.
            var isUs = String.Compare(selectedCluster.CountyCode, "us", StringComparison.CurrentCultureIgnoreCase) == 0
                       && String.Compare(lang, "en", StringComparison.CurrentCultureIgnoreCase) == 0;
            return (isUs ? "USA" : translationProvider.GetCountryTranslatedName(
                        selectedCluster.CountyCode, LocalizationHelper.Current.ReadSelectedLanguage()))
                   + (String.IsNullOrEmpty(selectedCluster.City) ? "" : ", " + selectedCluster.City);
        }
        catch (Exception e)
        {
            Logger.Log(
                $"GetCountryTranslatedName for {selectedCluster.CountyCode} failed with message: {e.Message}. Will use RegionalInfo.EnglishName");
            // Fallback uses the .NET English region name and drops the city.
            return (new System.Globalization.RegionInfo(selectedCluster.CountyCode)).EnglishName;
        }
    }

    private string ResolveIp(string hostname)
    {
        try
        {
            // Takes the first address of any family. An empty result gives null, while an
            // exception gives an empty string.
            var ip = Dns.GetHostAddresses(hostname).FirstOrDefault();
            return ip?.ToString();
        }
        catch (Exception e)
        {
            Logger.Log("ResolveIp failed with error: " + e.Message);
        }
        return string.Empty;
    }

    public string ConnectedShortcutTitle
    {
        get => connectedShortcutTitle;
        // The set is queued to the dispatcher, so reading the property right after setting it can
        // still return the old title.
        set => dispatcherQueue.TryEnqueue(() => SetProperty(ref connectedShortcutTitle, value));
    }

    private bool isDebugMenuEnabled;
    public bool IsDebugMenuEnabled
    {
        get => isDebugMenuEnabled;
        set => SetProperty(ref isDebugMenuEnabled, value);
    }

    private string connectedShortcutProtocolDebug;
    public string ConnectedShortcutProtocolDebug
    {
        get => connectedShortcutProtocolDebug;
        set => SetProperty(ref connectedShortcutProtocolDebug, value);
    }

    private ShortcutType connectedShortcutType;
    public ShortcutType ConnectedShortcutType
    {
        get => connectedShortcutType;
        set => SetProperty(ref connectedShortcutType, value);
    }

    private bool isConnected;
    public bool IsConnected
    {
        get => isConnected;
        set
        {
            // The timer is toggled only when the value actually changes, so repeated sets of the
            // same value do nothing.
            if (SetProperty(ref isConnected, value))
            {
                if (isConnected)
                {
                    StartConnectionTimer();
                }
                else
                {
                    StopConnectionTimer();
                }
            }
        }
    }

    private bool isDisconnected;
    public bool IsDisconnected
    {
        get => isDisconnected;
        set
        {
            SetProperty(ref isDisconnected, value);
            // Runs on every set, even when the value is unchanged, so the elapsed time is cleared
            // whenever this is assigned.
            ElapsedTime = TimeSpan.Zero;
        }
    }

    private bool isConnecting;
    public bool IsConnecting
    {
        get => isConnecting;
        set => SetProperty(ref isConnecting, value);
    }

    private string location;
    public string Location
    {
        get => location;
        set => SetProperty(ref location, value);
    }

    private string locationCode;
    public string LocationCode
    {
        get => locationCode;
        set => SetProperty(ref locationCode, value);
    }

    private string ip;
    public string Ip
    {
        get => ip;
        set => SetProperty(ref ip, value);
    }

    private bool locationVisible;
    public bool LocationVisible
    {
        get => locationVisible;
        set => SetProperty(ref locationVisible, value);
    }

    private bool ipVisible;
    public bool IpVisible
    {
        get => ipVisible;
        set => SetProperty(ref ipVisible, value);
    }

    private TimeSpan elapsedTime;
    public TimeSpan ElapsedTime
    {
        get => elapsedTime;
        set => SetProperty(ref elapsedTime, value);
    }

    private DispatcherTimer connectionTimer;
    private DateTime activateTime;

    private void ConnectionTimerTick(object sender, object e)
    {
        if (IsConnected)
        {
            // Example: if the timer was activated at 10:00:00 and ticks at 10:01:30, ElapsedTime
            // becomes 00:01:30.
            ElapsedTime = DateTime.Now - activateTime;
        }
    }

    public void StartConnectionTimer()
    {
        // This guard keeps a second start from resetting activateTime or opening a second
        // usage-stats session.
        if (connectionTimer.IsEnabled)
        {
            Logger.Log($"[Bug1] dashboard timer start skipped: already running t={DateTime.Now:HH:mm:ss.fff}");
            return;
        }

        activateTime = DateTime.Now;
        connectionTimer.Start();
        vpnUsageStats.StartConnection();
        Logger.Log($"[Bug1] dashboard timer started t={DateTime.Now:HH:mm:ss.fff}");
    }

    public void StopConnectionTimer()
    {
        // Stats are stopped only while the timer is running, so each StartConnection is paired
        // with at most one StopConnection.
        if (connectionTimer.IsEnabled)
        {
            connectionTimer.Stop();
            vpnUsageStats.StopConnection();
            Logger.Log($"[Bug1] dashboard timer stopped t={DateTime.Now:HH:mm:ss.fff}");
        }
    }
}
