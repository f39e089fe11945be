using Utils;

namespace ShortcutHelpers;

/// <summary>
/// Keeps the dashboard's choices between runs in the user's registry: the recent shortcuts, the
/// last shortcut picked per group type, the selected group and the connected session.
/// </summary>
public static class ShortcutsStoreLocal
{
    private const string SubKey = "Shortcuts";
    private const string RecentsKey = "recents";
    private const string SelectedGroupKey = "selectedGroup";
    private const string ConnectedClusterKey = "connectedClusterId";
    private const string ConnectedHostnameKey = "connectedHostname";
    private const string ConnectedProtocolKey = "connectedProtocol";

    public static void StoreShortcutsIds(IEnumerable<string> ids)
    {
        RegistryHelper.CreateRegMultiStringValue(RecentsKey, ids.ToArray(), SubKey);
    }

    /// <summary>
    /// The ids in the order they were stored, or null when none are stored.
    /// </summary>
    public static IEnumerable<string> LoadShortcutsIds()
    {
        return RegistryHelper.GetMultiStringValue(RecentsKey, SubKey);
    }

    public static void StoreSelectedShortcut(string groupType, string shortcutId)
    {
        RegistryHelper.CreateRegStringValue("selected_" + groupType, shortcutId, SubKey);
    }

    public static string LoadSelectedShortcut(string groupType)
    {
        return RegistryHelper.GetStringValue("selected_" + groupType, SubKey);
    }

    public static void StoreSelectedGroup(string groupType)
    {
        RegistryHelper.CreateRegStringValue(SelectedGroupKey, groupType, SubKey);
    }

    public static string LoadSelectedGroup()
    {
        return RegistryHelper.GetStringValue(SelectedGroupKey, SubKey);
    }

    /// <summary>
    /// Remembers the live WireGuard session, so the next launch can adopt it.
    /// </summary>
    public static void StoreConnectedInfo(string clusterId, string hostname, string protocol)
    {
        RegistryHelper.CreateRegStringValue(ConnectedClusterKey, clusterId, SubKey);
        RegistryHelper.CreateRegStringValue(ConnectedHostnameKey, hostname, SubKey);
        RegistryHelper.CreateRegStringValue(ConnectedProtocolKey, protocol, SubKey);
    }

    /// <summary>
    /// Empty strings when no session is stored.
    /// </summary>
    public static (string ClusterId, string Hostname, string Protocol) LoadConnectedInfo()
    {
        return (RegistryHelper.GetStringValue(ConnectedClusterKey, SubKey),
            RegistryHelper.GetStringValue(ConnectedHostnameKey, SubKey),
            RegistryHelper.GetStringValue(ConnectedProtocolKey, SubKey));
    }

    public static void ClearConnectedInfo()
    {
        StoreConnectedInfo(string.Empty, string.Empty, string.Empty);
    }
}
