/*
 * Maps a WiFiAuthAlgorithm to a localized label for the network's security protocol. The PSK
 * variants collapse to one personal label and the 802.1X and enterprise variants to one enterprise
 * label. AuthIhvStart is labelled as wired. ConvertBack is not supported.
 */
using Microsoft.UI.Xaml.Data;
using static Utils.NetworkInterfaceInfo;

namespace Miranda2.Converters.WiFiSecurityConverters;

public class WiFiAuthAlgorithmToProtocolTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // The open label is also the answer for unlisted algorithms and for non-enum input, so
        // anything unrecognized is reported as an open network.
        string open = App.CurrentApp.Locale.DashboardNetworkInfoSecurityOpen;
        return value is WiFiAuthAlgorithm w
            ? w switch
            {
                WiFiAuthAlgorithm.AuthOpen => open,
                WiFiAuthAlgorithm.AuthWep => App.CurrentApp.Locale.DashboardNetworkInfoSecurityWep,
                WiFiAuthAlgorithm.Auth80211Psk or WiFiAuthAlgorithm.AuthWpaPsk or WiFiAuthAlgorithm.AuthWpa3Psk => App.CurrentApp.Locale.DashboardNetworkInfoSecurityWpaPersonal,
                WiFiAuthAlgorithm.Auth8021x or WiFiAuthAlgorithm.AuthWpa or WiFiAuthAlgorithm.AuthWpa3Ent => App.CurrentApp.Locale.DashboardNetworkInfoSecurityWpaEnt,
                WiFiAuthAlgorithm.AuthIhvStart => App.CurrentApp.Locale.DashboardNetworkInfoSecurityWired,
                _ => App.CurrentApp.Locale.DashboardNetworkInfoSecurityOpen
            }
            : open;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
}
