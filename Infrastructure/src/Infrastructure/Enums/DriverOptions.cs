using System.ComponentModel;

namespace Infrastructure.Enums
{
    /// <summary>
    /// The network driver OpenVPN runs on. Stored in the registry as its integer; the settings list
    /// shows and parses the descriptions.
    /// </summary>
    public enum DriverOptions
    {
        [Description("TAP")]
        UserLand = 0,
        [Description("WinTun")]
        Wintun = 1
    }
}
