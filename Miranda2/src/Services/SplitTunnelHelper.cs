using Infrastructure.Interfaces;
using Utils;

namespace Miranda2.Services;

/// <summary>
/// Whether split tunnelling is on, and whether the listed domains go through the VPN or around
/// it; both are kept in the registry. The sing-box configuration reads them on connect.
/// </summary>
public class SplitTunnelHelper : ISplitTunnelHelper
{
    static readonly string enabledRegKeyName = "splittunnelenabled";
    static readonly string useVpnRegKeyName = "splittunnelusevpn";

    public bool IsSplitTunnelEnabled { get; private set; }

    public bool UseVpn { get; private set; }

    public SplitTunnelHelper()
    {
        IsSplitTunnelEnabled = RegistryHelper.GetBoolValue(enabledRegKeyName, "");
        UseVpn = RegistryHelper.GetBoolValue(useVpnRegKeyName, "");
    }

    public void EnableSplitTunnel()
    {
        IsSplitTunnelEnabled = true;
        RegistryHelper.CreateRegBoolValue(enabledRegKeyName, true, "");
    }

    public void DisableSplitTunnel()
    {
        IsSplitTunnelEnabled = false;
        RegistryHelper.CreateRegBoolValue(enabledRegKeyName, false, "");
    }

    public void SetUseVpn()
    {
        UseVpn = true;
        RegistryHelper.CreateRegBoolValue(useVpnRegKeyName, true, "");
    }

    public void SetBypassVpn()
    {
        UseVpn = false;
        RegistryHelper.CreateRegBoolValue(useVpnRegKeyName, false, "");
    }
}
