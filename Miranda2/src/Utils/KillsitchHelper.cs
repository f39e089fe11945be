/*
 * Keeps the kill switch setting in a logged property and in the registry. The constructor loads
 * it, and enabling or disabling updates memory and registry together.
 */
using Infrastructure.Interfaces;
using Utils;

namespace Miranda2.Utils
{
    public class KillsitchHelper:IKillswitchHelper
    {
        static string regKeyName = "killswitchenabled";

        private bool isKillsitchEnabled;
        /// <summary>
        /// Each read and write is logged with the current value.
        /// </summary>
        public bool IsKillsitchEnabled
        {
            get
            {
                Logger.Log("IsKillsitchEnabled get: " + isKillsitchEnabled.ToString());
                return isKillsitchEnabled;
            }
            set
            {
                isKillsitchEnabled = value;
                Logger.Log("IsKillsitchEnabled set to: " + isKillsitchEnabled.ToString());
            }
        }

        public KillsitchHelper()
        {
            LoadKillsitchEnabled();
        }

        public void EnableKillsitch()
        {
            IsKillsitchEnabled = true;
            RegistryHelper.CreateRegBoolValue(regKeyName, true, "");
        }

        public void DisableKillsitch()
        {
            IsKillsitchEnabled = false;
            RegistryHelper.CreateRegBoolValue(regKeyName, false, "");
        }

        /// <summary>
        /// Overwrites the in-memory value with the registry value, discarding any change made
        /// through the setter but not saved.
        /// </summary>
        public void LoadKillsitchEnabled()
        {
            IsKillsitchEnabled = RegistryHelper.GetBoolValue(regKeyName, "");
        }
    }
}
