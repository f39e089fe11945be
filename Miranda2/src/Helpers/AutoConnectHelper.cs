/*
 * Keeps the auto-connect setting both in memory and in the registry as a single bool value.
 */
using Infrastructure.Interfaces;

namespace Miranda2.Helpers
{
    public class AutoConnectHelper : IAutoConnectHelper
    {
        static string regKeyName = "autoconnectenabled";

        /// <summary>
        /// Stays false until LoadAutoConnectEnabled reads the stored value, because nothing loads
        /// it at construction.
        /// </summary>
        public bool IsAutoConnectEnabled { get; set; }

        /// <summary>
        /// Each toggle sets the property first and then writes the same value to the registry, so
        /// the two stay in step.
        /// </summary>
        public void EnableAutoConnect()
        {
            IsAutoConnectEnabled = true;
            global::Utils.RegistryHelper.CreateRegBoolValue(regKeyName, true, "");
        }

        public void DisableAutoConnect()
        {
            IsAutoConnectEnabled = false;
            global::Utils.RegistryHelper.CreateRegBoolValue(regKeyName, false, "");
        }

        public void LoadAutoConnectEnabled()
        {
            IsAutoConnectEnabled = global::Utils.RegistryHelper.GetBoolValue(regKeyName, "");
        }
    }
}
