using Analytics;
using Elrator.Apps;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Infrastructure.Tools;
using Microsoft.Extensions.Hosting;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Polly;
using Sentry;
using ShortcutDashboard.ViewModel;
using ShortcutHelpers;
using ShortcutHelpers.IssueReport;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Utils;
using VpnConnectionManager;
using VpnConnectionManagerBase;

namespace ShortcutDashboard
{
    public class ShortcutDashboardController : IShortcutDashboardController
    {
        private List<ShortcutsGroup>? rawShortcutGroups;
        private readonly IHost container;

        private IVpnConnectionManager? vpnConnectionManager;
        private ShortcutsGroupViewModel? currentShortcut;
        private ShortcutsGroupViewModel? connectedShortcut;

        public event EventHandler? OnDisconnectedEvent;
        private TunnelDeviceManager.WinTunDeviceManager deviceManager;
        private IAppsGatewayServiceClient gatewayServiceClient;
        private IProtocolSelectionHelper? protocolSelectionHelper;
        private FileBasedCache<List<ShortcutsGroup>>? cache;
        private const string cacheKey = "shortcuts";
        private IKillswitch? killswitch;
        private IKillswitchHelper? killswitchHelper;
        private System.Timers.Timer? onErrorDisconnectTimer;

        private OptimalLocationBuilder? optimalLocationBuilder;
        private ShortcutsSettings? shortcutsSettings;

        private readonly ReconnectBudget reconnectBudget = new();
        private readonly ToggleGate toggleGate = new();
        private readonly ConnectionEpoch connectionEpoch = new();
        public System.Action? ErrorShow;
        private Account.ViewModel.AccountViewModel accountViewModel;

        private readonly DispatcherQueue dispatcherQueue;
        private bool deferredPingsNeeded;

        private static readonly TimeSpan OpenVpnErrorGrace = TimeSpan.FromSeconds(3);
        private static readonly TimeSpan SetupFailureRetryDelay = TimeSpan.FromSeconds(5);
        private bool needReconnect;
        private volatile bool isShuttingDown;
        private bool disconnectInitiatedByUser;
        private int toggleAttemptCounter;
        private DispatcherTimer? connectionTimer;
        private DateTime activateTime;
        private TimeSpan elapsedTime;

        // One-shot guard for the launch-time orphan sweep report, shared by
        // every controller instance.
        private static bool orphanSweepReported;

        public ShortcutDashboardController(
            IHost container,
            IAppsGatewayServiceClient gatewayServiceClient,
            IProtocolSelectionHelper protocolSelectionHelper,
            FileBasedCache<List<ShortcutsGroup>> cache,
            IKillswitch killswitch,
            IKillswitchHelper killswitchHelper,
            OptimalLocationBuilder optimalLocationBuilder,
            IAccountViewModel accountViewModel,
            DispatcherQueue? dispatcherQueue = null)
        {
            this.container = container;
            this.gatewayServiceClient = gatewayServiceClient;
            this.DisconnectInitiatedByUser = false;
            this.dispatcherQueue = dispatcherQueue ?? DispatcherQueue.GetForCurrentThread();
            this.deviceManager = new();
            this.connectionTimer = new DispatcherTimer();
            this.protocolSelectionHelper = protocolSelectionHelper;
            this.cache = cache;
            this.killswitch = killswitch;
            this.killswitchHelper = killswitchHelper;
            this.optimalLocationBuilder = optimalLocationBuilder;
            this.accountViewModel = (Account.ViewModel.AccountViewModel)accountViewModel;
            onErrorDisconnectTimer = new System.Timers.Timer(30 * 1000);
            onErrorDisconnectTimer.Elapsed += onErrorDisconnectTimerElapsed;
        }

        object IShortcutDashboardController.CurrentShortcut => CurrentShortcut;

        Task IShortcutDashboardController.DeactivateShortcut(object group) => DeactivateShortcut(group as ShortcutsGroupViewModel);

        public ShortcutsGroupViewModel? CurrentShortcut
        {
            get
            {
                return currentShortcut;
            }
            set
            {
                currentShortcut = value;
                Logger.Log("Set CurrentShortcut: " + currentShortcut?.Title);
            }
        }

        private async Task RestoreConnectionStatusAfterShortcutsLoadedAsync(ShortcutsGroupViewModel? previousGroup)
        {
            var epochAtStart = connectionEpoch.Current;
            var disconnectRequestedAtStart = connectionEpoch.IsDisconnectRequested;
            bool ObserveAbandoned(string stage)
            {
                if (connectionEpoch.IsCurrent(epochAtStart) && connectionEpoch.IsDisconnectRequested == disconnectRequestedAtStart)
                {
                    return false;
                }

                Logger.Log($"[ShortcutDashboard] Session adoption abandoned {stage}: epoch {epochAtStart} -> {connectionEpoch.Current}, disconnectRequested={connectionEpoch.IsDisconnectRequested}");
                return true;
            }

            try
            {
                if (ShortcutGroups == null) return;

                // A live manager already owns the tunnel: move it onto the
                // reloaded groups instead of adopting it a second time.
                if (vpnConnectionManager != null)
                {
                    SyncConnectionToNewGroups(previousGroup);
                    return;
                }

                // Check if there's a saved VPN connection from a previous session
                var (savedClusterId, savedHostname, savedProtocol) = ShortcutsStoreLocal.LoadConnectedInfo();

                if (string.IsNullOrEmpty(savedClusterId) || string.IsNullOrEmpty(savedHostname) || string.IsNullOrEmpty(savedProtocol))
                {
                    // Nothing is tracked as connected: a tunnel service still
                    // present is an orphan. Report it once and sweep it.
                    if (!orphanSweepReported && WireGuardServiceLifecycle.Default.GetState() != WireGuardServiceState.NotInstalled)
                    {
                        orphanSweepReported = true;
                        SentrySdk.CaptureMessage(
                            "[WireGuard] Orphaned tunnel service found at launch (no tracked session) - sweeping",
                            SentryLevel.Warning);
                    }

                    await WireGuardServiceLifecycle.Default.CleanupAsync();
                    return; // No saved connection
                }
                
                // Check if interface exists (quick check first)
                bool isConnected = await WireguardVpnConnectionManager.CheckActiveConnectionAsync();

                if (!isConnected)
                {
                    ShortcutsStoreLocal.ClearConnectedInfo();

                    // The stored session is gone: sweep any service left behind.
                    await WireGuardServiceLifecycle.Default.CleanupAsync();
                    return; // No active WireGuard connection
                }

                if (ObserveAbandoned("after the tunnel check") || vpnConnectionManager != null)
                {
                    // Catch the user if they disconnected during the check
                    if (connectionEpoch.IsDisconnectRequested && vpnConnectionManager == null)
                    {
                        ShortcutsStoreLocal.ClearConnectedInfo();
                        await WireGuardServiceLifecycle.Default.CleanupAsync();
                    }
                    return;
                }

                // WireGuard connection exists - restore it
                var credentialManager = HostExtensions.Resolve<ICredentialManager>(container);
                vpnConnectionManager = new WireguardVpnConnectionManager(credentialManager);

                // Take the adopted service over so it does not start again on
                // its own.
                if (!await WireGuardServiceLifecycle.Default.HardenAsync())
                {
                    SentrySdk.CaptureMessage(
                        "[WireGuard] Adopted tunnel service could not be set to Manual start",
                        SentryLevel.Warning);
                }

                if (ObserveAbandoned("after hardening") || IsShuttingDown)
                {
                    // Leave the live tunnel as it is.
                    return;
                }

                ShortcutsGroupViewModel? matchingGroup = null;
                ShortcutViewModel? matchingShortcut = null;
                
                foreach (var group in ShortcutGroups)
                {
                    var allShortcuts = group.CombinedShortcuts ?? group.Shortcuts ?? Enumerable.Empty<ShortcutViewModel>();
                    foreach (var shortcut in allShortcuts)
                    {
                        var matchingCluster = shortcut.Clusters?.FirstOrDefault(c => c.Id == savedClusterId && c.Hostname == savedHostname);
                        if (matchingCluster != null)
                        {
                            var matchingProtocol = matchingCluster.Protocols?.FirstOrDefault(p => p.Protocol.ToString() == savedProtocol);
                            if (matchingProtocol != null)
                            {
                                matchingCluster.SelectedProtocol = matchingProtocol;
                                shortcut.SelectedCluster = matchingCluster;
                                
                                var matchingCity = shortcut.Cities?.FirstOrDefault(c => c.Clusters?.Any(cl => cl.Id == matchingCluster.Id) == true);
                                if (matchingCity != null)
                                {
                                    matchingCity.SelectedCluster = matchingCluster;
                                    shortcut.SelectedCity = matchingCity;
                                }
                                
                                matchingGroup = group;
                                matchingShortcut = shortcut;
                                break;
                            }
                        }
                    }
                    if (matchingGroup != null) break;
                }

                if (matchingGroup != null && matchingShortcut != null)
                {
                    DisconnectInitiatedByUser = false;
                    NeedReconnect = true;
                    reconnectBudget.Reset();
                    matchingGroup.SelectedShortcut = matchingShortcut;
                    CurrentShortcut = matchingGroup;
                    ConnectedShortcut = matchingGroup;
                    SunscribeStatusCallbacks(matchingGroup);
                }
                else
                {
                    Logger.Log("[ShortcutDashboard] Shortcut not found in list, showing connected status only");
                    var workGroup = ShortcutGroups?.FirstOrDefault(g => g.ShortcutType == Infrastructure.Enums.ShortcutType.WorkGroup);
                    CurrentShortcut = workGroup;
                    ShortcutsStoreLocal.StoreSelectedGroup(Infrastructure.Enums.ShortcutType.WorkGroup.ToString());
                    SubscribeStatusCallbacksWithoutGroup();
                }
                
                SetStatusConnected();

                await ((WireguardVpnConnectionManager)vpnConnectionManager).StartStatusPollingAsync();
            }
            catch (Exception ex)
            {
                Logger.Log("[ShortcutDashboard] Failed to restore connection status: " + ex.Message);
            }
        }

