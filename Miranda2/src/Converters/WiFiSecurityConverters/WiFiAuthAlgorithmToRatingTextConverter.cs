/*
 * Maps a WiFiAuthAlgorithm to a localized rating word in four steps: poor for open, weak for WEP,
 * basic for the PSK family, and good for the enterprise variants and AuthIhvStart. ConvertBack is
 * not supported.
 */
using Microsoft.UI.Xaml.Data;
using static Utils.NetworkInterfaceInfo;

namespace Miranda2.Converters.WiFiSecurityConverters;

public class WiFiAuthAlgorithmToRatingTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // The poor rating doubles as the fallback, so an unlisted algorithm or a non-enum value is
        // rated poor.
        string poor = App.CurrentApp.Locale.DashboardNetworkInfoSecurityIsPoor;
        return value is WiFiAuthAlgorithm w
            ? w switch
            {
                WiFiAuthAlgorithm.AuthOpen => poor, //Poor
                WiFiAuthAlgorithm.AuthWep => App.CurrentApp.Locale.DashboardNetworkInfoSecurityIsWeak, //WEP = Weak
                WiFiAuthAlgorithm.Auth80211Psk or WiFiAuthAlgorithm.AuthWpaPsk or WiFiAuthAlgorithm.AuthWpa3Psk => App.CurrentApp.Locale.DashboardNetworkInfoSecurityIsBasic, //WPA-PSK = Basic
                WiFiAuthAlgorithm.Auth8021x or WiFiAuthAlgorithm.AuthWpa or WiFiAuthAlgorithm.AuthWpa3Ent => App.CurrentApp.Locale.DashboardNetworkInfoSecurityIsGood,
                WiFiAuthAlgorithm.AuthIhvStart => App.CurrentApp.Locale.DashboardNetworkInfoSecurityIsGood,
                _ => poor
            }
            : poor;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
}
