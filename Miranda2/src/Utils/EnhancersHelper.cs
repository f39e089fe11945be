/*
 * Holds three protection toggles, loads them from the registry at construction, and turns them
 * into a DNS server pair. Setters change only memory, so Store must be called to save them. Every
 * get and set of a toggle is logged.
 */
using Infrastructure.Interfaces;
using Utils;

namespace Miranda2.Utils
{
    public class EnhancersHelper : IEnhancersHelper
    {
        /// <summary>
        /// These registry value names must stay exactly as they are, or settings saved earlier will
        /// not be read.
        /// </summary>
        private static string adblockEnhancerRegKeyName = "enhancersenabled";
        private static string securityEnhanecerRegKeyName = "enhancerscurityenabled";
        private static string kidsModeEnhancerRegKeyName = "enhancerskidsmodeenabled";

        private bool isAdBlockEnabled;
        public bool IsAdBlockEnabled
        {
            get
            {
                Logger.Log("IsAdBlockEnabled get: " + isAdBlockEnabled.ToString());
                return isAdBlockEnabled;
            }
            set
            {
                isAdBlockEnabled = value;
                Logger.Log("IsAdBlockEnabled set to: " + isAdBlockEnabled.ToString());
            }
        }

        private bool isSecurityEnabled;
        public bool IsSecurityEnabled
        {
            get
            {
                Logger.Log("IsSecurityEnabled get: " + isSecurityEnabled.ToString());
                return isSecurityEnabled;
            }
            set
            {
                isSecurityEnabled = value;
                Logger.Log("IsSecurityEnabled set to: " + isSecurityEnabled.ToString());
            }
        }

        private bool isKidsModeEnabled;
        public bool IsKidsModeEnabled
        {
            get
            {
                Logger.Log("IsKidsModeEnabled get: " + isKidsModeEnabled.ToString());
                return isKidsModeEnabled;
            }
            set
            {
                isKidsModeEnabled = value;
                Logger.Log("IsKidsModeEnabled set to: " + isKidsModeEnabled.ToString());
            }
        }

        /// <summary>
        /// Picks one pair by priority: kids mode wins over everything, then ad blocking together
        /// with security, then security alone, then ad blocking alone, otherwise the default pair.
        /// For example, ad blocking on with security and kids mode off gives the ad-blocking pair.
        /// Turning kids mode on switches to the kids pair whatever the other two are.
        /// </summary>
        public string DnsSettings
        {
            get
            {
                // Each check goes through the logging getters, so one read of DnsSettings writes
                // several log lines.
                if(IsKidsModeEnabled)
                {
                    return "10.1.0.10,10.1.0.11";
                }
                else if(IsAdBlockEnabled && IsSecurityEnabled)
                {
                    return "10.1.0.8,10.1.0.9";
                }
                else if (IsSecurityEnabled)
                {
                    return "10.1.0.4,10.1.0.5";
                }
                else if(IsAdBlockEnabled)
                {
                    return "10.1.0.6,10.1.0.7";
                }

                return "10.1.0.2,10.1.0.3";
            }
        }

        /// <summary>
        /// Loading here means a new instance already reflects the stored toggles.
        /// </summary>
        public EnhancersHelper()
        {
            Load();
        }

        public void Store()
        {
            // Writes all three toggles every time, even those that did not change.
            RegistryHelper.CreateRegBoolValue(securityEnhanecerRegKeyName, IsSecurityEnabled, "");
            RegistryHelper.CreateRegBoolValue(adblockEnhancerRegKeyName, IsAdBlockEnabled, "");
            RegistryHelper.CreateRegBoolValue(kidsModeEnhancerRegKeyName, IsKidsModeEnabled, "");
        }

        public void Load()
        {
            IsSecurityEnabled = RegistryHelper.GetBoolValue(securityEnhanecerRegKeyName, "");
            IsAdBlockEnabled = RegistryHelper.GetBoolValue(adblockEnhancerRegKeyName, "");
            IsKidsModeEnabled = RegistryHelper.GetBoolValue(kidsModeEnhancerRegKeyName, "");
        }
    }
}
