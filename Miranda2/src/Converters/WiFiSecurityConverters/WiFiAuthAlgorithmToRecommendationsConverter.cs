/*
 * Maps a WiFiAuthAlgorithm to localized advice on protecting the connection. Open and WEP networks
 * get the same urgent text, PSK variants a recommendation, enterprise variants an extra-protection
 * text and AuthIhvStart the wired text. ConvertBack is not supported.
 */
using Microsoft.UI.Xaml.Data;
using static Utils.NetworkInterfaceInfo;

namespace Miranda2.Converters.WiFiSecurityConverters;

public class WiFiAuthAlgorithmToRecommendationsConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // The urgent text is also the fallback, so unlisted algorithms and non-enum input are
        // treated as the riskiest case.
        string urge = App.CurrentApp.Locale.DashboardNetworkInfoProtectConnectionUrge;
        return value is WiFiAuthAlgorithm w
            ? w switch
            {
                WiFiAuthAlgorithm.AuthOpen => urge,
                WiFiAuthAlgorithm.AuthWep => App.CurrentApp.Locale.DashboardNetworkInfoProtectConnectionUrge,
                WiFiAuthAlgorithm.Auth80211Psk or WiFiAuthAlgorithm.AuthWpaPsk or WiFiAuthAlgorithm.AuthWpa3Psk => App.CurrentApp.Locale.DashboardNetworkInfoProtectConnectionRecommend,
                WiFiAuthAlgorithm.Auth8021x or WiFiAuthAlgorithm.AuthWpa or WiFiAuthAlgorithm.AuthWpa3Ent => App.CurrentApp.Locale.DashboardNetworkInfoProtectConnectionExtra,
                WiFiAuthAlgorithm.AuthIhvStart => App.CurrentApp.Locale.DashboardNetworkInfoProtectConnectionWired,
                _ => urge
            }
            : urge;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
}
