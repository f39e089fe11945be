using System.Collections.Generic;

namespace Infrastructure
{
    /// <summary>
    /// The order in which a cluster's protocols are tried (the "protocols-priority" payload), by
    /// Elrator.Apps.Protocol member name; a protocol not listed comes after the listed ones.
    /// </summary>
    public class ProtocolPrioritySettings
    {
        public List<string> Protocols { get; set; } = new List<string>();

        /// <summary>
        /// The order used when no remote one is known.
        /// </summary>
        public static ProtocolPrioritySettings CreateDefault()
        {
            return new ProtocolPrioritySettings
            {
                Protocols = new List<string>
                {
                    "ProtocolWireGuard",
                    "ProtocolHysteria2",
                    "ProtocolIKEv2",
                    "ProtocolOpenVpnUdp",
                    "ProtocolOpenVpnTcp"
                }
            };
        }
    }
}
