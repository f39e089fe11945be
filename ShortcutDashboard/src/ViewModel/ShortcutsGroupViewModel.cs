/*
 * Holds the state of one group of shortcuts for the dashboard UI. That state covers which
 * shortcuts pass the chosen VPN protocol filter, which one is selected, a two-slot recents list,
 * hashtag filtering, text search, sorting and the group's connection flags. The group constructor
 * builds ShortcutViewModels from a ShortcutsGroup and restores the stored latest selection and
 * recents from ShortcutsStoreLocal. When a ShortcutViewModel is picked it calls back into
 * SelectShortcut, which hands the group to the ToggleShortcut delegate supplied by the owner. For
 * the city group, InitPings pings every cluster concurrently, then on the dispatcher thread writes
 * ping values back, marks the fastest city and cluster and re-sorts the visible lists. A connect
 * request made before any shortcut is selected is remembered and carried out when SelectedShortcut
 * is next assigned a shortcut.
 */
namespace ShortcutDashboard.ViewModel
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows.Input;

    using Account.ViewModel;
    using Analytics;
    using Elrator.Apps;
    using CommunityToolkit.Mvvm.ComponentModel;
    using CommunityToolkit.Mvvm.Input;
    using Infrastructure;
    using Infrastructure.Enums;
    using Infrastructure.Interfaces;
    using Infrastructure.Tools;
    using Microsoft.Extensions.Hosting;
    using Microsoft.UI.Dispatching;
    using Sentry;
    using ShortcutHelpers;
    using Utils;
    using ShortcutType = Infrastructure.Enums.ShortcutType;

    public class ShortcutsGroupViewModel : ObservableRecipient
    {
        private readonly IHost host;
        /// <summary>
        /// Raw results from every ping task, read by CalculateSuccessPercentage and
        /// CalculateAveragePing, which count int.MaxValue as unsuccessful. Entries are only added
        /// here, never removed, so the statistics cover every ping this instance has made.
        /// </summary>
        private readonly List<int> pingResults = new ();
        /// <summary>
        /// Ping value per cluster, filled by the parallel ping tasks, applied to
        /// ClusterViewModel.PingData in the dispatcher callback of InitPings and then cleared.
        /// </summary>
        private readonly ConcurrentDictionary<object, int> pingUpdates = new();
        /// <summary>
        /// Handed to every ShortcutViewModel built in SetShortcuts. The group constructor replaces
        /// a null argument with ProtocolPrioritySettings.CreateDefault(), and the other
        /// constructors leave it null.
        /// </summary>
        private ProtocolPrioritySettings? protocolPriorities;
        /// <summary>
        /// Set when ConnectCommand runs with no selected shortcut and no active or pending
        /// connection. The SelectedShortcut setter then connects as soon as a shortcut is assigned,
        /// and ConnectSelectedShortcut clears the flag before toggling.
        /// </summary>
        private bool isConnectAttempted;
        private DispatcherQueue dispatcherQueue;
        private string slug;
        private ShortcutType shortcutType;
        private ObservableCollection<ShortcutViewModel> shortcuts;
        /// <summary>
        /// Holds at most two recent picks. AddRecent treats a non-null result of its Enqueue as the
        /// item pushed out, and its CollectionChanged keeps RecentsEmpty in step.
        /// </summary>
        private FixedSizeObservableQueue<ShortcutViewModel> recentShortcutsQueue;
        private ObservableCollection<ShortcutViewModel> recentShortcuts;
        private ObservableCollection<ShortcutViewModel> combinedShortcuts;
        private ObservableCollection<ShortcutViewModel> shortcutsToShow;
        private bool recentsEmpty;
        private ObservableCollection<ShortcutViewModel> searchResult;
        private ObservableCollection<HashtagViewModel> availableHashtags;
        private ShortcutViewModel selectedShortcut;
        private AccountViewModel accountViewModel;
        /// <summary>
        /// True when at least one shortcut is locked. IsLockedGroup combines it with the account's
        /// subscription state.
        /// </summary>
        private bool hasLocked;
        private string title;
        private string id;
        private string icon;
        private bool isConnected;
        private bool isDisonnected;
        private bool isConnecting;
        private string searchQuery;
        private ShortcutSortOption shortcutSortBy;
        /// <summary>
        /// Replaced in the base constructor by the stored language. SetCopy falls back to "en" when
        /// a text is missing in this language.
        /// </summary>
        private string lang = "en";

        /// <summary>
        /// Delegate for notifying when ping is finished.
        /// </summary>
        public delegate void PingFinishedDelegate();

        /// <summary>
        /// Setup shared by both other constructors: the group starts disconnected, and the account
        /// view model is resolved from the host. The result of that cast is then used with !, so it
        /// must resolve to an AccountViewModel. It also creates empty search and hashtag lists, the
        /// two-slot recents queue and the commands, and starts ShortcutSortBy at Ping.
        /// </summary>
        public ShortcutsGroupViewModel(IHost host, DispatcherQueue dispatcherQueue)
        {
            this.host = host;
            this.dispatcherQueue = dispatcherQueue;
            this.IsConnected = false;
            this.IsConnecting = false;
            this.IsDisonnected = true;
            this.lang = LocalizationHelper.Current.ReadSelectedLanguage();
            this.AccountViewModel = this.host.Resolve<IAccountViewModel>() as AccountViewModel;

            //subscribe to profile updated event to update premium status
            this.AccountViewModel!.OnProfileUpdated += () => this.UpdateHasLocked();
            this.SearchResult = new ObservableCollection<ShortcutViewModel>();
            this.AvailableHashtags = new ObservableCollection<HashtagViewModel>();
            this.recentShortcutsQueue = new FixedSizeObservableQueue<ShortcutViewModel>(2);
            this.RecentsEmpty = true;

            // Subscribing before anything is enqueued lets RecentsEmpty follow every later change
            // to the queue, including the ones LoadRecent makes.
            this.recentShortcutsQueue.CollectionChanged += this.RecentShortcutsCollectionChanged;
            this.RecentShortcuts = new ObservableCollection<ShortcutViewModel>();
            // With a shortcut selected, or while connected or connecting, the command toggles at
            // once. Otherwise it only records the request in isConnectAttempted, and the
            // SelectedShortcut setter carries it out later.
            this.ConnectCommand = new RelayCommand(() =>
            {
                if (this.SelectedShortcut is not null || this.IsConnected || this.IsConnecting)
                {
                    _ = this.ConnectSelectedShortcut();
                }
                else
                {
                    this.isConnectAttempted = true;
                }
            });
            this.SearchCommand = new RelayCommand(this.SearchShortcut);
            this.NavCommand = new RelayCommand(() => this.NavigateThrough?.Invoke());
            this.SortShortcutsCommand = new RelayCommand(this.SortExec);
            this.ShortcutSortBy = ShortcutSortOption.Ping;
        }

        /// <summary>
        /// Order matters here. protocolPriorities must exist before SetShortcuts hands it to each
        /// ShortcutViewModel. ShortcutType must be set before SetShortcuts, because the title
        /// ordering depends on it and the Shortcuts setter looks up the stored latest shortcut
        /// under its name. LoadRecent runs after SetShortcuts since it searches Shortcuts, and
        /// CombinedShortcuts is built last so it contains the restored recents.
        /// </summary>
        public ShortcutsGroupViewModel(ShortcutsGroup group, IHost host, Func<ShortcutsGroupViewModel, bool, Task> toggleShortcut, DispatcherQueue dispatcherQueue, VpnProtocolOptions vpnProtocol, ProtocolPrioritySettings? protocolPriorities = null)
            : this(host, dispatcherQueue)
        {
            this.protocolPriorities = protocolPriorities ?? ProtocolPrioritySettings.CreateDefault();
            this.Id = group.GroupId;
            this.ShortcutType = (ShortcutType)group.ShortcutType;
            this.ToggleShortcut = toggleShortcut;
            this.SetShortcuts(group, vpnProtocol);
            this.SetCopy(group);
            this.LoadRecent();

            this.CombinedShortcuts = new ObservableCollection<ShortcutViewModel>(this.Shortcuts.Concat(this.RecentShortcuts));
        }

        /// <summary>
        /// Builds the OptimalLocation group: a WorkGroup with a fixed title and Id and no
        /// shortcuts. Shortcuts, CombinedShortcuts and protocolPriorities stay null, and InitPings
        /// returns at once for this group because it is not the city type.
        /// </summary>
        public ShortcutsGroupViewModel(IHost host, Func<ShortcutsGroupViewModel, bool, Task> toggleShortcut, DispatcherQueue dispatcherQueue)
            : this(host, dispatcherQueue)
        {
            this.Title = "OptimalLocation";
            this.Description = this.Title;
            this.ShortcutType = ShortcutType.WorkGroup;
            this.ToggleShortcut = toggleShortcut;
            this.Id = "OPTIMAL_LOCATION_ID";
        }

        /// <summary>
        /// Event triggered when the ping process is finished.
        /// </summary>
        public event PingFinishedDelegate OnPingFinished;

        /// <summary>
        /// Calculates the percentage of successful ping attempts.
        /// </summary>
        /// <returns>A long integer representing the success percentage.</returns>
        public long CalculateSuccessPercentage()
        {
            // With no results yet the percentage is 0, which also avoids dividing by zero.
            if (this.pingResults.Count == 0)
            {
                return 0;
            }

            // The cast to long comes before multiplying by 100, and integer division then
            // truncates. For example, 3 good results of 4 give 300 / 4 = 75, and 2 of 3 give 200 /
            // 3 = 66.
            return (long)this.pingResults.Count(result => result != int.MaxValue) * 100 / this.pingResults.Count;
        }

        /// <summary>
        /// Calculates the average ping time from successful pings.
        /// </summary>
        /// <returns>A long integer representing the average ping time in milliseconds.</returns>
        public long CalculateAveragePing()
        {
            // Results equal to int.MaxValue are left out, so failed pings do not distort the mean.
            var successfulPings = this.pingResults.Where(result => result != int.MaxValue);
            if (!successfulPings.Any())
            {
                // When no ping succeeded, the average is reported as int.MaxValue, the same value
                // that marks a single failed ping.
                return int.MaxValue;
            }

            var sum = successfulPings.Sum(result => (long)result);
            var count = (long)successfulPings.LongCount();
            // The sum is taken as long so many large values cannot overflow, and the mean is
            // truncated: pings 20, 31 and one failure give 51 / 2 = 25.
            return sum / count;
        }

        /// <summary>
        /// The returned task completes once every ping has finished and the result handling is
        /// queued. The cluster updates, re-sorting, analytics event and OnPingFinished all run
        /// later on the dispatcher thread, so a caller that needs them should pass pingFinished.
        /// That handler is attached only for this run and detached right after it fires.
        /// </summary>
        public async Task InitPings(PingFinishedDelegate pingFinished = null)
        {
            // Only the country picker (city) group pings its servers. Every other group returns
            // before any handler is attached or any work starts.
            if (this.ShortcutType != ShortcutType.city)
            {
                return;
            }

            Logger.Log("InitPings");
            var pingTasks = new List<Task>();
            if (pingFinished != null)
            {
                this.OnPingFinished += pingFinished;
            }

            // For a shortcut shown as a list of cities, every city's clusters are pinged;
            // otherwise the shortcut's own clusters are. All pings run at the same time, and
            // Task.WhenAll waits for the slowest one.
            foreach (var item in this.CombinedShortcuts)
            {
                if (item.IsCitiesExpanded)
                {
                    foreach (var city in item.Cities)
                    {
                        if (city.Clusters != null)
                        {
                            pingTasks.AddRange(city.Clusters.Select(cluster => this.PingClusterAsync(cluster)));
                        }
                    }
                }
                else if (item.Clusters != null)
                {
                    pingTasks.AddRange(item.Clusters.Select(cluster => this.PingClusterAsync(cluster)));
                }
            }

            await Task.WhenAll(pingTasks);

            // The resulting changes to view-model state are queued onto the dispatcher rather than
            // made on whichever thread resumes after WhenAll.
            this.dispatcherQueue.TryEnqueue(() =>
            {
                foreach (var pair in this.pingUpdates)
                {
                    if (pair.Key is ClusterViewModel cluster)
                    {
                        // Apply ping value to the cluster.
                        cluster.PingData = pair.Value;
                    }
                }

                // Clearing the dictionary lets the next run start empty; otherwise TryAdd would
                // keep this run's values.
                this.pingUpdates.Clear();

                // Choosing the fastest city must follow the PingData updates above. Sorting must
                // follow both, because it reads SelectedCity and SelectedCluster.
                foreach (var item in this.CombinedShortcuts)
                {
                    this.FindFastestCity(item);
                }

                this.ShortcutsToShow = new ObservableCollection<ShortcutViewModel>(this.SortShortcuts(this.ShortcutsToShow));

                if (this.RecentShortcuts != null && this.RecentShortcuts.Any())
                {
                    this.RecentShortcuts = new ObservableCollection<ShortcutViewModel>(this.SortShortcuts(new ObservableCollection<ShortcutViewModel>(this.RecentShortcuts)));
                }

                // Sends the mean of successful pings as text and the success percentage as the
                // value, both computed over everything recorded in pingResults.
                AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ServerSettings, ActionAnalytics.ServerPingSuccess, cd26Param: this.CalculateAveragePing().ToString(), value: this.CalculateSuccessPercentage());

                this.OnPingFinished?.Invoke();
                if (pingFinished != null)
                {
                    this.OnPingFinished -= pingFinished;
                }
            });
        }

        /// <summary>
        /// Finds the fastest city and cluster within the given shortcut based on ping data.
        /// </summary>
        /// <param name="shortcut">The shortcut to search in.</param>
        private void FindFastestCity(ShortcutViewModel shortcut)
        {
            // Within each city, the cluster with the lowest ping becomes SelectedCluster. The city
            // whose selected cluster has the lowest ping is then flagged IsFastest and copied into
            // the shortcut's SelectedCity and SelectedCluster.
            if (shortcut.IsCitiesExpanded)
            {
                // Iterate through each city in the shortcut
                foreach (var city in shortcut.Cities)
                {
                    // Every flag is cleared first, so only the winner chosen below stays marked,
                    // even when the winner changes between runs.
                    city.IsFastest = false; // Reset fastest flag
                    // Ordering by the bool puts false before true, so clusters with PingData -1 go
                    // after all others. OrderBy is stable, so equal pings keep their list order.
                    // For example, pings 80, -1 and 35 select the 35 cluster, and when every
                    // cluster reads -1 the first one is selected.
                    if (city.Clusters != null && city.Clusters.Any())
                    {
                        // Find the fastest cluster in the city
                        var fastestCluster = city.Clusters
                            .OrderBy(cluster => cluster.PingData == -1) // Ensure valid ping data comes first
                            .ThenBy(cluster => cluster.PingData) // Order by ping data, lower is better
                            .FirstOrDefault();
                        if (fastestCluster is not null)
                        {
                            city.SelectedCluster = fastestCluster; // Select the fastest cluster
                        }
                    }
                }

                // Find the fastest city in the shortcut
                var fastestCity = shortcut.Cities
                    .OrderBy(city => city.SelectedCluster?.PingData == -1) // Ensure valid ping data comes first
                    .ThenBy(city => city.SelectedCluster?.PingData ?? int.MaxValue) // Order by the ping data of the selected cluster, lower is better
                    .FirstOrDefault();

                // A city with no selected cluster sorts by int.MaxValue: after every measured city
                // but ahead of cities whose cluster reads -1. fastestCity is null only when Cities
                // is empty, which leaves the shortcut's selection unchanged.
                if (fastestCity is not null)
                {
                    fastestCity.IsFastest = true; // Mark the city as the fastest
                    shortcut.SelectedCluster = fastestCity.SelectedCluster; // Update the shortcut's selected cluster
                    shortcut.SelectedCity = fastestCity; // Update the shortcut's selected city
                }
            }
            else
            {
                // If the shortcut does not have expanded cities, find the fastest cluster directly
                var fastestCluster = shortcut.Clusters?
                    .OrderBy(cluster => cluster.PingData == -1) // Ensure valid ping data comes first
                    .ThenBy(cluster => cluster.PingData) // Order by ping data, lower is better
                    .FirstOrDefault();
                // This is null when Clusters is null or empty, and the previous selection then
                // stays.
                if (fastestCluster is not null)
                {
                    shortcut.SelectedCluster = fastestCluster; // Update the shortcut's selected cluster
                }
            }
        }

        /// <summary>
        /// Pings a cluster and updates the cluster's ping data.
        /// </summary>
        /// <param name="cluster">The cluster to ping.</param>
        private async Task PingClusterAsync(ClusterViewModel cluster)
        {
            // Each ping task resolves the provider on its own and records its result in two
            // places. pingUpdates holds the value per cluster until the dispatcher applies it.
            // pingResults feeds the success and average statistics. pingResults is a plain List,
            // so every ping task adds to it under its lock, while pingUpdates is concurrent.
            var pingResult = (int)await this.host.Resolve<PingProvider>().GetAverageRoundtripTimeAsync(cluster.Hostname, 3);
            // TryAdd keeps the first value if the same cluster object is reached twice before the
            // dictionary is cleared.
            this.pingUpdates.TryAdd(cluster, pingResult); // Update dictionary with result
            lock (this.pingResults)
            {
                this.pingResults.Add(pingResult);
            }
        }

        /// <summary>
        /// Title and Description fall back from the selected language to "en" and then to an empty
        /// string. For example, with lang "de" and only an "en" title, the English title is used.
        /// Icon is the "header" image, or empty when there is none.
        /// </summary>
        private void SetCopy(ShortcutsGroup group)
        {
            this.Title = group.Title.ContainsKey(this.lang) ? group.Title[this.lang] : group.Title.ContainsKey("en") ? group.Title["en"] : string.Empty;
            this.Description = group.Description.ContainsKey(this.lang) ? group.Description[this.lang] : group.Description.ContainsKey("en") ? group.Description["en"] : string.Empty;

            this.Icon = group.Images.ContainsKey("header") ? group.Images["header"] : string.Empty;
            this.Slug = group.Slug;
        }

        /// <summary>
        /// Sets the protocol predicate on ClusterFilters itself, not on this group, and the filter
        /// below reads it from there. Unknown options fall back to SupportedNodesPredicate, as Auto
        /// does. Only shortcuts with at least one accepted cluster are kept, and their view models
        /// are built in parallel. Only city groups are then ordered by title; every other group
        /// gives each item the same null key.
        /// </summary>
        private void SetShortcuts(ShortcutsGroup group, VpnProtocolOptions vpnProtocol)
        {
            // Set the preferred protocol predicate based on the VPN protocol option
            switch (vpnProtocol)
            {
                case VpnProtocolOptions.Auto: // any protocol
                    ClusterFilters.PreferredProtocolPredicate = ClusterFilters.SupportedNodesPredicate;
                    break;
                case VpnProtocolOptions.OpenVpn:
                    ClusterFilters.PreferredProtocolPredicate = ClusterFilters.PreferredOvpnPredicate;
                    break;
                case VpnProtocolOptions.IkeV2:
                    ClusterFilters.PreferredProtocolPredicate = ClusterFilters.PreferredIkev2Predicate;
                    break;
                case VpnProtocolOptions.SingBoxTcp:
                    ClusterFilters.PreferredProtocolPredicate = ClusterFilters.PreferredHysteria2Predicate;
                    break;
                case VpnProtocolOptions.WireGuardUdp:
                    ClusterFilters.PreferredProtocolPredicate = ClusterFilters.PreferredWireguardPredicate;
                    break;
                default:
                    ClusterFilters.PreferredProtocolPredicate = ClusterFilters.SupportedNodesPredicate;
                    break;
            }

            // Filter and parse shortcuts based on the preferred protocol
            var parsedShortcuts = group.Shortcuts
                .Where(shortcut => shortcut.Clusters.Any(
                    cluster => ClusterFilters.PreferredProtocolPredicate(cluster)))
                .AsParallel() // Utilize parallel processing to improve performance
                .Select(shortcut =>
                {
                    try
                    {
                        // A shortcut whose view model constructor throws becomes null and is
                        // dropped below, rather than failing the whole group. Each view model
                        // receives SelectShortcut as its pick callback.
                        return new ShortcutViewModel(shortcut, this.host, (toggleShortcut, isCityChanged) => this.SelectShortcut(toggleShortcut, isCityChanged), this.protocolPriorities!);
                    }
                    catch
                    {
                        // Skip shortcuts that fail to load
                        return null;
                    }
                })
                .Where(viewModel => viewModel is not null) // Filter out null entries
                .OrderBy(shortcut => this.ShortcutType != ShortcutType.city ? null : shortcut.Title); // Order the shortcuts by title

            // Update the shortcuts collection
            this.Shortcuts = new ObservableCollection<ShortcutViewModel>(parsedShortcuts);

            // Set available hashtags for the shortcuts
            this.SetAvailableHashtags();
            // Assigning Shortcuts above already ran its setter, which drops nulls, selects the
            // stored or first shortcut when none is selected, and raises IsLockedGroup.
            this.hasLocked = this.Shortcuts.Any(shortcut => shortcut.IsLocked);
            // ShortcutsToShow refers to the same collection as Shortcuts until a sort replaces it.
            this.ShortcutsToShow = this.Shortcuts;
        }

        private void UpdateHasLocked()
        {
            // Only a change notification is posted to the dispatcher. IsLockedGroup reads the
            // account's subscription state in its getter.
            this.dispatcherQueue.TryEnqueue(() => { this.OnPropertyChanged(nameof(this.IsLockedGroup)); });
        }

        /// <summary>
        /// Collects each distinct Hashtag across all shortcuts, using Hashtag's own equality in the
        /// HashSet. ParseHashtags is called on each shortcut before its Hashtags are read. Each tag
        /// is wrapped in a HashtagViewModel whose check changes call HashtagCheckedChanged.
        /// </summary>
        private void SetAvailableHashtags()
        {
            var distinctHashtags = new HashSet<Hashtag>();

            foreach (var shortcut in this.Shortcuts)
            {
                shortcut.ParseHashtags();
                foreach (var hashtag in shortcut.Hashtags)
                {
                    distinctHashtags.Add(hashtag);
                }
            }

            // The list is cleared and refilled in place, so bindings to AvailableHashtags keep the
            // same collection.
            this.AvailableHashtags.Clear();

            foreach (var distinctHashtag in distinctHashtags)
            {
                var item = new HashtagViewModel { HashtagData = distinctHashtag };
                item.OnCheckedChanged += this.HashtagCheckedChanged;
                this.AvailableHashtags.Add(item);
            }
        }

        /// <summary>
        /// Keeps at most one hashtag checked, then reapplies the filter. If the sender was just
        /// unchecked, none remain checked and FilterShortcuts shows every shortcut.
        /// </summary>
        private void HashtagCheckedChanged(HashtagViewModel sender)
        {
            // Uncheck all other hashtags when one is checked
            foreach (var hashtag in this.AvailableHashtags)
            {
                if (hashtag != sender)
                {
                    hashtag.IsChecked = false;
                }
            }

            // Filter shortcuts based on the selected hashtag
            this.FilterShortcuts();
        }

        /// <summary>
        /// The hashtag is null when none is checked, and FilterShortcutsByHashtag treats that as no
        /// filter.
        /// </summary>
        public void FilterShortcuts()
        {
            var filterHashtag = this.AvailableHashtags.FirstOrDefault(h => h.IsChecked)?.HashtagData;
            this.FilterShortcutsByHashtag(filterHashtag);
        }

        /// <summary>
        /// Runs on every SearchQuery assignment. It matches Title, EngTitle or the selected
        /// cluster's CountyCode as case-insensitive substrings over the main list plus recents. A
        /// blank query returns early and leaves the previous SearchResult in place.
        /// </summary>
        private void SearchShortcut()
        {
            if (string.IsNullOrEmpty(this.SearchQuery) || string.IsNullOrWhiteSpace(this.SearchQuery))
            {
                return;
            }

            this.CombinedShortcuts = new ObservableCollection<ShortcutViewModel>(this.Shortcuts.Concat(this.RecentShortcuts));
            this.SearchResult = new ObservableCollection<ShortcutViewModel>(this.CombinedShortcuts.Where(s =>
            s.Title.Contains(this.SearchQuery, StringComparison.OrdinalIgnoreCase) ||
            s.EngTitle.Contains(this.SearchQuery, StringComparison.OrdinalIgnoreCase) ||
            s.SelectedCluster.CountyCode.Contains(this.SearchQuery, StringComparison.OrdinalIgnoreCase)));

            if (!string.IsNullOrEmpty(this.SearchQuery) && !string.IsNullOrWhiteSpace(this.SearchQuery))
            {
                if (this.SearchResult is null || this.SearchResult.Count == 0)
                {
                    // The search event is sent only when nothing matched, with the query attached.
                    AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ServerSettings, ActionAnalytics.ServerSearch, "", screens: this.Slug, cd38Param: this.SearchQuery);
                }
            }
        }

        /// <summary>
        /// Rebuilds CombinedShortcuts first so recents are included. The matching shortcuts, sorted
        /// by the current option, then go into SearchResult.
        /// </summary>
        private void FilterShortcutsByHashtag(Hashtag? filterHashtag)
        {
            this.CombinedShortcuts = new ObservableCollection<ShortcutViewModel>(this.Shortcuts.Concat(this.RecentShortcuts));
            var filteredShortcuts = new ObservableCollection<ShortcutViewModel>();
            if (!filterHashtag.HasValue)
            {
                foreach (var item in this.CombinedShortcuts)
                {
                    filteredShortcuts.Add(item);
                }
            }
            else
            {
                foreach (var item in this.CombinedShortcuts)
                {
                    if (item.Hashtags.Contains(filterHashtag.Value))
                    {
                        filteredShortcuts.Add(item);
                    }
                }
            }

            this.SearchResult = new ObservableCollection<ShortcutViewModel>(this.SortShortcuts(filteredShortcuts));

            // With no hashtag the label is just "#", because a Hashtag? without a value formats as
            // an empty string.
            AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ServerSettings, ActionAnalytics.ServerFilter, $"#{filterHashtag}", screens: this.Slug);
        }

        /// <summary>
        /// SelectGroup is told about this group first, even when the selected shortcut is locked.
        /// In that case the purchase flow runs instead of toggling, and isConnectAttempted is left
        /// as it was. Exceptions are logged and sent to Sentry, not rethrown; this matters because
        /// the callers in this class discard the returned task.
        /// </summary>
        public async Task ConnectSelectedShortcut(bool picker = false)
        {
            try
            {
                this.SelectGroup?.Invoke(this.ShortcutType);
                if (this.SelectedShortcut is not null && this.SelectedShortcut.IsLocked)
                {
                    this.AccountViewModel!.PurchaseAction!();
                    return;
                }

                this.isConnectAttempted = false; // Reset flag after handling toggle action.
                await this.ToggleShortcut(this, picker);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                SentrySdk.CaptureException(ex);
            }
        }

        /// <summary>
        /// A ShortcutViewModel calls this when it is picked. Picking the shortcut that is already
        /// connected or connecting is ignored unless its city changed. Any other pick clears
        /// IsConnected on the old selection, selects the new shortcut and toggles with picker true.
        /// SelectedShortcut must already be set, because the first line dereferences it.
        /// </summary>
        public void SelectShortcut(ShortcutViewModel shortcut, bool isCityChanged)
        {
            if (shortcut.Id == this.SelectedShortcut!.Id && (this.IsConnected || this.IsConnecting) && !isCityChanged)
            {
                return;
            }

            this.SelectedShortcut.IsConnected = false;
            this.SelectedShortcut = shortcut;
            _ = this.ConnectSelectedShortcut(picker: true);

            if (this.ShortcutType == ShortcutType.city)
            {
                // Only the country picker keeps a recents list. Each pick is moved into recents and
                // then saved.
                this.AddRecent(this.SelectedShortcut);
                this.StoreRecents();
            }

            // The pick is saved under the group's ShortcutType, which is where the Shortcuts
            // setter looks for it on a later start.
            this.StoreLatestShortcut();
        }

        /// <summary>
        /// Each call flips between Alphabet and Ping and re-sorts only ShortcutsToShow;
        /// SearchResult and RecentShortcuts keep their order until they are rebuilt. The analytics
        /// label is "alphabet" or "ping".
        /// </summary>
        private void SortExec()
        {
            this.ShortcutSortBy = this.ShortcutSortBy == ShortcutSortOption.Alphabet ? ShortcutSortOption.Ping : ShortcutSortOption.Alphabet;
            this.ShortcutsToShow = new ObservableCollection<ShortcutViewModel>(this.SortShortcuts(this.ShortcutsToShow));

            var sortByToAnalyticsString = new Dictionary<ShortcutSortOption, string>
            {
                { ShortcutSortOption.Alphabet, "alphabet" },
                { ShortcutSortOption.Ping, "ping" },
            };

            AnalyticsTracker.Current.SendEvent(
                CategoryAnalytics.ServerSettings,
                ActionAnalytics.ServersSorted,
                sortByToAnalyticsString.TryGetValue(this.ShortcutSortBy, out var value) ? value : "unknown",
                screens: this.Slug);
        }

        /// <summary>
        /// Reorders each shortcut's cities first, then returns a lazy ordering of toSort that
        /// callers copy into a new collection. By ping, an expanded shortcut is keyed by its
        /// selected city's cluster and any other shortcut by its own selected cluster. -1 goes last
        /// and a missing value counts as int.MaxValue, so pings 40, -1, 15 and none sort as 15, 40,
        /// none, -1. By alphabet, shortcuts are ordered by Title.
        /// </summary>
        public IEnumerable<ShortcutViewModel> SortShortcuts(ObservableCollection<ShortcutViewModel> toSort)
        {
            foreach (var item in toSort)
            {
                this.SortCities(item);
            }

            if (this.ShortcutSortBy == ShortcutSortOption.Ping)
            {
                return toSort
                .OrderBy(shortcut => shortcut.IsCitiesExpanded ? shortcut.SelectedCity?.SelectedCluster?.PingData == -1 : shortcut.SelectedCluster?.PingData == -1) // Move items with PingData == -1 to the end
                .ThenBy(shortcut => shortcut.IsCitiesExpanded ? shortcut.SelectedCity?.SelectedCluster?.PingData ?? int.MaxValue : shortcut.SelectedCluster?.PingData ?? int.MaxValue); // Sort the rest by PingData
            }
            else
            {
                return toSort
                    .OrderBy(shortcut => shortcut.Title);
            }
        }

        /// <summary>
        /// Only shortcuts shown as cities are touched. Their Cities collection is replaced with a
        /// new one, sorted either by the same ping rules as SortShortcuts or by Name.
        /// </summary>
        private void SortCities(ShortcutViewModel shortcut)
        {
            if (shortcut is null || !shortcut.IsCitiesExpanded)
            {
                return;
            }

            if (this.ShortcutSortBy == ShortcutSortOption.Ping)
            {
                var sortedCities = shortcut.Cities
                    .OrderBy(city => city.SelectedCluster?.PingData == -1)
                    .ThenBy(city => city.SelectedCluster?.PingData ?? int.MaxValue)
                    .ToList();

                shortcut.Cities = new ObservableCollection<CityViewModel>(sortedCities);
            }
            else
            {
                var sortedCities = shortcut.Cities
                    .OrderBy(city => city.Name)
                    .ToList();

                shortcut.Cities = new ObservableCollection<CityViewModel>(sortedCities);
            }
        }

        /// <summary>
        /// Moves a pick out of the main list and into the two-slot recents, so a shortcut sits in
        /// one list or the other. The working copy of Shortcuts loses the picked Id. If Enqueue
        /// hands an earlier recent back, that shortcut returns to the main list, which is then
        /// re-sorted. For example, with two recents already held, picking a third shortcut takes it
        /// out of the main list and returns one of the earlier two to it.
        /// </summary>
        private void AddRecent(ShortcutViewModel shortcut)
        {
            var newShortcuts = new ObservableCollection<ShortcutViewModel>(this.Shortcuts);

            // remove from shortcuts
            var shortcutsToRemove = newShortcuts.Where(i => i.Id == shortcut.Id);
            if (shortcutsToRemove is not null && shortcutsToRemove.Any())
            {
                // Single throws if two shortcuts share the Id; LoadRecent catches that for each Id
                // it restores.
                newShortcuts.Remove(shortcutsToRemove.Single());
            }

            this.recentShortcutsQueue.Reverse();
            if (this.recentShortcutsQueue.Contains(shortcut))
            {
                // A shortcut already among the recents is taken out, keeping the others' order, so
                // the Enqueue below adds it again at the end.
                var recentsNormalized = new List<ShortcutViewModel>(from s in this.RecentShortcuts where s != shortcut select s);
                this.recentShortcutsQueue.Clear();
                foreach (var recent in recentsNormalized)
                {
                    this.recentShortcutsQueue.Enqueue(recent);
                }
            }

            var removedFromRecent = this.recentShortcutsQueue.Enqueue(shortcut);
            if (removedFromRecent is not null)
            {
                newShortcuts.Add(removedFromRecent);
                newShortcuts = new ObservableCollection<ShortcutViewModel>(this.SortShortcuts(newShortcuts));
            }

            this.recentShortcutsQueue.Reverse();
            // Both lists are replaced with new collections, and ShortcutsToShow is pointed at the
            // new main list.
            this.RecentShortcuts = new ObservableCollection<ShortcutViewModel>(this.recentShortcutsQueue);
            this.Shortcuts = newShortcuts;
            this.ShortcutsToShow = this.Shortcuts;
        }

        [SuppressMessage("Design", "CA1031:Do not catch general exception types", Justification = "<Pending>")]
        private void StoreRecents()
        {
            // Ids are saved in RecentShortcuts order; LoadRecent reads them back.
            ShortcutsStoreLocal.StoreShortcutsIds(this.RecentShortcuts.Select(recent => recent.Id));
        }

        /// <summary>
        /// Replays the stored Ids in reverse order through AddRecent, so each restored recent
        /// leaves the main list just as a live pick would. Ids that no longer match a shortcut are
        /// skipped, and a failure on one Id is logged without stopping the rest.
        /// </summary>
        private void LoadRecent()
        {
            var recents = ShortcutsStoreLocal.LoadShortcutsIds();
            if (recents is null || !recents.Any())
            {
                return;
            }

            recents = recents.Reverse();

            this.recentShortcutsQueue.Clear();
            foreach (var recentData in recents)
            {
                try
                {
                    var recentShortcut = this.Shortcuts.SingleOrDefault(s => s.Id == recentData);
                    if (recentShortcut is not null)
                    {
                        this.AddRecent(recentShortcut);
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(e);
                }
            }
        }

        private void RecentShortcutsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Follows every change to the queue, so the flag is true whenever no recents are held.
            this.RecentsEmpty = !this.recentShortcutsQueue.Any();
        }

        /// <summary>
        /// One Id is kept per ShortcutType name, so each group type remembers its own latest pick.
        /// SelectedShortcut must not be null here.
        /// </summary>
        public void StoreLatestShortcut()
        {
            // store shortcut as latest
            var shortcutId = this.SelectedShortcut!.Id;
            ShortcutsStoreLocal.StoreSelectedShortcut(this.ShortcutType.ToString(), shortcutId);
        }

        /// <summary>
        /// Returns null for a blank stored Id or one that no longer matches a shortcut, which lets
        /// the Shortcuts setter fall back to the first shortcut.
        /// </summary>
        private ShortcutViewModel? LoadLatestShortcut()
        {
            // load latest selected shortcut
            var shortcutId = ShortcutsStoreLocal.LoadSelectedShortcut(this.ShortcutType.ToString());
            if (string.IsNullOrEmpty(shortcutId) || string.IsNullOrWhiteSpace(shortcutId))
            {
                return null;
            }

            return this.Shortcuts.FirstOrDefault(n => n.Id == shortcutId);
        }

        /// <summary>
        /// Only sends the connected analytics event; the connection flags are not changed here. The
        /// connect time is whole seconds since ActivateClicked, or 0 when that was never set; a
        /// click 12.7 seconds earlier reports 12.
        /// </summary>
        public void SetStatusConnected()
        {
            var now = DateTime.Now;
            TimeSpan? duration = this.SelectedShortcut?.ActivateClicked is not null
                        ? now - this.SelectedShortcut.ActivateClicked.Value
                        : null;
            var connectTime = duration is not null
                           ? (long)duration.Value.TotalSeconds
                           : 0;
            ShortcutAnalyticsEventHelper.SendShortcutEvent(this.SelectedShortcut, ActionAnalytics.ConnectedSuccessfully, connectTime, this.Slug, "", "");
        }

        public void SetStatusDisconnecting()
        {
            // Queued on the dispatcher, this clears the connection flags of the selected shortcut,
            // of its selected city for city lists, and of the group. SelectedShortcut, and
            // SelectedCity for expanded shortcuts, must be set when the callback runs.
            this.dispatcherQueue.TryEnqueue(() =>
            {
                this.SelectedShortcut!.IsConnected = false;
                this.SelectedShortcut.IsConnecting = false;
                if (this.SelectedShortcut.IsCitiesExpanded)
                {
                    this.SelectedShortcut.SelectedCity.IsConnected = false;
                }

                this.IsConnected = false;
                this.IsConnecting = false;
                this.IsDisonnected = true;
            });
        }

        /// <summary>
        /// Copies the group-level flags and the selected shortcut's IsConnected and IsConnecting
        /// from another group. Nothing changes when that group is null or has no selected shortcut.
        /// </summary>
        public void UpdateConnectionStatusFromOther(ShortcutsGroupViewModel tmpSelectedItem)
        {
            Logger.Log("UpdateConnectionStatusFromOther");
            Logger.Log("Other: " + tmpSelectedItem?.Title);
            if (tmpSelectedItem is not null && tmpSelectedItem.SelectedShortcut is not null)
            {
                this.IsConnected = tmpSelectedItem?.IsConnected ?? false;
                this.IsConnecting = tmpSelectedItem?.IsConnecting ?? false;
                this.IsDisonnected = tmpSelectedItem?.IsDisonnected ?? false;
                if (this.SelectedShortcut is not null)
                {
                    this.SelectedShortcut.IsConnected = tmpSelectedItem?.SelectedShortcut?.IsConnected ?? false;
                    this.SelectedShortcut.IsConnecting = tmpSelectedItem?.SelectedShortcut?.IsConnecting ?? false;
                }
            }
        }

        public string Slug
        {
            get => this.slug;
            set => this.SetProperty(ref this.slug, value);
        }

        public ShortcutType ShortcutType
        {
            get => this.shortcutType;
            set => this.SetProperty(ref this.shortcutType, value);
        }

        public ObservableCollection<ShortcutViewModel> Shortcuts
        {
            get => this.shortcuts;

            // Null input becomes an empty collection and null items are dropped. When nothing is
            // selected yet, the stored latest shortcut for this ShortcutType is selected, or else
            // the first one, which can start a pending connect through the SelectedShortcut
            // setter. Because a new collection is always stored, every assignment raises a change
            // and recomputes hasLocked.
            set
            {
                var normalizedValues = new ObservableCollection<ShortcutViewModel>(value?.Where(s => s is not null) ?? Enumerable.Empty<ShortcutViewModel>());
                this.SetProperty(ref this.shortcuts, normalizedValues);

                if (this.SelectedShortcut is null)
                {
                    var lastShortcut = this.LoadLatestShortcut() ?? this.shortcuts.FirstOrDefault();
                    this.SelectedShortcut = lastShortcut;
                }

                this.hasLocked = this.Shortcuts.Any(shortcut => shortcut.IsLocked);
                this.OnPropertyChanged(nameof(this.IsLockedGroup));
            }
        }

        public ObservableCollection<ShortcutViewModel> RecentShortcuts
        {
            get => this.recentShortcuts;
            set => this.SetProperty(ref this.recentShortcuts, value);
        }

        public ObservableCollection<ShortcutViewModel> CombinedShortcuts
        {
            get => this.combinedShortcuts;
            set => this.SetProperty(ref this.combinedShortcuts, value);
        }

        public ObservableCollection<ShortcutViewModel> ShortcutsToShow
        {
            get => this.shortcutsToShow;
            set => this.SetProperty(ref this.shortcutsToShow, value);
        }

        public bool RecentsEmpty
        {
            get => this.recentsEmpty;
            set => this.SetProperty(ref this.recentsEmpty, value);
        }

        public ObservableCollection<ShortcutViewModel> SearchResult
        {
            get => this.searchResult;
            set => this.SetProperty(ref this.searchResult, value);
        }

        public ObservableCollection<HashtagViewModel> AvailableHashtags
        {
            get => this.availableHashtags;
            set => this.SetProperty(ref this.availableHashtags, value);
        }

        /// <summary>
        /// Gets or sets the currently selected shortcut.
        /// </summary>
        public ShortcutViewModel SelectedShortcut
        {
            get => this.selectedShortcut;
            set
            {
                // The pending connect runs even when the same shortcut is assigned again, because
                // the check comes after SetProperty whether or not the value changed.
                this.SetProperty(ref this.selectedShortcut, value);
                if (this.SelectedShortcut is not null && this.isConnectAttempted)
                {
                    // If the toggle action is pending, execute it now.
                    _ = this.ConnectSelectedShortcut();
                }
            }
        }

        public AccountViewModel AccountViewModel
        {
            get => this.accountViewModel;
            set => this.SetProperty(ref this.accountViewModel, value);
        }

        public Func<ShortcutsGroupViewModel, bool, Task> ToggleShortcut { get; set; }

        /// <summary>
        /// True only when some shortcut is locked and the account has no subscription;
        /// AccountViewModel must be set.
        /// </summary>
        public bool IsLockedGroup => this.hasLocked && !this.AccountViewModel.IsSubscription;

        public System.Action NavigateThrough { get; set; }

        public string Title
        {
            get => this.title;
            set => this.SetProperty(ref this.title, value);
        }

        /// <summary>
        /// Set by SetCopy from the group's localized text, or copied from the title for
        /// OptimalLocation.
        /// </summary>
        public string Description { get; private set; }

        public string Id
        {
            get => this.id;
            set => this.SetProperty(ref this.id, value);
        }

        public string Icon
        {
            get => this.icon;
            set => this.SetProperty(ref this.icon, value);
        }

        public bool IsConnected
        {
            get => this.isConnected;
            set => this.SetProperty(ref this.isConnected, value);
        }

        public bool IsDisonnected
        {
            get => this.isDisonnected;
            set => this.SetProperty(ref this.isDisonnected, value);
        }

        public bool IsConnecting
        {
            get => this.isConnecting;
            set => this.SetProperty(ref this.isConnecting, value);
        }

        /// <summary>
        /// ConnectSelectedShortcut invokes this with the group's ShortcutType before each connect
        /// attempt.
        /// </summary>
        public Action<ShortcutType> SelectGroup { get; set; }

        public string SearchQuery
        {
            get => this.searchQuery;
            set
            {
                // Each assignment trims the value and runs a search, so SearchResult is refreshed
                // every time.
                this.SetProperty(ref this.searchQuery, value.Trim());
                this.SearchShortcut();
            }
        }

        /// <summary>
        /// Read by SortShortcuts and SortCities. Only SortExec and the base constructor assign it.
        /// </summary>
        public ShortcutSortOption ShortcutSortBy
        {
            get => this.shortcutSortBy;
            set => this.SetProperty(ref this.shortcutSortBy, value);
        }

        public ICommand SearchCommand { get; }

        public ICommand NavCommand { get; }

        public ICommand ConnectCommand { get; }

        public ICommand SortShortcutsCommand { get; }
    }
}
