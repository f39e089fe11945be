/*
 * Analytics event categories. Members that differ only in case, such as BUTTON and Button or VPN
 * and Vpn, are separate values, and since the category is sent by name, renaming a member changes
 * what is sent.
 */
namespace Infrastructure.Enums
{
    /// <summary>
    /// Category of an analytics event, sent by name.
    /// </summary>
    public enum CategoryAnalytics
    {
        /// <summary>
        /// None is 0, the value of any category field left unset.
        /// </summary>
        None,
        App,
        AppEnhancements,
        Application,
        BUTTON,
        Button,
        ClickButton,
        Connection,
        DESKTOP,
        Dashboard,
        EPM,
        ImportantPoint,
        MailBox,
        Privacy,
        ServerList,
        ServerSettings,
        Settings,
        SettingsSelect,
        ShowScreen,
        Signin,
        UwpAppAccounting,
        UwpAppSettings,
        VPN,
        Vpn,
        autorization,
        subscription,
        ui
    }
}
