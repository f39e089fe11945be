/*
 * Picks the single best cluster across a set of shortcuts and builds the view model for the
 * optimal-location group. SortedByLoadIndexAndPing gathers every shortcut's clusters, taking them
 * from its cities when the shortcut is city-expanded. It scores each cluster by weighted ping and
 * load, then writes the winner into the owning shortcut's selection state.
 * SetOptimalLocationShortcuts wraps that result in an ObservableCollection.
 */
using CommunityToolkit.Mvvm.Input;
using Infrastructure;
using Infrastructure.Tools;
using Microsoft.Extensions.Hosting;
using Microsoft.UI.Dispatching;
using ShortcutDashboard.ViewModel;
using System.Collections.ObjectModel;
using System.Linq;

namespace ShortcutDashboard
{
    public class OptimalLocationBuilder
    {
        private IHost host;
        /// <summary>
        /// Scales raw ping against load: a ping equal to this value adds exactly pingWeight to the
        /// score before the priority division.
        /// </summary>
        private readonly double PingThreshold = 50f;
        /// <summary>
        /// Taken from the thread that constructs the builder, and passed to every group view model
        /// built later.
        /// </summary>
        DispatcherQueue dispatcherQueue = DispatcherQueue.GetForCurrentThread();
        public OptimalLocationBuilder(IHost host)
        {
            this.host = host;
        }

        public List<ShortcutViewModel> SortedByLoadIndexAndPing(List<ShortcutViewModel> shortcuts, ShortcutsSettings settings)
        {
            var pingWeight = settings.PingWeight;
            var loadWeight = settings.LoadWeight;

            // Each cluster is paired with its owning shortcut so the winner can be written back.
            // Clusters with zero capacity are dropped before the load ratio divides by it.
            var optimalCluster = shortcuts
                .SelectMany(shortcut =>
                    (shortcut.IsCitiesExpanded && shortcut.Cities != null
                        ? shortcut.Cities.SelectMany(city => city.Clusters ?? Enumerable.Empty<ClusterViewModel>()) // fallback for null Clusters
                        : shortcut.Clusters ?? Enumerable.Empty<ClusterViewModel>()
                    ).Select(cluster => new { cluster, shortcut }) // Create complete anonymous object
                )
                .Where(x => x.cluster.Capacity != 0)
                .Select(x =>
                {
                    var cLoad = (double)x.cluster.LoadIndex / x.cluster.Capacity;
                    // A ping of -1 becomes int.MaxValue, so a cluster without a ping result loses
                    // to any cluster that has one.
                    var pingData = x.cluster.PingData == -1 ? int.MaxValue : x.cluster.PingData;
                    // Lower is better, and a higher Priority shrinks the score. Example: weights 1
                    // and 1, ping 25, load 30 of capacity 100, priority 2 gives (25/50 + 0.3) / 2
                    // = 0.4.
                    var weightedScore = ((pingWeight * pingData / PingThreshold) + (loadWeight * cLoad)) / x.cluster.Priority;

                    return new { x.cluster, x.shortcut, cLoad = weightedScore };
                })
                .OrderBy(x => x.cLoad)
                .FirstOrDefault();

            if (optimalCluster != null)
            {
                // Mutates the shortcut view model in place; callers see the new selection through
                // the returned reference.
                optimalCluster.shortcut.SelectedCluster = optimalCluster.cluster;
                if (optimalCluster.shortcut.IsCitiesExpanded && optimalCluster.shortcut.Cities != null)
                {
                    // The owning city is recovered by matching cluster Id, taking the first city
                    // that holds one.
                    var optimalCity = optimalCluster.shortcut.Cities
                        .FirstOrDefault(c => c.Clusters?.Any(cl => cl.Id == optimalCluster.cluster.Id) == true);

                    if (optimalCity != null)
                    {
                        optimalCluster.shortcut.SelectedCity = optimalCity;
                        optimalCity.SelectedCluster = optimalCluster.cluster;
                    }
                }

                // The list holds at most this one shortcut; nothing else is ranked or returned.
                return new List<ShortcutViewModel> { optimalCluster.shortcut };
            }

            return new List<ShortcutViewModel>(); // fallback if no valid cluster found
        }

        public ShortcutsGroupViewModel BuildOptimalLocationItem()
        {
            // The controller's ToggleShortcut method is passed as a delegate, so toggles from the
            // group go back through the controller.
            var toggleFunc = host.Resolve<ShortcutDashboardController>().ToggleShortcut;
            return new ShortcutsGroupViewModel(host, toggleFunc, dispatcherQueue);
        }

        public ObservableCollection<ShortcutViewModel> SetOptimalLocationShortcuts(ObservableCollection<ShortcutViewModel> shortcuts, ShortcutsSettings settings)
        {
            var sortedShortcuts = SortedByLoadIndexAndPing(shortcuts.ToList(), settings);
            // When no cluster qualifies, FirstOrDefault yields null, and the collection holds a
            // single null entry.
            return new ObservableCollection<ShortcutViewModel>
            {
                sortedShortcuts.FirstOrDefault(),
            };
        }
    }
}
