/*
 * Declares the connection states and an async contract to connect with a configuration and
 * shortcut id, disconnect, and read status or a status log, plus one settable callback for each of
 * the five states.
 */
using System;
using System.Threading.Tasks;

namespace VpnConnectionManagerBase
{
    public enum VpnConnectionStatus
    {
        /// <summary>
        /// Listed first, so it has value 0 and is what default(VpnConnectionStatus) yields.
        /// </summary>
        Disconnected,
        Disconnecting,
        Connected,
        Connecting,
        Error
    }

    public interface IVpnConnectionManager
    {
        Task Connect(IConnectionConfiguration connectionConfiguration, string shortcutId);
        Task Disconnect();
        Task<VpnConnectionStatus> GetStatus();
        Task<string> GetStatusLog();

        Action SetStatusConnecting { get; set; }
        Action SetStatusConnected { get; set; }
        Action SetStatusDisconnecting { get; set; }
        Action SetStatusDisconnected { get; set; }
        Action SetStatusError { get; set; }
    }
}
