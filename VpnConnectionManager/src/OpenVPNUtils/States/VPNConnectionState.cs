namespace OpenVPNUtils.States
{
    /// <summary>
    ///     The current state of a connection.
    /// </summary>
    public enum VPNConnectionState
    {
        /// <summary>
        /// Maps to VpnConnectionStatus.Connecting in GetStatus.
        /// </summary>
        Initializing,
        Running,
        Stopping,
        Stopped,
        Error
    }
}
