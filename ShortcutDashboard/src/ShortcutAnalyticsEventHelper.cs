/*
 * Builds one connection-category analytics event from a selected shortcut view model and hands it
 * to the shared tracker, taking details from the shortcut, its selected cluster and its selected
 * city, and passing the caller's screens, source location and fail log through unchanged.
 */
using Analytics;
using Infrastructure.Enums;
using ShortcutDashboard.ViewModel;

namespace ShortcutDashboard
{
    /// <summary>
    /// Holds no state; callers use its static method directly.
    /// </summary>
    public class ShortcutAnalyticsEventHelper
    {
        /// <summary>
        /// A null shortcut sends nothing. Premium maps to "paid", anything else to "free".
        /// </summary>
        public static void SendShortcutEvent(ShortcutViewModel selectedShortcut, ActionAnalytics actionAnalytics, long? value = null, string screens = "", string sourceLocation = "", string failLog = "")
        {
            if (selectedShortcut != null)
            {
                // The label joins slug and city only when cities are expanded, so slug "de" with
                // EngCity "Berlin" gives "de-Berlin", else "de"; hashtags ["a","b"] become "#a
                // #b", and null hashtags become an empty string.
                AnalyticsTracker.Current.SendEvent(
                    CategoryAnalytics.Connection,
                    actionAnalytics,
                    selectedShortcut?.IsPremium == true ? "paid" : "free",
                    value,
                    StartAppType.Unknown,
                    screens,
                    failLog,
                    false,
                    selectedShortcut?.SelectedCluster?.SelectedProtocol.Protocol.ToString(),
                    sourceLocation,
                    selectedShortcut?.SelectedCluster?.Id,
                    selectedShortcut?.Slug + (selectedShortcut?.IsCitiesExpanded == true && selectedShortcut?.SelectedCluster?.EngCity != null ? "-" + selectedShortcut.SelectedCluster.EngCity : string.Empty),
                    selectedShortcut?.SelectedCluster?.PingData.ToString(),
                    string.Join(" ", selectedShortcut?.Hashtags?.Select(e => $"#{e}") ?? Enumerable.Empty<string>()),
                    selectedShortcut?.SelectedCity?.IsFastest == true ? "Fastest" : string.Empty
                );
            }
        }
    }
}