        /// <summary>
        /// Re-sync the live connection after the shortcut groups were reloaded:
        /// the old group instances are replaced, so the selection and the status
        /// callbacks move onto the new ones.
        /// </summary>
        private void SyncConnectionToNewGroups(ShortcutsGroupViewModel? previousGroup)
        {
            var (clusterId, hostname, protocol) = ShortcutsStoreLocal.LoadConnectedInfo();
            if (string.IsNullOrEmpty(clusterId) || string.IsNullOrEmpty(hostname) || string.IsNullOrEmpty(protocol))
            {
                return;
            }

            ClusterViewModel? FindCluster(ShortcutViewModel? shortcut)
            {
                return shortcut?.Clusters?.FirstOrDefault(c => c.Id == clusterId && c.Hostname == hostname
                    && c.Protocols?.Any(p => p.Protocol.ToString() == protocol) == true);
            }

            ShortcutViewModel? FindShortcut(ShortcutsGroupViewModel group)
            {
                var allShortcuts = group.CombinedShortcuts ?? group.Shortcuts ?? Enumerable.Empty<ShortcutViewModel>();
                return allShortcuts.FirstOrDefault(shortcut => FindCluster(shortcut) != null);
            }

            var newGroup = ShortcutGroupResync.PickGroup(
                ShortcutGroups,
                group => group.ShortcutType,
                previousGroup?.ShortcutType,
                group => FindShortcut(group) != null);
            if (newGroup == null)
            {
                return;
            }

            var newShortcut = FindShortcut(newGroup);

            // The optimal-location group may hold no matching shortcut of its
            // own: borrow the one found in another group.
            if (newShortcut == null && newGroup.ShortcutType == Infrastructure.Enums.ShortcutType.WorkGroup)
            {
                newShortcut = ShortcutGroups!.Select(FindShortcut).FirstOrDefault(shortcut => shortcut != null);
                if (newShortcut != null)
                {
                    newGroup.Shortcuts = new ObservableCollection<ShortcutViewModel> { newShortcut };
                }
            }

            // Keep it a plain log: it runs on every group refresh.
            Logger.Log($"[BugSync] re-sync after refresh: previous={previousGroup?.ShortcutType} picked={newGroup.ShortcutType} '{newGroup.Title}' shortcut='{newShortcut?.Title}' cluster={hostname}");

            if (newShortcut == null)
            {
                return;
            }

            var matchingCluster = FindCluster(newShortcut)!;
            matchingCluster.SelectedProtocol =
                matchingCluster.Protocols.First(p => p.Protocol.ToString() == protocol);
            newShortcut.SelectedCluster = matchingCluster;

            var matchingCity = newShortcut.Cities?.FirstOrDefault(c => c.Clusters?.Any(cl => cl.Id == matchingCluster.Id) == true);
            if (matchingCity != null)
            {
                matchingCity.SelectedCluster = matchingCluster;
                newShortcut.SelectedCity = matchingCity;
            }

            // Swap subscriptions onto the shortcut's own instances: the group
            // the callbacks were bound to is about to be discarded.
            if (ConnectedShortcut != null)
            {
                UnsubscribeStatusCallbacks(ConnectedShortcut);
            }
            else
            {
                UnsubscribeStatusCallbacksWithoutGroup();
            }

            newGroup.SelectedShortcut = newShortcut;

            // Carry the connection state over from the group being replaced.
            newGroup.UpdateConnectionStatusFromOther(previousGroup);

            CurrentShortcut = newGroup;
            ConnectedShortcut = newGroup;
            SunscribeStatusCallbacks(newGroup);
        }

        private ShortcutsGroupViewModel? GetGroupFromStoredSelection()
        {
            if (ShortcutGroups == null) return null;
            
            var groupType = ShortcutsStoreLocal.LoadSelectedGroup();
            
            if (string.IsNullOrWhiteSpace(groupType))
            {
                return ShortcutGroups.FirstOrDefault(g => g.ShortcutType == Infrastructure.Enums.ShortcutType.WorkGroup);
            }

            var savedGroup = ShortcutGroups.FirstOrDefault(g => g.ShortcutType.ToString() == groupType);
            if (savedGroup == null)
            {
                savedGroup = ShortcutGroups.FirstOrDefault(g => g.ShortcutType == Infrastructure.Enums.ShortcutType.WorkGroup);
            }
            
            return savedGroup;
        }

        public bool NeedReconnect
        {
            get
            {
                return needReconnect;
            }

            set
            {
                Logger.Log("Set NeedReconnect: " + value);
                needReconnect = value;
            }
        }

        /// <summary>
        /// Set once the app is exiting; connect paths refuse to start then.
        /// </summary>
        public bool IsShuttingDown
        {
            get
            {
                return isShuttingDown;
            }

            set
            {
                isShuttingDown = value;
            }
        }

        public bool DisconnectInitiatedByUser
        {
            get
            {
                return disconnectInitiatedByUser;
            }

            set
            {
                Logger.Log("Set DisconnectInitiatedByUser: " + value);
                disconnectInitiatedByUser = value;
            }
        }

        public ShortcutsGroupViewModel? ConnectedShortcut
        {
            get
            {
                return connectedShortcut;
            }

            set
            {
                connectedShortcut = value;
                Logger.Log("Set ConnectedShortcut: " + connectedShortcut?.Title);
                dispatcherQueue.TryEnqueue(cb);
            }
        }

        public ObservableCollection<ShortcutsGroupViewModel>? ShortcutGroups { get; private set; }
        public int ShortcutsTtl { get; private set; }

        public async Task<int> FetchShortcutGroupsAsync(BackgroundShortcutsUpdatedDelegate? onShortcutsBackgroundUpdateFinished = null, ShortcutsUpdatedDelegate? onShortcutsUpdateFinished = null, ProtocolPrioritySettings? protocolPriorities = null, ShortcutsSettings? shortcutsSettings = null)
        {
            Logger.Log("FetchShortcutGroupsAsync");
            this.shortcutsSettings = shortcutsSettings;
            Logger.Log("Shortcut settings" + shortcutsSettings);

            protocolSelectionHelper.Load();
            Logger.Log("SelectedProtocol: " + protocolSelectionHelper.SelectedProtocol);

            var priorities = protocolPriorities ?? ProtocolPrioritySettings.CreateDefault();

            if (rawShortcutGroups == null)
            {
                rawShortcutGroups = await cache.GetCachedDataAsync(cacheKey);
                if (rawShortcutGroups != null)
                {
                    await UpdateShortcutGroupsViewModel(priorities);
                }

                dispatcherQueue.TryEnqueue(async () =>
                {
                    await FetchShortcutsAndUpdateChache(onShortcutsUpdateFinished, priorities);
                    onShortcutsBackgroundUpdateFinished?.Invoke();
                });
            }
            else
            {
                await FetchShortcutsAndUpdateChache(onShortcutsUpdateFinished, priorities);
            }

            await SendIssueReports();
            return ShortcutsTtl;
        }

