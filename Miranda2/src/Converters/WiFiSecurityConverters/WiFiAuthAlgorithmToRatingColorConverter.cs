/*
 * Colours the Wi-Fi security rating in three tiers by authentication algorithm. WEP and all PSK
 * variants share the middle tier. The enterprise variants and AuthIhvStart share the top tier.
 * Open networks sit in the bottom tier with every unrecognized input. ConvertBack is not
 * supported, so the converter is for one-way bindings.
 */
using Microsoft.UI.Xaml.Media;
using Microsoft.UI;
using Microsoft.UI.Xaml.Data;
using static Utils.NetworkInterfaceInfo;

namespace Miranda2.Converters.WiFiSecurityConverters;

public class WiFiAuthAlgorithmToRatingColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // Created before the switch because the open arm, the default arm and the non-enum branch
        // all return this red brush; other arms allocate a new brush on each call.
        SolidColorBrush red = new(ColorHelper.FromArgb(255, 230, 64, 53));
        return value is WiFiAuthAlgorithm w
            ? w switch
            {
                WiFiAuthAlgorithm.AuthOpen => red,                                        // Open = Red
                WiFiAuthAlgorithm.AuthWep => new(ColorHelper.FromArgb(255, 252, 209, 56)),// WEP = Yellow
                WiFiAuthAlgorithm.Auth80211Psk or WiFiAuthAlgorithm.AuthWpaPsk or WiFiAuthAlgorithm.AuthWpa3Psk => new(ColorHelper.FromArgb(255, 252, 209, 56)),// WPA/WPA2/WPA3-PSK = Yellow
                WiFiAuthAlgorithm.Auth8021x or WiFiAuthAlgorithm.AuthWpa or WiFiAuthAlgorithm.AuthWpa3Ent => new(ColorHelper.FromArgb(255, 135, 197, 63)),// WPA/WPA2/WPA3-Ent = Green
                WiFiAuthAlgorithm.AuthIhvStart => new(ColorHelper.FromArgb(255, 135, 197, 63)),// Wired = Green
                _ => red
            }
            : red;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotImplementedException();
}
