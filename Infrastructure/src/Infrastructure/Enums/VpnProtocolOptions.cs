using System.ComponentModel;

namespace Infrastructure.Enums
{
    /// <summary>
    /// The protocol the user prefers. Stored in the registry as its integer, so members keep their
    /// numbers; the settings list shows and parses the descriptions.
    /// </summary>
    public enum VpnProtocolOptions
    {
        [Description("Auto")]
        Auto = 0,
        [Description("WireGuard")]
        WireGuardUdp = 1,
        [Description("WireGuard TCP")]
        WireGuardTcp = 2,
        /// <summary>
        /// The sing-box protocol (hysteria2); the only one split tunnelling works with.
        /// </summary>
        [Description("Hysteria2")]
        SingBoxTcp = 3,
        [Description("IKEv2")]
        IkeV2 = 4,
        [Description("OpenVPN")]
        OpenVpn = 5,
        [Description("VLESS")]
        VLESS = 6,
        [Description("Xray")]
        Xray = 7
    }
}