        private async Task FetchShortcutsAndUpdateChache(ShortcutsUpdatedDelegate? onShortcutsUpdateFinished = null, ProtocolPrioritySettings? protocolPriorities = null)
        {
            Logger.Log("FetchShortcutsAndUpdateChache");
            try
            {
                Logger.Log("Fetching with GetShortcutsV4Async");
                var shortcutsRaw = await gatewayServiceClient.GetShortcutsV4Async(protocolSelectionHelper.SelectedProtocol);

                if (shortcutsRaw != null)
                {
                    ShortcutsTtl = (int)gatewayServiceClient.ShortcutsTtl;
                    rawShortcutGroups = shortcutsRaw;
                    await UpdateShortcutGroupsViewModel(protocolPriorities ?? ProtocolPrioritySettings.CreateDefault());
                    onShortcutsUpdateFinished?.Invoke(ShortcutsTtl);
                    await cache.UpdateCacheAsync(cacheKey, rawShortcutGroups);
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Update shortcuts and cache in the background failed: " + ex.Message);
            }
        }

        private async Task UpdateShortcutGroupsViewModel(ProtocolPrioritySettings protocolPriorities)
        {
            Logger.Log("UpdateShortcutGroupsViewModel");
            var shortcutGroups = rawShortcutGroups
            .Select(group =>
            {
                try
                {
                    return new ShortcutsGroupViewModel(group, container, ToggleShortcut, dispatcherQueue, protocolSelectionHelper.SelectedProtocol, protocolPriorities);
                }
                catch
                {
                    return null;
                }
            })
            .Where(groupViewModel => groupViewModel != null)
            .ToList();

            Logger.Log("Build optimal location item (no shortcuts and clusters");
            var optimalLocationItem = optimalLocationBuilder?.BuildOptimalLocationItem();
            if (optimalLocationItem != null)
            {
                Logger.Log("Add optimal location to shortcut groups");
                shortcutGroups.Add(optimalLocationItem!);
            }

            var groupToRestore = CurrentShortcut ?? ConnectedShortcut;
                    
            ShortcutGroups = new ObservableCollection<ShortcutsGroupViewModel>(shortcutGroups);

            // Restore connection status after groups are loaded
            await RestoreConnectionStatusAfterShortcutsLoadedAsync(groupToRestore);

            foreach (var group in ShortcutGroups)
            {
                if (group != null)
                {
                    if (ConnectedShortcut != null && group.ShortcutType == ConnectedShortcut?.ShortcutType)
                    {
                        group.UpdateConnectionStatusFromOther(ConnectedShortcut);
                        ConnectedShortcut = group;
                    }

                    if (CurrentShortcut != null && group.ShortcutType == CurrentShortcut?.ShortcutType)
                    {
                        group.UpdateConnectionStatusFromOther(CurrentShortcut);
                        CurrentShortcut = group;
                    }

                    // Pings wait until the session work with a live manager
                    // settles.
                    if (vpnConnectionManager != null)
                    {
                        deferredPingsNeeded = true;
                    }
                    else
                    {
                        group.InitPings(UpdateOptimalLocationShortcuts);
                    }
                }
            }
        }

        public void UpdateOptimalLocationShortcuts()
        {
            Logger.Log("UpdateOptimalLocationShortcuts");
            var optimalLocationGroup = ShortcutGroups.First(group => group.ShortcutType == Infrastructure.Enums.ShortcutType.WorkGroup);
            var countryGroup = ShortcutGroups.FirstOrDefault(group => group.ShortcutType == Infrastructure.Enums.ShortcutType.city);
            if (shortcutsSettings != null && optimalLocationGroup != null && countryGroup != null)
            {
                optimalLocationGroup.Shortcuts = optimalLocationBuilder?.SetOptimalLocationShortcuts(countryGroup.Shortcuts, shortcutsSettings);
                optimalLocationGroup.SelectedShortcut = optimalLocationGroup?.Shortcuts?.FirstOrDefault();

            }
            
            Logger.Log("Optimal location is set to: " + optimalLocationGroup?.SelectedShortcut?.Title);
        }

        private static string Stamp() => DateTime.Now.ToString("HH:mm:ss.fff");

        public async Task ToggleShortcut(ShortcutsGroupViewModel? group, bool nodeExpandedChanged)
        {
            var attempt = Interlocked.Increment(ref toggleAttemptCounter);
            ToggleAdmission admission = toggleGate.TryEnter();

            Logger.Log("+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
            Logger.Log($"[Bug1] ToggleShortcut enter attempt={attempt} admission={admission} depth={toggleGate.Depth} thread={Environment.CurrentManagedThreadId} epoch={connectionEpoch.Current} t={Stamp()}");
            Logger.Log("Changing city(cluster) in same group:" + nodeExpandedChanged);

            if (admission == ToggleAdmission.Rejected)
            {
                Logger.Log($"[Bug1] ToggleShortcut ignored attempt={attempt}: a toggle is already running t={Stamp()}");
                return;
            }

            try
            {
            if (group == null)
            {
                return;
            }

            Logger.Log("ToggleShortcut: " + group?.Title);

            if (admission == ToggleAdmission.Cancel)
            {
                Logger.Log($"[Bug1] ToggleShortcut attempt={attempt}: cancelling the in-flight connect");
                NeedReconnect = false;
                DisconnectInitiatedByUser = true;
                await DeactivateShortcut(CurrentShortcut);
                return;
            }
            
            if (vpnConnectionManager != null)
            {
                var status = await vpnConnectionManager.GetStatus();
                Logger.Log("vpnConnectionManager status: " + status);
                switch (status)
                {
                    case VpnConnectionStatus.Disconnected:
                    case VpnConnectionStatus.Error:
                        toggleGate.MarkConnectInFlight();
                        await ActivateShortcut(group);
                        break;
                    case VpnConnectionStatus.Connected:
                    case VpnConnectionStatus.Connecting:
                        ShortcutsGroupViewModel? connectedShortcutNow = CurrentShortcut;
                        Logger.Log("ConnectingShortcut: " + connectedShortcutNow?.Title);

                        if (connectedShortcutNow != null && group.Id != connectedShortcutNow!.Id)
                        {
                            Logger.Log("Select new group: " + group?.Title);
                            CurrentShortcut = group;
                            NeedReconnect = true;
                        }
                        else if (connectedShortcutNow == null)
                        {
                            NeedReconnect = false;
                        }
                        else
                        {
                            NeedReconnect = nodeExpandedChanged;
                        }
                        
                        DisconnectInitiatedByUser = true;
                        await DeactivateShortcut(connectedShortcutNow);

                        break;
                }
            }
            else
            {
                toggleGate.MarkConnectInFlight();
                await ActivateShortcut(group);
            }
            }
            finally
            {
                toggleGate.Exit();
                Logger.Log($"[Bug1] ToggleShortcut exit attempt={attempt} depth={toggleGate.Depth} epoch={connectionEpoch.Current} t={Stamp()}");
                Logger.Log("+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
            }
        }

        public async Task RetryConnectAfterErrorAsync()
        {
            var attempt = Interlocked.Increment(ref toggleAttemptCounter);
            if (!toggleGate.TryEnterIdle())
            {
                Logger.Log($"[Bug1] RetryConnectAfterError ignored attempt={attempt}: a toggle is already running t={Stamp()}");
                return;
            }

            Logger.Log($"[Bug1] RetryConnectAfterError enter attempt={attempt} depth={toggleGate.Depth} epoch={connectionEpoch.Current} t={Stamp()}");
            try
            {
            if (vpnConnectionManager != null)
            {
                var status = await vpnConnectionManager.GetStatus();
                Logger.Log("RetryConnectAfterError: vpnConnectionManager status: " + status);
                switch (status)
                {
                    case VpnConnectionStatus.Disconnected:
                    case VpnConnectionStatus.Error:
                        break;
                    case VpnConnectionStatus.Connected:
                        return;
                    case VpnConnectionStatus.Connecting:
                    case VpnConnectionStatus.Disconnecting:
                        return;
                }
            }

            toggleGate.MarkConnectInFlight();
            await ActivateShortcut(CurrentShortcut);
            }
            finally
            {
                toggleGate.Exit();
                Logger.Log($"[Bug1] RetryConnectAfterError exit attempt={attempt} depth={toggleGate.Depth} epoch={connectionEpoch.Current} t={Stamp()}");
            }
        }

        public async Task ActivateShortcut(ShortcutsGroupViewModel? shortcut)
        {
            Logger.Log("ActivateShortcut");
            if (shortcut == null)
            {
                return;
            }

            if (IsShuttingDown)
            {
                Logger.Log("ActivateShortcut: app is exiting, connect refused");
                return;
            }

            Logger.Log("ActivateShortcut: " + shortcut?.Title);
            try
            {
                DisconnectInitiatedByUser = false;

                CurrentShortcut = shortcut;
                NeedReconnect = true;
                reconnectBudget.Reset();

                Logger.Log("recconectCounter: " + reconnectBudget.Used);
                await ConnectCurrentShortcut();
            }
            catch (Exception ex)
            {
                SetStatusDisconnected();
                Logger.Log(ex);
                SentrySdk.CaptureException(ex);
#if DEBUG
                ErrorShow?.Invoke();
#endif
            }
        }

        private async void onErrorDisconnectTimerElapsed(object? sender, ElapsedEventArgs e)
        {
            Logger.Log("Connection error timer elapsed");
            ((System.Timers.Timer)sender!).Stop();

            try
            {
                if (vpnConnectionManager != null)
                {
                    var status = await vpnConnectionManager.GetStatus();
                    Logger.Log("onErrorDisconnectTimerElapsed vpnConnectionManager status: " + status);

                    switch (status)
                    {
                        case VpnConnectionStatus.Connecting:
                            SentryReporter.ConnectionTimerReachedReport();
                            DisconnectInitiatedByUser = false;
                            NeedReconnect = false;
                            await DeactivateShortcut(CurrentShortcut);

                            break;

                        case VpnConnectionStatus.Error:
                            await RecoverFromStuckErrorAsync(vpnConnectionManager, "error timer");
                            break;
                    }
                }
            }
            catch (InvalidOperationException ex)
            {
                // Handle the specific DependencyInjection exception
                Logger.Log(ex);
            }
        }

        public async Task ConnectCurrentShortcut(bool isReconnectOnFail = false)
        {
            Logger.Log("ConnectCurrentShortcut");

            // The app is exiting: a connect started now would set up a tunnel
            // nobody disconnects.
            if (IsShuttingDown)
            {
                Logger.Log("ConnectCurrentShortcut: app is exiting, connect refused");
                return;
            }

            AnalyticsTracker.Current.ConnectionMoment = "initialization";
            ShortcutsGroupViewModel? shortcut = CurrentShortcut;
            if (shortcut != null)
            {
                // This is here for UI groups with clusters
                Logger.Log("ConnectCurrentShortcut:CurrentShortcut: " + shortcut?.Title);
                var epochAtEntry = connectionEpoch.Current;
                
                if (vpnConnectionManager != null)
                {
                    var status = await vpnConnectionManager.GetStatus();
                    Logger.Log("ConnectCurrentShortcut: vpnConnectionManager status: " + status);
                    if (status == VpnConnectionStatus.Error)
                    {
                        Logger.Log($"[BugErr] ConnectCurrentShortcut: releasing {vpnConnectionManager.GetType().Name} stuck in Error t={Stamp()}");
                        ReleaseFailedManager();
                    }
                    else if (status != VpnConnectionStatus.Disconnected)
                    {
                        return;
                    }
                }

                // A disconnect or another connect may have moved the epoch
                // while the status was being checked.
                if (!connectionEpoch.IsCurrent(epochAtEntry))
                {
                    Logger.Log($"[Bug1] connect attempt dropped before start: epoch moved {epochAtEntry} -> {connectionEpoch.Current} t={Stamp()}");
                    return;
                }

                var epoch = connectionEpoch.BeginConnect();
                Logger.Log($"[Bug1] connect attempt begins epoch={epoch} t={Stamp()}");

                // A sing-box process left over from an earlier session keeps its
                // inbound bound; kill it before a new one can start.
                KillStraySingBoxProcesses();

                if (shortcut?.SelectedShortcut?.SelectedCluster == null)
                {
                    shortcut!.IsConnecting = false;
                    return;
                }

                SetStatusConnecting();

                Logger.Log("ConnectCurrentShortcut: isReconnectOnFail: " + isReconnectOnFail);
                if (!isReconnectOnFail)
                {
                    Logger.Log("ConnectCurrentShortcut: onErrorDisconnectTimer.Start()");
                    onErrorDisconnectTimer?.Start();

                    if (shortcut!.SelectedShortcut != null)
                    {
                        shortcut!.SelectedShortcut.ActivateClicked = DateTime.Now;
                        ShortcutAnalyticsEventHelper.SendShortcutEvent(shortcut!.SelectedShortcut, ActionAnalytics.ConnectClicked, null, shortcut!.Slug);
                    }
                }

                LogConnectCurrentShortcut(isReconnectOnFail, shortcut);
                var enhancersHelper = container.Resolve<IEnhancersHelper>();
                enhancersHelper.Load();
                var isEnancersEnabled = shortcut?.ShortcutType != Infrastructure.Enums.ShortcutType.OwnConfigGroup && accountViewModel.IsSubscription && (enhancersHelper.IsAdBlockEnabled || enhancersHelper.IsSecurityEnabled || enhancersHelper.IsKidsModeEnabled);
                switch (shortcut!.SelectedShortcut.SelectedCluster.SelectedProtocol.Protocol)
                {
                    case Protocol.ProtocolOpenVpnUdp:
                    case Protocol.ProtocolOpenVpnTcp:
                        await ConnectOpenVpn(shortcut, isEnancersEnabled, enhancersHelper.DnsSettings);
                        break;
                    case Protocol.ProtocolIKEv2:
                        await ConnectIkev2(shortcut, isEnancersEnabled, enhancersHelper.DnsSettings);
                        break;
                    case Protocol.ProtocolHysteria2:
                        await ConnectSingBox(shortcut, isEnancersEnabled, enhancersHelper.DnsSettings);
                        break;
                    case Protocol.ProtocolWireGuard:
                        await ConnectWireguard(shortcut, isEnancersEnabled, enhancersHelper.DnsSettings, epoch);
                        break;
                }
            }
        }

        public async Task DeactivateShortcut(ShortcutsGroupViewModel? group)
        {
            Logger.Log("DeactivateShortcut");
            Logger.Log("DeactivateShortcut:CurrentShortcut: " + group?.Title);

            // Stamp the epoch before awaiting the disconnect, so a pending
            // connect attempt is bound to this disconnect.
            var epoch = connectionEpoch.RequestDisconnect();
            Logger.Log($"[Bug1] disconnect requested epoch={epoch} t={Stamp()}");

            Logger.Log("DeactivateShortcut:onErrorDisconnectTimer.Stop()");
            onErrorDisconnectTimer?.Stop();

            // The user chose to disconnect: the reconnect budget belongs to the
            // next connection, not this one being abandoned.
            reconnectBudget.ClearConnected();

            Logger.Log("NeedReconnect: " + NeedReconnect);
            if (!NeedReconnect)
            {
                killswitchHelper.LoadKillsitchEnabled();
                if (killswitchHelper.IsKillsitchEnabled)
                {
                    killswitch.EnableInternet();
                }
            }

            ConnectedShortcut = null;

            dispatcherQueue.TryEnqueue(() =>
            {
                Logger.Log($"[Bug1] UI status applied: Disconnected (deactivate) epoch={epoch} t={Stamp()}");
                StopConnectionTimer();

                if (CurrentShortcut != null)
                {
                    // Form a clean color backkground
                    if (CurrentShortcut?.SelectedShortcut != null)
                    {
                        CurrentShortcut!.SelectedShortcut!.IsConnected = false;
                        CurrentShortcut!.SelectedShortcut.IsConnecting = false;
                    }

                    var connectedInfoPanelViewModel = container.Resolve<IConnectionInfoPanelViewModel>();
                    connectedInfoPanelViewModel.IsConnected = false;
                    connectedInfoPanelViewModel.IsConnecting = false;
                    connectedInfoPanelViewModel.IsDisconnected = true;
                }

                // Enable all shortcuts
                EnableShortcuts();
            });

            Logger.Log("Disonnect init");
            Logger.Log("SelectedProtocol: " + group?.SelectedShortcut?.SelectedCluster?.SelectedProtocol?.Protocol);

            Logger.Log("DeactivateShortcut: disconnecting manager " + (vpnConnectionManager?.GetType().Name ?? "none"));
            if (vpnConnectionManager is WireguardVpnConnectionManager)
            {
                await DisconnectWireguard();
            }
            else if (vpnConnectionManager != null)
            {
                await vpnConnectionManager.Disconnect();
            }
            else
            {
                dispatcherQueue.TryEnqueue(() =>
                {
                    Logger.Log($"[Bug1] UI status applied: Disconnected (cancel, no manager) epoch={epoch} t={Stamp()}");

                    if (CurrentShortcut != null)
                    {
                        if (CurrentShortcut?.SelectedShortcut != null)
                        {
                            CurrentShortcut!.SelectedShortcut!.IsConnected = false;
                            CurrentShortcut!.SelectedShortcut.IsConnecting = false;
                        }

                        CurrentShortcut!.IsConnected = false;
                        CurrentShortcut!.IsConnecting = false;
                        CurrentShortcut!.IsDisonnected = true;
                    }

                    EnableShortcuts();
                });
            }
        }

        /// <summary>
        /// A sing-box binary left running by an earlier session keeps its local
        /// inbound open; kill any found under the app directory before a connect.
        /// </summary>
        private static void KillStraySingBoxProcesses()
        {
            int killed = ProcessSweeper.KillProcessesUnderDirectory("sing-box", AppContext.BaseDirectory, 5000);
            if (killed > 0)
            {
                Logger.Log("ConnectCurrentShortcut: killed stray sing-box process(es): " + killed);
            }
        }

        public async Task ReactivateShortcut()
        {
            Logger.Log("Reactivating shortcut: " + CurrentShortcut?.Title);
            NeedReconnect = true;
            DisconnectInitiatedByUser = true;
            await DeactivateShortcut(CurrentShortcut);
        }

        private void SetShortcutEnable(ShortcutViewModel? shortcut, bool enabled)
        {
            dispatcherQueue.TryEnqueue(() =>
            {
                shortcut!.IsEnabled = enabled;
            });
        }

        private void EnableShortcuts()
        {
            Parallel.ForEach(ShortcutGroups, group =>
            {
                var shortcuts = group.Shortcuts ?? Enumerable.Empty<ShortcutViewModel>();
                foreach (var shortcut in shortcuts)
                {
                    SetShortcutEnable(shortcut, true);
                }
                var recentShortcuts = group.RecentShortcuts ?? Enumerable.Empty<ShortcutViewModel>();
                foreach (var shortcut in recentShortcuts)
                {
                    SetShortcutEnable(shortcut, true);
                }
            });
        }

        private void DisableShortcuts()
        {
            Parallel.ForEach(ShortcutGroups, group =>
            {
                var shortcuts = group.Shortcuts ?? Enumerable.Empty<ShortcutViewModel>();
                foreach (var shortcut in shortcuts)
                {
                    if (CurrentShortcut?.SelectedShortcut?.Id != shortcut.Id)
                    {
                        SetShortcutEnable(shortcut, false);
                    }
                }

                var recentShortcuts = group.RecentShortcuts ?? Enumerable.Empty<ShortcutViewModel>();
                foreach (var shortcut in recentShortcuts)
                {
                    if (CurrentShortcut?.SelectedShortcut?.Id != shortcut.Id)
                    {
                        SetShortcutEnable(shortcut, false);
                    }
                }
            });
        }

        private void ActivateCheck()
        {
            _ = Task.Factory.StartNew(async () =>
            {
                RestClient restClient = new RestClient();
                var pingStatus = 0;
                await Policy.Handle<Exception>()
                    .Retry(3)
                    .Execute(async () =>
                    {
                        pingStatus = await restClient.Ping();
                    });
                if (ConnectedShortcut != null && ConnectedShortcut.SelectedShortcut != null) ShortcutAnalyticsEventHelper.SendShortcutEvent(ConnectedShortcut.SelectedShortcut, ActionAnalytics.ConnectSuccess, pingStatus, ConnectedShortcut.Slug);
            });
        }

        private void ConnectionTimerTick(object? sender, object e)
        {
            elapsedTime = DateTime.Now - activateTime;

            if (elapsedTime >= TimeSpan.FromSeconds(5))
            {
                StopConnectionTimer();
                ActivateCheck();
            }
        }

        public void StartConnectionTimer()
        {
            connectionTimer!.Tick -= new EventHandler<object>(ConnectionTimerTick);
            connectionTimer!.Tick += new EventHandler<object>(ConnectionTimerTick);
            connectionTimer!.Interval = TimeSpan.FromMilliseconds(1000);
            activateTime = DateTime.Now;
            connectionTimer!.Start();
        }

        public void StopConnectionTimer()
        {
            if (connectionTimer!.IsEnabled)
            {
                connectionTimer!.Tick -= new EventHandler<object>(ConnectionTimerTick);
                connectionTimer.Stop();
            }
        }

        private void SetStatusConnecting()
        {
            Logger.Log("Connecting");
            Logger.Log($"[Bug1] status callback: Connecting epoch={connectionEpoch.Current} disconnectRequested={connectionEpoch.IsDisconnectRequested} t={Stamp()}");

            // A disconnect requested after the last connect began makes this
            // callback stale: drop it before it reaches the UI.
            if (connectionEpoch.IsDisconnectRequested)
            {
                Logger.Log("[Bug1] Connecting dropped: a disconnect was requested after the last connect began");
                return;
            }

            ConnectedShortcut = null;

            dispatcherQueue.TryEnqueue(() =>
            {
                if (connectionEpoch.IsDisconnectRequested)
                {
                    Logger.Log("[Bug1] UI status Connecting dropped at dispatch: disconnect requested t=" + Stamp());
                    return;
                }
                Logger.Log($"[Bug1] UI status applied: Connecting epoch={connectionEpoch.Current} t={Stamp()}");

                if (CurrentShortcut?.SelectedShortcut != null)
                {
                    CurrentShortcut!.SelectedShortcut!.IsConnected = false;
                    CurrentShortcut!.SelectedShortcut.IsConnecting = true;
                    if (CurrentShortcut!.SelectedShortcut!.IsCitiesExpanded)
                    {
                        CurrentShortcut!.SelectedShortcut!.SelectedCity!.IsConnected = true;
                    }
                }

                if (CurrentShortcut != null)
                {
                    CurrentShortcut!.IsConnected = false;
                    CurrentShortcut!.IsConnecting = true;
                    CurrentShortcut!.IsDisonnected = false;
                }

                var connectedInfoPanelViewModel = container.Resolve<IConnectionInfoPanelViewModel>();
                connectedInfoPanelViewModel.IsConnected = false;
                connectedInfoPanelViewModel.IsConnecting = true;
                connectedInfoPanelViewModel.IsDisconnected = false;
                DisableShortcuts();
            });
        }

        private async void SetStatusConnected()
        {
            Logger.Log("Connected");
            Logger.Log($"[Bug1] status callback: Connected epoch={connectionEpoch.Current} disconnectRequested={connectionEpoch.IsDisconnectRequested} t={Stamp()}");

            // A Connected raised before a requested disconnect took effect is
            // stale: drop it.
            if (connectionEpoch.IsDisconnectRequested)
            {
                Logger.Log("[Bug1] Connected dropped: a disconnect was requested after the last connect began");
                return;
            }

            // If connection was successfull then disable timer
            // "cause killswitch is enabled and can disable the internet
            // if switching groups or cities (switching will cause vpn status
            // changes(connectgin, connected))
            Logger.Log("onErrorDisconnectTimer.Stop()");
            onErrorDisconnectTimer?.Stop();

            // The session is live: a reconnect that saves it is not a spent one.
            reconnectBudget.MarkConnected();

            killswitchHelper.LoadKillsitchEnabled();
            if (killswitchHelper.IsKillsitchEnabled)
            {
                killswitch.EnableInternet();
            }

            AnalyticsTracker.Current.ConnectionMoment = "interruption";

            ConnectedShortcut = CurrentShortcut;
            dispatcherQueue.TryEnqueue(() =>
            {
                if (connectionEpoch.IsDisconnectRequested)
                {
                    Logger.Log("[Bug1] UI status Connected dropped at dispatch: disconnect requested t=" + Stamp());
                    return;
                }
                Logger.Log($"[Bug1] UI status applied: Connected epoch={connectionEpoch.Current} t={Stamp()}");

                if (CurrentShortcut?.SelectedShortcut != null)
                {
                    CurrentShortcut!.SelectedShortcut!.IsConnected = true;
                    CurrentShortcut!.SelectedShortcut.IsConnecting = false;
                    if (CurrentShortcut!.SelectedShortcut!.IsCitiesExpanded)
                    {
                        CurrentShortcut!.SelectedShortcut!.SelectedCity!.IsConnected = true;
                    }

                    CurrentShortcut!.IsConnected = true;
                    CurrentShortcut!.IsConnecting = false;
                    CurrentShortcut!.IsDisonnected = false;
                }

                var connectedInfoPanelViewModel = container.Resolve<IConnectionInfoPanelViewModel>();
                connectedInfoPanelViewModel.IsConnected = true;
                connectedInfoPanelViewModel.IsConnecting = false;
                connectedInfoPanelViewModel.IsDisconnected = false;
                EnableShortcuts();
                StartConnectionTimer();
            });

            await SendIssueReports();
        }

        public async void SetStatusDisconnected()
        {
            Logger.Log("Disconnected");
            Logger.Log($"[Bug1] status callback: Disconnected epoch={connectionEpoch.Current} t={Stamp()}");

            if (CurrentShortcut != null)
            {
                UnsubscribeStatusCallbacks(CurrentShortcut!);

                if (vpnConnectionManager is OpenVpnConnectionManager)
                {
                    deviceManager!.DeleteAdapter();
                    OpenVpnConnectionConfiguration.DeleteOpenVpnConfig(CurrentShortcut!.Title);
                }
            }
            else
            {
                UnsubscribeStatusCallbacksWithoutGroup();
            }

            if (vpnConnectionManager is WireguardVpnConnectionManager)
            {
                WireguardConnectionConfiguration.DeleteWireguardConfig();
                ShortcutsStoreLocal.ClearConnectedInfo();
            }

            ConnectedShortcut = null;

            dispatcherQueue?.TryEnqueue(() =>
            {
                Logger.Log($"[Bug1] UI status applied: Disconnected epoch={connectionEpoch.Current} t={Stamp()}");

                StopConnectionTimer();

                if (CurrentShortcut != null)
                {
                    if (CurrentShortcut?.SelectedShortcut != null)
                    {
                        CurrentShortcut!.SelectedShortcut!.IsConnected = false;
                        CurrentShortcut!.SelectedShortcut.IsConnecting = false;
                        if (CurrentShortcut!.SelectedShortcut!.IsCitiesExpanded)
                        {
                            CurrentShortcut!.SelectedShortcut!.SelectedCity!.IsConnected = false;
                        }
                    }

                    CurrentShortcut!.IsConnected = false;
                    CurrentShortcut!.IsConnecting = false;
                    CurrentShortcut!.IsDisonnected = true;
                }

                var connectedInfoPanelViewModel = container.Resolve<IConnectionInfoPanelViewModel>();
                connectedInfoPanelViewModel.IsConnected = false;
                connectedInfoPanelViewModel.IsConnecting = false;
                connectedInfoPanelViewModel.IsDisconnected = true;
                EnableShortcuts();
            });

            if (DisconnectInitiatedByUser)
            {
                if (vpnConnectionManager != null)
                {
                    AnalyticsTracker.Current.ConnectionMoment = string.Empty;

                    // The manager is done once the disconnect has completed;
                    // release it so it is not mistaken for a live session.
                    ReleaseManager();

                    await Reconnect();

                    var connectedShortcutNow = currentShortcut;
                    if (connectedShortcutNow != null)
                    {
                        var activateClicked = connectedShortcutNow.SelectedShortcut?.ActivateClicked;
                        if (activateClicked.HasValue)
                        {
                            var timeDiff = DateTime.Now - activateClicked.GetValueOrDefault();
                            var connectionTime = (long)timeDiff.TotalSeconds;
                            ShortcutAnalyticsEventHelper.SendShortcutEvent(connectedShortcutNow.SelectedShortcut, ActionAnalytics.Disconnect, connectionTime, connectedShortcutNow.Slug);
                        }
                    }
                }
            }
            else
            {
                await OnVpnError();
            }

            await SendIssueReports();

            OnDisconnectedEvent?.Invoke(this, EventArgs.Empty);
        }

        private async void SetStatusError()
        {
            Logger.Log("Connection errror");
            Logger.Log($"[Bug1] status callback: Error epoch={connectionEpoch.Current} disconnectRequested={connectionEpoch.IsDisconnectRequested} t={Stamp()}");

            // OpenVPN may report Error and then go quiet: give it a grace
            // period and settle from what is really left.
            if (vpnConnectionManager is OpenVpnConnectionManager openVpnManager)
            {
                _ = RecoverIfStillInErrorAsync(openVpnManager);
                return;
            }

            if (CurrentShortcut != null)
            {
                UnsubscribeStatusCallbacks(CurrentShortcut!);
            }
            else
            {
                UnsubscribeStatusCallbacksWithoutGroup();
            }
            
            ConnectedShortcut = null;

            dispatcherQueue?.TryEnqueue(() =>
            {
                Logger.Log($"[Bug1] UI status applied: Disconnected (error) epoch={connectionEpoch.Current} t={Stamp()}");

                StopConnectionTimer();

                if (CurrentShortcut != null)
                {
                    if (CurrentShortcut?.SelectedShortcut != null)
                    {
                        CurrentShortcut!.SelectedShortcut!.IsConnected = false;
                        CurrentShortcut!.SelectedShortcut.IsConnecting = false;
                        if (CurrentShortcut!.SelectedShortcut!.IsCitiesExpanded)
                        {
                            CurrentShortcut!.SelectedShortcut!.SelectedCity!.IsConnected = false;
                        }
                    }

                    CurrentShortcut!.IsConnected = false;
                    CurrentShortcut!.IsConnecting = false;
                    CurrentShortcut!.IsDisonnected = true;
                }

                var connectedInfoPanelViewModel = container.Resolve<IConnectionInfoPanelViewModel>();
                connectedInfoPanelViewModel.IsConnected = false;
                connectedInfoPanelViewModel.IsConnecting = false;
                connectedInfoPanelViewModel.IsDisconnected = true;
                EnableShortcuts();
            });

            await OnVpnError();
        }

        private async Task Reconnect(bool isReconnectOnFail = false)
        {
            Logger.Log("Reconnect");
            Logger.Log("Reconnect: isReconnectOnFail: " + isReconnectOnFail.ToString());
            AnalyticsTracker.Current.ConnectionMoment = string.Empty;

            Logger.Log("Reconnect:CurrentShortcut: " + CurrentShortcut?.Title);

            Logger.Log("Reconnect:NeedReconnect: " + NeedReconnect);

            Logger.Log("Reconnect:recconectCounter: " + reconnectBudget.Used);

            ShortcutsGroupViewModel? shortcut = CurrentShortcut;
            if (shortcut != null && NeedReconnect && !reconnectBudget.IsExhausted)
            {
                if (isReconnectOnFail)
                {
                    var selectedShortcut = shortcut.SelectedShortcut;
                    if (selectedShortcut == null)
                    {
                        Logger.Log("Reconnect: no SelectedShortcut, skipping reconnect");
                        return;
                    }

                    // Consumed once, on the try that is actually being made.
                    // MarkConnected on a successful connect restores the budget.
                    reconnectBudget.Consume();

                    if (dispatcherQueue != null)
                    {
                        var tcs = new System.Threading.Tasks.TaskCompletionSource();
                        dispatcherQueue.TryEnqueue(() =>
                        {
                            try
                            {
                                selectedShortcut.SelectNextCluster();
                                tcs.TrySetResult();
                            }
                            catch (Exception ex)
                            {
                                tcs.TrySetException(ex);
                            }
                        });
                        await tcs.Task;
                    }
                    else
                    {
                        selectedShortcut.SelectNextCluster();
                    }
                }

                await ConnectCurrentShortcut(isReconnectOnFail);
            }
            else if (deferredPingsNeeded)
            {
                // Nothing left to reconnect: the session is settled, so the
                // pings that were held off can run now.
                deferredPingsNeeded = false;
                RunDeferredPings();
            }
        }

        /// <summary>
        /// Runs the pings held off while a session with a live manager was
        /// being settled.
        /// </summary>
        private void RunDeferredPings()
        {
            if (ShortcutGroups == null) return;
            foreach (var group in ShortcutGroups)
            {
                if (group != null)
                {
                    group.InitPings(UpdateOptimalLocationShortcuts);
                }
            }
        }

        private async Task OnVpnError()
        {
            Logger.Log("OnVpnError");
            killswitchHelper.LoadKillsitchEnabled();
            var isKillswitchEnabled = killswitchHelper.IsKillsitchEnabled;

            Logger.Log("isKillswitchEnabled: " + isKillswitchEnabled);
            if (isKillswitchEnabled) killswitch.DisableInternet();

            ShortcutsGroupViewModel? group = CurrentShortcut;
            if (group != null)
            {
                // This is here for UI groups with clusters
                Logger.Log("OnVpnError:CurrentShortcut: " + group?.Title);
                Logger.Log("OnVpnError:NeedReconnect: " + NeedReconnect);

                // A dropped tunnel that had been up long enough refills the
                // reconnect budget.
                if (reconnectBudget.OnDrop(NeedReconnect))
                {
                    Logger.Log($"OnVpnError: connected for over {ReconnectBudget.StableSession.TotalMinutes:0} min, reconnect budget refilled");
                }

                Logger.Log("OnVpnError:recconectCounter: " + reconnectBudget.Used);
                if (!NeedReconnect || reconnectBudget.IsExhausted || group!.SelectedShortcut == null)
                {
                    Logger.Log("No more reconnects, show error alert!");
                    var epochAtAlert = connectionEpoch.Current;
                    ErrorShow!.Invoke();

                    var statusLog = string.Empty;
                    if (vpnConnectionManager != null)
                    {
                        statusLog = await vpnConnectionManager.GetStatusLog();
                    }
                    else
                    {
                        statusLog = protocolSelectionHelper!.SelectedProtocol + " generic error";
                    }

                    if (group?.SelectedShortcut != null) group.SelectedShortcut.LastError = statusLog;

                    LogOnVpnError(group, statusLog);

                    // The alert is up and the budget is spent: sweep the tunnel
                    // service, unless a new connect began meanwhile.
                    if (connectionEpoch.IsCurrent(epochAtAlert))
                    {
                        await WireGuardServiceLifecycle.Default.CleanupAsync();
                    }

                    if (!connectionEpoch.IsCurrent(epochAtAlert))
                    {
                        // A fresh connect began while the alert was up: its own
                        // outcome drives what happens next.
                        Logger.Log($"[Bug1] OnVpnError: a new connect began while the error alert was up (epoch {epochAtAlert} -> {connectionEpoch.Current}), no cleanup or reconnect t={Stamp()}");
                    }
                    else if (deferredPingsNeeded)
                    {
                        // Nothing will reconnect: the held-off pings can run now.
                        if (!NeedReconnect || reconnectBudget.IsExhausted)
                        {
                            deferredPingsNeeded = false;
                            RunDeferredPings();
                        }
                    }

                    return;
                }
            }

            await Reconnect(true);
        }

        /// <summary>
        /// Detach every status callback, so nothing still subscribed writes a
        /// stale status into a fresh session.
        /// </summary>
        private static void DetachAllCallbacks(IVpnConnectionManager? manager)
        {
            if (manager == null)
            {
                return;
            }

            manager.SetStatusConnecting = null;
            manager.SetStatusConnected = null;
            manager.SetStatusDisconnecting = null;
            manager.SetStatusDisconnected = null;
            manager.SetStatusError = null;
        }

        /// <summary>
        /// Connect code paths may only replace a manager through here, so no
        /// orphan keeps reporting status after its session is gone.
        /// </summary>
        private void ReplaceManager(IVpnConnectionManager? newManager)
        {
            var previousManager = vpnConnectionManager;
            if (previousManager != null)
            {
                Logger.Log($"[Bug1] replacing manager {previousManager.GetType().Name}: callbacks detached before dispose t={Stamp()}");
                DetachAllCallbacks(previousManager);
                (previousManager as IDisposable)?.Dispose();
            }

            vpnConnectionManager = newManager;
        }

        private async Task RecoverIfStillInErrorAsync(IVpnConnectionManager manager)
        {
            try
            {
                await Task.Delay(OpenVpnErrorGrace);
                await RecoverFromStuckErrorAsync(manager, "OpenVPN error without Stopped");
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        /// <summary>
        /// A manager still stuck in Error is released and the error path taken,
        /// so nothing is left holding the session.
        /// </summary>
        private async Task RecoverFromStuckErrorAsync(IVpnConnectionManager manager, string reason)
        {
            if (manager == null || vpnConnectionManager != manager || connectionEpoch.IsDisconnectRequested)
            {
                return;
            }

            var status = await manager.GetStatus();
            if (status != VpnConnectionStatus.Error || vpnConnectionManager != manager)
            {
                Logger.Log($"[BugErr] {manager.GetType().Name} recovered on its own ({status}), nothing to do ({reason})");
                return;
            }

            Logger.Log($"[BugErr] {manager.GetType().Name} stuck in Error ({reason}): releasing it and taking the error path t={Stamp()}");

            // Stop the timer so it does not re-enter this recovery.
            onErrorDisconnectTimer?.Stop();

            ReleaseFailedManager();
            ConnectedShortcut = null;

            dispatcherQueue?.TryEnqueue(() =>
            {
                Logger.Log($"[Bug1] UI status applied: Disconnected (stuck error) epoch={connectionEpoch.Current} t={Stamp()}");

                StopConnectionTimer();

                if (CurrentShortcut != null)
                {
                    if (CurrentShortcut?.SelectedShortcut != null)
                    {
                        CurrentShortcut!.SelectedShortcut!.IsConnected = false;
                        CurrentShortcut!.SelectedShortcut.IsConnecting = false;
                    }

                    CurrentShortcut!.IsConnected = false;
                    CurrentShortcut!.IsConnecting = false;
                    CurrentShortcut!.IsDisonnected = true;
                }

                var connectedInfoPanelViewModel = container.Resolve<IConnectionInfoPanelViewModel>();
                connectedInfoPanelViewModel.IsConnected = false;
                connectedInfoPanelViewModel.IsConnecting = false;
                connectedInfoPanelViewModel.IsDisconnected = true;
                EnableShortcuts();
            });

            await OnVpnError();
        }

        /// <summary>
        /// Releases a manager that failed. For OpenVPN its process is disposed
        /// too, the adapter removed and the config file deleted, so a later
        /// reconnect starts from a clean state.
        /// </summary>
        private void ReleaseFailedManager()
        {
            var failedManager = vpnConnectionManager;
            ReleaseManager();

            if (failedManager is OpenVpnConnectionManager openVpnManager)
            {
                try
                {
                    openVpnManager.DisposeOvpn();
                    deviceManager.DeleteAdapter();
                    if (CurrentShortcut != null)
                    {
                        OpenVpnConnectionConfiguration.DeleteOpenVpnConfig(CurrentShortcut.Title);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex);
                }
            }
        }

        private void ReleaseManager()
        {
            var releasedManager = vpnConnectionManager;
            vpnConnectionManager = null;
            DetachAllCallbacks(releasedManager);
            (releasedManager as IDisposable)?.Dispose();
        }
        
        private void SubscribeStatusCallbacksWithoutGroup()
        {
            if (vpnConnectionManager == null) return;

            vpnConnectionManager!.SetStatusConnected += SetStatusConnected;
            vpnConnectionManager!.SetStatusConnecting += SetStatusConnecting;
            vpnConnectionManager!.SetStatusDisconnected += SetStatusDisconnected;
            vpnConnectionManager!.SetStatusError += SetStatusError;
        }
        
        private void UnsubscribeStatusCallbacksWithoutGroup()
        {
            if (vpnConnectionManager == null) return;

            vpnConnectionManager!.SetStatusConnected -= SetStatusConnected;
            vpnConnectionManager!.SetStatusConnecting -= SetStatusConnecting;
            vpnConnectionManager!.SetStatusDisconnected -= SetStatusDisconnected;
            vpnConnectionManager!.SetStatusError -= SetStatusError;
        }

        private void SunscribeStatusCallbacks(ShortcutsGroupViewModel group)
        {
            if (group == null || vpnConnectionManager == null) return;

            UnsubscribeStatusCallbacks(group);

            vpnConnectionManager!.SetStatusConnected += group.SetStatusConnected;
            vpnConnectionManager!.SetStatusConnected += SetStatusConnected;
            vpnConnectionManager!.SetStatusConnecting += SetStatusConnecting;
            vpnConnectionManager!.SetStatusDisconnected += SetStatusDisconnected;
            vpnConnectionManager!.SetStatusError += SetStatusError;
            vpnConnectionManager!.SetStatusDisconnecting += group.SetStatusDisconnecting;
        }

        private void UnsubscribeStatusCallbacks(ShortcutsGroupViewModel group)
        {
            if (group == null || vpnConnectionManager == null) return;

            vpnConnectionManager!.SetStatusConnected -= group.SetStatusConnected;
            vpnConnectionManager!.SetStatusConnected -= SetStatusConnected;
            vpnConnectionManager!.SetStatusConnecting -= SetStatusConnecting;
            vpnConnectionManager!.SetStatusDisconnected -= SetStatusDisconnected;
            vpnConnectionManager!.SetStatusError -= SetStatusError;
            vpnConnectionManager!.SetStatusDisconnecting -= group.SetStatusDisconnecting;
        }

#region OpenVpn
        private async Task ConnectOpenVpn(ShortcutsGroupViewModel? shortcut, bool isEnancersEnabled, string enhancersSettings = "")
        {
            if (shortcut == null)
            {
                return;
            }

            try
            {
                var driverSelectionHelper = container.Resolve<IDriverSelectionHelper>();
                driverSelectionHelper.Load();

                string openVpnConfigPath = OpenVpnConnectionConfiguration.CacheOpenVpnConfig(shortcut!.Title,
                    shortcut!.SelectedShortcut!.SelectedCluster!.Hostname,
                    shortcut!.SelectedShortcut!.SelectedCluster!.SelectedProtocol!.Port.ToString(),
                    driverSelectionHelper.SelectedDriver,
                    isEnancersEnabled,
                    enhancersSettings);

                var credentialManager = container.Resolve<ICredentialManager>();
                ReplaceManager(new OpenVpnConnectionManager(openVpnConfigPath, 1, credentialManager));
                SunscribeStatusCallbacks(shortcut!);

                if (driverSelectionHelper.SelectedDriver == DriverOptions.Wintun)
                {
                    deviceManager!.CreateAdapter();
                }

                await vpnConnectionManager!.Connect(null, shortcut!.SelectedShortcut.Id);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
#if DEBUG
                ErrorShow?.Invoke();
#endif
                await DisconnectOpenVpn();
            }
        }

        public async Task DisconnectOpenVpn()
        {
            if (vpnConnectionManager != null)
            {
                await vpnConnectionManager!.Disconnect();
            }
        }

        #endregion
        #region Ikev2

        private async Task ConnectIkev2(ShortcutsGroupViewModel? shortcut, bool isEnancersEnabled, string enhancersSettings = "")
        {
            try
            {
                if (shortcut?.SelectedShortcut?.SelectedCluster != null)
                {
                    var credentialManager = container.Resolve<ICredentialManager>();
                    var configuration = new Ikev2ConnectionConfiguration(shortcut!.SelectedShortcut.SelectedCluster.Hostname,
                    isEnancersEnabled,
                    enhancersSettings);

            ReplaceManager(new Ikev2VpnConnectionManager(credentialManager));
            SunscribeStatusCallbacks(shortcut!);

            await vpnConnectionManager!.Connect(configuration, shortcut!.SelectedShortcut.Id);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
#if DEBUG
                ErrorShow?.Invoke();
#endif
                await DisconnectIkev2();
            }
        }

        private async Task DisconnectIkev2()
        {
            if (vpnConnectionManager != null)
            {
                await vpnConnectionManager!.Disconnect();
            }
        }

        #endregion

        #region SingBox

        private async Task ConnectSingBox(ShortcutsGroupViewModel? shortcut, bool isEnancersEnabled, string enhancersSettings = "")
        {
            if (shortcut == null)
            {
                return;
            }

            try
            {
                var splitTunnelHelper = container.Resolve<ISplitTunnelHelper>();

                var configuration = new SingBoxConnectionConfiguration(
                    shortcut!.SelectedShortcut!.SelectedCluster!.Hostname,
                    shortcut!.SelectedShortcut!.SelectedCluster!.SelectedProtocol!.Port,
                    shortcut!.SelectedShortcut!.SelectedCluster!.Hostname,
                    shortcut!.Title,
                    splitTunnelHelper,
                    isEnancersEnabled,
                    enhancersSettings);

                var credentialManager = container.Resolve<ICredentialManager>();
                ReplaceManager(new SingBoxVpnConnectionManager(credentialManager));
                SunscribeStatusCallbacks(shortcut!);

                await vpnConnectionManager!.Connect(configuration, shortcut!.SelectedShortcut.Id);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
#if DEBUG
                ErrorShow?.Invoke();
#endif
                await DisconnectSingBox();
            }
        }

        private async Task DisconnectSingBox()
        {
            if (vpnConnectionManager != null)
            {
                await vpnConnectionManager!.Disconnect();
            }
        }

        #endregion
        #region Wireguard

        /// <param name="epoch">
        /// Epoch stamped when this attempt began. When it is already stale, the
        /// attempt does not publish a manager over a session someone else owns.
        /// </param>
        private async Task ConnectWireguard(ShortcutsGroupViewModel? shortcut, bool isEnancersEnabled, string enhancersSettings, int epoch)
        {
            if (shortcut == null)
            {
                return;
            }

            WireguardVpnConnectionManager? wireguardManager = null;

            try
            {
                if (shortcut?.SelectedShortcut?.SelectedCluster?.SelectedProtocol == null)
                {
                    Logger.Log("ConnectWireguard: SelectedProtocol is null");
                    return;
                }

                var cluster = shortcut.SelectedShortcut.SelectedCluster;
                var protocolData = cluster.SelectedProtocol;
                int port = (int)protocolData.Port;

                var credentialManager = container.Resolve<ICredentialManager>();
                var vpnCredential = credentialManager.GetNodeCredential(shortcut.SelectedShortcut.Id);

                if (vpnCredential == null)
                {
                    Logger.Log("ConnectWireguard: VPN credentials are null");
                    throw new InvalidOperationException("VPN credentials are required for WireGuard connection");
                }

                var credentials = new VPNUserCredentials
                {
                    Login = vpnCredential.UserName,
                    Password = vpnCredential.Password
                };
                
                var configResponse = await gatewayServiceClient.CreateConnectionPeer(cluster.Id, credentials);

                if (configResponse?.Interface == null || configResponse?.Peer == null)
                {
                    Logger.Log("ConnectWireguard: CreateConnectionPeer returned invalid response");
                    throw new InvalidOperationException("Failed to get WireGuard configuration from server");
                }

                var interfaceConfig = configResponse.Interface;
                var peer = configResponse.Peer;
                
                // Extract values from protobuf properties
                string privateKey = interfaceConfig.PrivateKey;
                string address = interfaceConfig.Address;
                
                string publicKey = peer.PublicKey;
                string endpoint = peer.Endpoint;
                string presharedKey = peer.PresharedKey ?? string.Empty;

                // Validate required fields
                if (string.IsNullOrEmpty(publicKey) || string.IsNullOrEmpty(privateKey))
                {
                    Logger.Log("ConnectWireguard: WireGuard keys are missing from server response");
                    throw new InvalidOperationException("WireGuard configuration is incomplete: missing keys");
                }

                // Interface.Address is mandatory: fail fast instead of bringing
                // up an adapter without one.
                if (string.IsNullOrEmpty(address))
                {
                    Logger.Log("ConnectWireguard: WireGuard Interface Address is missing from server response");
                    throw new InvalidOperationException("WireGuard configuration is incomplete: missing Interface Address");
                }

                string endpointAddress = endpoint;
                if (string.IsNullOrEmpty(endpointAddress))
                {
                    endpointAddress = $"{cluster.Hostname}:{port}";
                }

                var configuration = new WireguardConnectionConfiguration(
                    cluster.Hostname, 
                    port, 
                    publicKey, 
                    privateKey, 
                    presharedKey, 
                    address, 
                    endpointAddress, 
                    shortcut.Title,
                    isEnancersEnabled,
                    enhancersSettings);

                if (!connectionEpoch.IsCurrent(epoch))
                {
                    Logger.Log($"[Bug1] ConnectWireguard epoch={epoch} dropped before creating a manager (now {connectionEpoch.Current}) t={Stamp()}");
                    return;
                }

                // Use existing credentialManager instead of resolving again
                wireguardManager = new WireguardVpnConnectionManager(credentialManager);
                ReplaceManager(wireguardManager);
                SunscribeStatusCallbacks(shortcut!);

                await wireguardManager.Connect(configuration, shortcut!.SelectedShortcut.Id);
                
                // An attempt that was superseded or disconnected while awaiting
                // must not store its session.
                if (!connectionEpoch.IsCurrent(epoch) || !ReferenceEquals(vpnConnectionManager, wireguardManager))
                {
                    Logger.Log($"[Bug1] ConnectWireguard epoch={epoch} finished after being superseded (now {connectionEpoch.Current}); not storing session t={Stamp()}");
                    return;
                }

                var protocol = protocolData.Protocol.ToString();
                ShortcutsStoreLocal.StoreConnectedInfo(cluster.Id, cluster.Hostname, protocol);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);

                // A manager this attempt published must not survive a failed
                // setup: disconnect it and forget the session.
                if (wireguardManager != null)
                {
                    if (ReferenceEquals(vpnConnectionManager, wireguardManager))
                    {
                        await wireguardManager.Disconnect();
                        ShortcutsStoreLocal.ClearConnectedInfo();
                    }
                }
                else if (connectionEpoch.IsCurrent(epoch))
                {
                    // Nothing was constructed and the UI is in Connecting:
                    // the attempt must still end in a settled state.
                    _ = FailSetupAttemptAfterDelayAsync(epoch);
                }
#if DEBUG
                ErrorShow?.Invoke();
#endif
            }
        }

        private async Task FailSetupAttemptAfterDelayAsync(int epoch)
        {
            try
            {
                await Task.Delay(SetupFailureRetryDelay);

                if (!connectionEpoch.IsCurrent(epoch) || connectionEpoch.IsDisconnectRequested)
                {
                    Logger.Log($"[BugErr] connect setup failure epoch={epoch} superseded (now {connectionEpoch.Current}), not retrying t={Stamp()}");
                    return;
                }

                var manager = vpnConnectionManager;
                if (manager != null)
                {
                    var status = await manager.GetStatus();
                    if (!connectionEpoch.IsCurrent(epoch) || connectionEpoch.IsDisconnectRequested)
                    {
                        Logger.Log($"[BugErr] connect setup failure epoch={epoch} superseded during status check, not retrying t={Stamp()}");
                        return;
                    }

                    if (status == VpnConnectionStatus.Connected || status == VpnConnectionStatus.Connecting)
                    {
                        Logger.Log($"[BugErr] connect setup failure epoch={epoch}: {manager.GetType().Name} reports {status}, nothing to do");

                        // A connected WireGuard manager gets its status
                        // callbacks and polling back.
                        if (status == VpnConnectionStatus.Connected
                            && manager is WireguardVpnConnectionManager adopted
                            && ReferenceEquals(vpnConnectionManager, adopted))
                        {
                            if (CurrentShortcut != null)
                            {
                                SunscribeStatusCallbacks(CurrentShortcut);
                            }
                            else
                            {
                                UnsubscribeStatusCallbacksWithoutGroup();
                                SubscribeStatusCallbacksWithoutGroup();
                            }

                            await adopted.StartStatusPollingAsync();
                        }

                        return;
                    }

                    // Nobody else settles a kept OpenVPN manager after a failed
                    // setup.
                    if (manager is OpenVpnConnectionManager)
                    {
                        ReleaseFailedManager();
                    }
                }

                // The error path is the owner of the settled state.
                Logger.Log($"[BugErr] connect setup failed before a manager existed epoch={epoch}: taking the error path t={Stamp()}");
                SetStatusError();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        private async Task DisconnectWireguard()
        {
            if (vpnConnectionManager != null)
            {
                await vpnConnectionManager.Disconnect();
            }

            ShortcutsStoreLocal.ClearConnectedInfo();
        }

        #endregion
        private async Task SendIssueReports()
        {
            IIssueReporter issueReporter = container.Resolve<IIssueReporter>();
            if (await issueReporter.ReadAllReportsFromRegistry())
            {
                await issueReporter.SendQueuedIssueReports();
            }
        }

        private void LogConnectCurrentShortcut(bool isReconnect, ShortcutsGroupViewModel? group)
        {
            SentrySdk.AddBreadcrumb(
                "Connect current group",
                null,
                null, 
                new Dictionary<string, string>
                {
                    {"shortcutId", group!.Id },
                    {"slug", group!.SelectedShortcut!.Slug },
                    {"nodeId", group!.SelectedShortcut!.SelectedCluster?.Id },
                    {"nodeProtocol", protocolSelectionHelper!.SelectedProtocol.ToString() },
                    {"nodeAddress", group!.SelectedShortcut!.SelectedCluster?.Hostname },
                });

            Logger.Log("Connection init" + (isReconnect ? "(recconect)" : string.Empty));
            Logger.Log($"Connecting group '{group?.SelectedShortcut?.Title}' ({group?.SelectedShortcut?.Id}) have cluster selected: '{group?.SelectedShortcut?.SelectedCluster?.Hostname}' ({group?.SelectedShortcut?.SelectedCluster?.Id})");
            Logger.Log("SelectedProtocol: " + group?.SelectedShortcut?.SelectedCluster?.SelectedProtocol?.Protocol);
        }

        private void LogOnVpnError(ShortcutsGroupViewModel? group, string statusLog)
        {
            var connectionTime = (long)(DateTime.Now - (group?.SelectedShortcut?.ActivateClicked ?? DateTime.Now)).TotalSeconds;
            ShortcutAnalyticsEventHelper.SendShortcutEvent(group?.SelectedShortcut, ActionAnalytics.ConnectionFailed, connectionTime, group?.Slug, statusLog);
            SentryReporter.ConnectionFailedReport(statusLog, group?.SelectedShortcut?.Id, group?.SelectedShortcut?.Slug, group?.SelectedShortcut?.SelectedCluster?.Id, group?.SelectedShortcut?.SelectedCluster?.CountyCode, group?.SelectedShortcut?.Title, group?.SelectedShortcut?.SelectedCluster?.Hostname, group?.SelectedShortcut?.SelectedCluster?.SelectedProtocol?.Protocol.ToString());

            Logger.Log("Connection errror detaild: " + statusLog + " SelectedProtocol: " + group?.SelectedShortcut?.SelectedCluster?.SelectedProtocol?.Protocol);
        }

        private void cb()
        {
            var connectedInfoPanelViewModel = container.Resolve<IConnectionInfoPanelViewModel>();
            connectedInfoPanelViewModel.ConnectedShortcutTitle = connectedShortcut?.SelectedShortcut?.Title;
            connectedInfoPanelViewModel.ConnectedShortcutType = connectedShortcut?.ShortcutType ?? Infrastructure.Enums.ShortcutType.WorkGroup;
            connectedInfoPanelViewModel.ConnectedShortcutProtocolDebug = connectedShortcut != null
                ? connectedShortcut!.SelectedShortcut?.SelectedCluster?.SelectedProtocol?.Protocol.ToString()
                : string.Empty;
        }
        public delegate void BackgroundShortcutsUpdatedDelegate();
        public delegate void ShortcutsUpdatedDelegate(int ttl);
    }
}
