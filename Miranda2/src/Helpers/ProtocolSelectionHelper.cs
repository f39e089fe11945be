/*
 * Keeps the chosen VPN protocol in memory and saves it to the registry as the integer value of its
 * VpnProtocolOptions member.
 */
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using System;

namespace Miranda2.Helpers
{
    public class ProtocolSelectionHelper : IProtocolSelectionHelper
    {
        private static string regKeyName = "vpnprotocol";

        public Infrastructure.Enums.VpnProtocolOptions SelectedProtocol { get; set; }
        /// <summary>
        /// Called without an argument, this stores Auto. Because the stored value is the cast
        /// integer, renumbering enum members would change what later loads return.
        /// </summary>
        public void Store(VpnProtocolOptions selectedProtocol = VpnProtocolOptions.Auto)
        {
            SelectedProtocol = selectedProtocol;
            global::Utils.RegistryHelper.CreateRegIntValue(regKeyName, (int)SelectedProtocol, "");
        }

        /// <summary>
        /// Replaces SelectedProtocol with the stored value.
        /// </summary>
        public void Load()
        {
            var protocolRegValue = global::Utils.RegistryHelper.GetIntValue(regKeyName, "");

            // Integers with no defined member, for example 99, fall back to Auto.
            SelectedProtocol = Enum.IsDefined(typeof(Infrastructure.Enums.VpnProtocolOptions), protocolRegValue)
                ? (Infrastructure.Enums.VpnProtocolOptions)protocolRegValue
                : Infrastructure.Enums.VpnProtocolOptions.Auto;
        }
    }
}
