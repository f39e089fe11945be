/*
 * Keeps the chosen driver in memory and saves it to the registry as the integer value of its
 * DriverOptions member.
 */
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using System;

namespace Miranda2.Helpers
{
    public class DriverSelectionHelper : IDriverSelectionHelper
    {
        private static string regKeyName = "driver";

        public Infrastructure.Enums.DriverOptions SelectedDriver { get; set; }

        /// <summary>
        /// Called without an argument, this stores UserLand. Because the stored value is the cast
        /// integer, renumbering enum members would change what later loads return.
        /// </summary>
        public void Store(DriverOptions selectedDriver = DriverOptions.UserLand)
        {
            SelectedDriver = selectedDriver;
            global::Utils.RegistryHelper.CreateRegIntValue(regKeyName, (int)SelectedDriver, "");
        }

        /// <summary>
        /// Overwrites SelectedDriver with the value the registry holds.
        /// </summary>
        public void Load()
        {
            var driverRegValue = global::Utils.RegistryHelper.GetIntValue(regKeyName, "");
            // Any integer that isn't a defined member, such as a stray 99, falls back to UserLand.
            SelectedDriver = Enum.IsDefined(typeof(Infrastructure.Enums.DriverOptions), driverRegValue)
                ? (Infrastructure.Enums.DriverOptions)driverRegValue
                : Infrastructure.Enums.DriverOptions.UserLand;
        }
    }
}
