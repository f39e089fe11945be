using Infrastructure.Enums;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// The connection state and the connected shortcut as the dashboard shows them.
    /// </summary>
    public interface IConnectionInfoPanelViewModel
    {
        string ConnectedShortcutTitle { get; set; }
        ShortcutType ConnectedShortcutType { get; set; }
        string ConnectedShortcutProtocolDebug { get; set; }
        bool IsConnected { get; set; }
        bool IsConnecting { get; set; }
        bool IsDisconnected { get; set; }
        bool IsDebugMenuEnabled { get; set; }
    }
}
