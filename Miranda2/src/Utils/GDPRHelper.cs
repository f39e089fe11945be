/*
 * Saves whether analytics are allowed as a registry bool.
 */
using Infrastructure.Interfaces;
using Utils;

namespace Miranda2.Utils
{
    public class GDPRHelper:IGDPRHelper
    {
        static string regKeyName = "analyticsenabled";

        /// <summary>
        /// Enable and Disable write only the registry. This property changes only when
        /// LoadAnalyticsEnabled runs, and nothing here calls it at construction.
        /// </summary>
        public bool IsAnalyticsAlloved { get; set; }

        public void EnableAnalytics()
        {
            RegistryHelper.CreateRegBoolValue(regKeyName, true, "");
        }

        public void DisableAnalytics()
        {
            RegistryHelper.CreateRegBoolValue(regKeyName, false, "");
        }

        public void LoadAnalyticsEnabled()
        {
            IsAnalyticsAlloved = RegistryHelper.GetBoolValue(regKeyName, "");
        }
    }
}
