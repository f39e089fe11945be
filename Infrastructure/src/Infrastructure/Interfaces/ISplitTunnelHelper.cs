namespace Infrastructure.Interfaces
{
    /// <summary>
    /// The user's split tunnelling setting: whether it is on, and whether the listed domains go
    /// through the VPN (UseVpn) or around it.
    /// </summary>
    public interface ISplitTunnelHelper
    {
        bool IsSplitTunnelEnabled { get; }
        bool UseVpn { get; }
        void EnableSplitTunnel();
        void DisableSplitTunnel();
        void SetUseVpn();
        void SetBypassVpn();
    }
}
