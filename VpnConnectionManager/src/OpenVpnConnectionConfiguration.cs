/*
 * Builds an OpenVPN client configuration from a fixed template and keeps one file per shortcut
 * title in a folder under the roaming application data directory. CacheOpenVpnConfig fills the
 * template's four format slots and writes the file, and DeleteOpenVpnConfig removes it with
 * retries. Both find the file only through CombineOpenVpnConfigPath. That method derives the name
 * from the title and creates the folder on each call, so deleting works even if nothing was ever
 * written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infrastructure;
using Polly;
using Utils;
using Infrastructure.Enums;
using VpnConnectionManagerBase;
using System.IO;

namespace VpnConnectionManager
{
    public  class OpenVpnConnectionConfiguration : IConnectionConfiguration
    {
        #region Config
        /// <summary>
        /// Format slots: {0} is the remote host, {1} the port, {2} the driver line or blank, and
        /// {3} the DNS option lines or blank. The text also drops server-pushed IPv6 settings,
        /// routes three fixed hosts through net_gateway outside the tunnel, and carries the CA
        /// certificate and tls-auth key inline. A literal brace added here must be doubled, or
        /// string.Format throws FormatException.
        /// </summary>
        private static readonly string config =
            @"# Which device
client
setenv CLIENT_CERT 0
proto tcp
nobind
remote {0} {1} tcp-client
dev tun
dev-type tun
fast-io
keepalive 10 60
reneg-sec 604800
sndbuf 524288
rcvbuf 524288
# uncomment if your server requires a username and password
auth-user-pass
auth-nocache
# accept configs from server
pull
persist-key
persist-tun
# HMAC Hash
auth SHA256
# Encryption
cipher AES-128-CBC
verb 3

block-outside-dns
{2}
pull-filter ignore ""ifconfig-ipv6""
pull-filter ignore ""route-ipv6""

{3}

#
route analytics.vendor.example 255.255.255.255 net_gateway default
route support.vendor.example 255.255.255.255 net_gateway default
route account.vendor.example 255.255.255.255 net_gateway default
#
# this file is given by the server
<ca>
-----BEGIN CERTIFICATE-----
MIIE9zCCA9+gAwIBAgIJAMpa6h9quJ89MA0GCSqGSIb3DQEBCwUAMIGtMQswCQYD
VQQGEwJVUzELMAkGA1UECBMCQ0ExFTATBgNVBAcTDFNhbkZyYW5jaXNjbzEVMBMG
A1UEChMMRm9ydC1GdW5zdG9uMR0wGwYDVQQLExRNeU9yZ2FuaXphdGlvbmFsVW5p
dDEPMA0GA1UEAxMGbm9wYXNzMRAwDgYDVQQpEwdFYXN5UlNBMSEwHwYJKoZIhvcN
AQkBFhJtZUBteWhvc3QubXlkb21haW4wHhcNMTkwNzAxMTM1NjIzWhcNMjkwNjI4
MTM1NjIzWjCBrTELMAkGA1UEBhMCVVMxCzAJBgNVBAgTAkNBMRUwEwYDVQQHEwxT
YW5GcmFuY2lzY28xFTATBgNVBAoTDEZvcnQtRnVuc3RvbjEdMBsGA1UECxMUTXlP
cmdhbml6YXRpb25hbFVuaXQxDzANBgNVBAMTBm5vcGFzczEQMA4GA1UEKRMHRWFz
eVJTQTEhMB8GCSqGSIb3DQEJARYSbWVAbXlob3N0Lm15ZG9tYWluMIIBIjANBgkq
hkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEA35CzDp+np2zRYXAK6L7qgo+T5ud/h6Gg
eoTBIxu/qyXCIdL3eiA5ENCCK0sj3Bu1KcBUWCH9eyH7cE5+y73GUM/9Jh3oE0fc
rIwRqg1rVyGfTRLrjYWuCIT27CyePVrN0UJOd570clia2FmWX3S3ORkTSDHBQhd+
oQ+r437jVm7AA0ffBQEiY6iFP+MzhXK7hsoGeLopU8iC+dRIJHreTXbboWR77sh9
/E+2BmrpDWZjTY2nZWZjnWO40vnBNtYr7yUJBQsK553gEK0eKVgQf+7URK3/89t8
JYfx9orm1rV2UkHBwa8agJSLelEuDoA9yjAaXnIYkVWy7BwqHPpmawIDAQABo4IB
FjCCARIwHQYDVR0OBBYEFLH12h4eZNyhL0/Zke3YLj75b5ioMIHiBgNVHSMEgdow
gdeAFLH12h4eZNyhL0/Zke3YLj75b5iooYGzpIGwMIGtMQswCQYDVQQGEwJVUzEL
MAkGA1UECBMCQ0ExFTATBgNVBAcTDFNhbkZyYW5jaXNjbzEVMBMGA1UEChMMRm9y
dC1GdW5zdG9uMR0wGwYDVQQLExRNeU9yZ2FuaXphdGlvbmFsVW5pdDEPMA0GA1UE
AxMGbm9wYXNzMRAwDgYDVQQpEwdFYXN5UlNBMSEwHwYJKoZIhvcNAQkBFhJtZUBt
eWhvc3QubXlkb21haW6CCQDKWuofarifPTAMBgNVHRMEBTADAQH/MA0GCSqGSIb3
DQEBCwUAA4IBAQDFb+L+pLi5kUYQNNrNfeZwFhRih9ODAceS3hsE3I4zZIHf9S1V
T22CN2/5UwlPonUAWrgoPS/3YM/71AGTzW364Il8qrDcK1kQAr1mdFWbE0BaLsT1
4I6uQugDcxhYG+MX8F/aHI5lVjM4cqwv65zSZHp6OXo5xkeqbakNoANNvC6lhy5w
94p8MnyuyOLUOlSD1IQl29Mt5y0RjWjz0LKzKeG4V4jPY1MzKCmZSejEo/eevQIE
8Y9Fn4N7EIF1n64K1iFL57z8gMh7Rq+rOUkA4XLMxFwuFO1saBLarrEkYP6RsYWw
vyabmsX236jU069b10SXsMECKSNkEHtbZUhR
-----END CERTIFICATE-----
</ca>
key-direction 1
<tls-auth>
#
# 2048 bit OpenVPN static key
#
-----BEGIN OpenVPN Static key V1-----
<OPENVPN_STATIC_KEY_PLACEHOLDER>
-----END OpenVPN Static key V1-----
</tls-auth>";
        #endregion
        
        /// <summary>
        /// Writes the .ovpn file named after the shortcut title and returns its path. DNS lines
        /// are written only when enchancersEnabled is true and enhancersSettings is non-empty.
        /// </summary>
        public static string CacheOpenVpnConfig(string shortcutTitle, string address, string port = "443", DriverOptions selectedDriver = DriverOptions.Wintun, bool enchancersEnabled = false, string enhancersSettings = "")
        {

            var ovpnConfigFilePath = CombineOpenVpnConfigPath(shortcutTitle);

            var dnsString = string.Empty;

            if (!string.IsNullOrEmpty(enhancersSettings))
            {
                try
                {
                    // Items are split on commas with no trimming, so "a,b" yields "a" and "b", and
                    // each becomes its own dhcp-option DNS line, joined by CRLF.
                    var dnsEnum = enhancersSettings.Split(",");

                    dnsString = string.Join("\r\n", dnsEnum.Select(x => $"dhcp-option DNS {x}"));

                }
                catch (Exception ex)
                {
                    // On failure dnsString stays empty, so the file is still written, just without
                    // DNS lines.
                    Logger.Log($"Error while parsing enhancers settings");
                }
               
            }

          
            // WriteAllText replaces any earlier file for the same title; any driver but Wintun
            // leaves slot {2} empty.
            File.WriteAllText(ovpnConfigFilePath, string.Format(config, address, port, selectedDriver==DriverOptions.Wintun?"windows-driver wintun":"", enchancersEnabled ? dnsString  : ""));

            return ovpnConfigFilePath;
        }

        public static void DeleteOpenVpnConfig(string shortcutTitle)
        {
            try
            {
                var ovpnConfigFilePath = CombineOpenVpnConfigPath(shortcutTitle);

                // Polly runs the action once and then retries up to three more times, immediately,
                // on any exception. If the last attempt also fails, the exception reaches the
                // catch below and is only logged, so the caller is not told the delete failed.
                Policy
                    .Handle<Exception>()
                    .Retry(3)
                    .Execute(() => { 
                        // A missing file is not an error; the action then does nothing.
                        if(File.Exists(ovpnConfigFilePath))
                        {
                            File.Delete(ovpnConfigFilePath);
                        }

                    });
            }
            catch(Exception ex)
            {
                Logger.Log(ex);
            }
            
        }

        /// <summary>
        /// Cuts the first dhcp-option DNS line at its first comma: everything from the comma to the
        /// line end is replaced by a newline. So "dhcp-option DNS a,b" plus a newline becomes
        /// "dhcp-option DNS a" plus two newlines, while text with no such line or no comma on it is
        /// returned unchanged.
        /// </summary>
        private static string FixOpenVpnDnsConfig(string config)
        {
            var indexdhcpDNS = config.IndexOf("dhcp-option DNS");

            if (indexdhcpDNS >= 0)
            {
                var indexDhcpEnd = config.IndexOf("\n", indexdhcpDNS);

                // at the end may be zero or one comma ',' use whichever
                var indexDhcpComma = config.IndexOf(",", indexdhcpDNS, indexDhcpEnd - indexdhcpDNS);
                if (indexDhcpComma >= 0)
                {
                    // replave ',' by '\n'
                    return config.Remove(indexDhcpComma, indexDhcpEnd - indexDhcpComma).Insert(indexDhcpComma, "\n");
                }
            }

            return config;
        }

        /// <summary>
        /// The path depends on the title alone, so DeleteOpenVpnConfig finds the file
        /// CacheOpenVpnConfig wrote.
        /// </summary>
        private static string CombineOpenVpnConfigPath(string shortcutTitle)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\elrator\ovpnconfig";

            Directory.CreateDirectory(path);
            // Drops backslash, slash, colon, asterisk, double quote, angle brackets, pipe and
            // space, so "My VPN: Home" becomes MyVPNHome.ovpn; titles that differ only in those
            // characters share one file.
            var filename = new string(shortcutTitle.ToCharArray().Where(c => !@"\/:*""<>| ".Contains(c)).ToArray());

            var fullPath = path + @"\" + filename + ".ovpn";

            return fullPath;
        }

    }
}
