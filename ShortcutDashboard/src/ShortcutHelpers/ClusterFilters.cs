using Elrator.Apps;
using Infrastructure;

namespace ShortcutHelpers;

/// <summary>
/// Which clusters the app can connect to, and in which order a cluster's protocols are tried.
/// </summary>
public static class ClusterFilters
{
    /// <summary>
    /// The protocols a connection manager of the app speaks: OpenVPN, IKEv2, WireGuard and
    /// sing-box's Hysteria2.
    /// </summary>
    private static readonly Protocol[] SupportedProtocols =
    {
        Protocol.ProtocolOpenVpnUdp,
        Protocol.ProtocolOpenVpnTcp,
        Protocol.ProtocolIKEv2,
        Protocol.ProtocolWireGuard,
        Protocol.ProtocolHysteria2,
    };

    public static readonly Func<Cluster, bool> SupportedNodesPredicate =
        cluster => cluster.Protocols.Any(p => SupportedProtocols.Contains(p.Protocol));

    public static readonly Func<Cluster, bool> PreferredOvpnPredicate =
        cluster => cluster.Protocols.Any(p => p.Protocol == Protocol.ProtocolOpenVpnUdp || p.Protocol == Protocol.ProtocolOpenVpnTcp);

    public static readonly Func<Cluster, bool> PreferredIkev2Predicate =
        cluster => cluster.Protocols.Any(p => p.Protocol == Protocol.ProtocolIKEv2);

    public static readonly Func<Cluster, bool> PreferredHysteria2Predicate =
        cluster => cluster.Protocols.Any(p => p.Protocol == Protocol.ProtocolHysteria2);

    public static readonly Func<Cluster, bool> PreferredWireguardPredicate =
        cluster => cluster.Protocols.Any(p => p.Protocol == Protocol.ProtocolWireGuard);

    /// <summary>
    /// The filter of the protocol chosen in the settings; shared by every group.
    /// </summary>
    public static Func<Cluster, bool> PreferredProtocolPredicate { get; set; } = SupportedNodesPredicate;

    /// <summary>
    /// The protocol's place in the priority list (names compared without case); a protocol the
    /// list doesn't name sorts after all named ones.
    /// </summary>
    public static int GetProtocolSortPriority(Protocol protocol, ProtocolPrioritySettings protocolPriorities)
    {
        var index = protocolPriorities?.Protocols?.FindIndex(name => string.Equals(name, protocol.ToString(), StringComparison.OrdinalIgnoreCase)) ?? -1;
        return index < 0 ? int.MaxValue : index;
    }
}
