/*
 * Builds a sing-box JSON configuration for one Hysteria2 server and writes it to a new file under
 * the roaming application-data folder. GetConfigFile fills a fixed template by plain string
 * replacement. The server address, port, escaped password and TLS name go into the outbound, and
 * two DNS addresses come from the enhancer settings or a built-in pair. The route object comes
 * from SplitTunnelSingBoxConfigurationManager, using the split-tunnel helper's two flags. Each
 * call writes a separately named file and returns its path.
 */
using Infrastructure.Interfaces;
using System;
using System.IO;
using System.Linq;
using VpnConnectionManager;
using VpnConnectionManagerBase;

namespace VpnConnectionManager
{
    /// <summary>
    /// Represents a connection configuration using sing-box.
    /// </summary>
    public class SingBoxConnectionConfiguration : IConnectionConfiguration
    {
        private static readonly string config = @"
        {
          ""dns"": {
            ""servers"": [
              {
                ""tag"": ""local_dns"",
                ""address"": ""local"",
                ""detour"": ""direct""
              },
              {
                ""tag"": ""elrator_dns_main"",
                ""address"": ""{dns1}"",
                ""detour"": ""hysteria-out"",
                ""strategy"": ""ipv4_only""
              },
              {
                ""tag"": ""elrator_dns_slave"",
                ""address"": ""{dns2}"",
                ""detour"": ""hysteria-out"",
                ""strategy"": ""ipv4_only""
              }
              ],
              ""rules"": [{
                ""domain_suffix"": "".api-gateway.example"",
                ""server"": ""local_dns""
              }],
              ""final"": ""elrator_dns_main""
          },
          ""inbounds"": [
            {
              ""type"": ""tun"",
              ""tag"": ""tun-in"",
              ""interface_name"": ""ipv4-tun"",
              ""address"": [
                ""172.18.0.1/30""
              ],
              ""auto_route"": true,
              ""strict_route"": true,
              ""sniff"": true,
              ""stack"": ""system"",
              ""route_address"": [
                ""0.0.0.0/1"",
                ""128.0.0.0/1"",
                ""10.1.0.0/26""
              ]
            }
          ],
          ""outbounds"": [
            {
            ""type"": ""hysteria2"",
            ""tag"": ""hysteria-out"",
            ""server"": ""{0}"",
            ""server_port"": {1},
            ""password"": ""{2}"",
            ""tls"": {
              ""enabled"": true,
              ""server_name"": ""{3}""
              }
            },
            {
              ""type"": ""direct"",
              ""tag"": ""direct""
            }
          ],
          ""route"": {route},
          ""log"": {
            ""level"": ""warn""
          }
        }";

        /// <summary>
        /// Comma-separated pair that GetConfigFile splits into {dns1} and {dns2}.
        /// </summary>
        private static readonly string standardDns = "10.1.0.2,10.1.0.3";

        /// <summary>
        /// Together with enhancersSettings, decides whether the built-in DNS pair is replaced.
        /// </summary>
        private bool isEnhancersEnabled;
        private string enhancersSettings;

        ISplitTunnelHelper splitTunnelHelper;

        public string ServerAddress { get; }
        public long ServerPort { get; }
        public string ServerName { get; }
        
        public string ShortcutTitle { get; }

        public SingBoxConnectionConfiguration(string serverAddress, long serverPort, string serverName, string shortcutTitle, ISplitTunnelHelper splitTunnelHelper, bool isEnhancersEnabled = false, string ehancersSettings = "")
        {
            ServerAddress = serverAddress;
            ServerPort = serverPort;
            ServerName = serverName;
            ShortcutTitle = shortcutTitle;
            this.splitTunnelHelper = splitTunnelHelper;
            this.isEnhancersEnabled = isEnhancersEnabled;
            enhancersSettings = ehancersSettings;
        }

        /// <summary>
        /// Retrieves the configuration file for the connection.
        /// </summary>
        /// <returns>The path to the configuration file.</returns>
        public string GetConfigFile(string password)
        {
            var path = CombineSingBoxConfigPath(ShortcutTitle);
            // A replacement list needs at least two comma-separated entries, because dnss[1] is
            // read unconditionally. Entries are not trimmed, so "x, y" puts " y" into dns2, and
            // entries after the second are ignored.
            var dns = isEnhancersEnabled && !string.IsNullOrEmpty(enhancersSettings) ? enhancersSettings : standardDns;
            var dnss = dns.Split(',');

            // Both helper flags are read only now, so a later change affects only the next file
            // generated.
            var rules = SplitTunnelSingBoxConfigurationManager.GenerateRulesConfig(splitTunnelHelper.IsSplitTunnelEnabled, splitTunnelHelper.UseVpn);
            // The password has quotes and backslashes escaped; other values are inserted verbatim
            // without JSON escaping, so a quote or backslash in the names would produce invalid JSON.
            var str = config.Replace("{0}", ServerAddress)
                .Replace("{1}", ServerPort.ToString())
                .Replace("{2}", password.Replace("\\", "\\\\").Replace("\"", "\\\""))
                .Replace("{3}", ServerName)
                .Replace("{dns1}", dnss[0])
                .Replace("{dns2}", dnss[1])
                .Replace("{route}", rules);

            // WriteAllText creates or overwrites the file; SingBoxVpnConnectionManager starts
            // sing-box with this path and deletes the file when stopping.
            File.WriteAllText(path, str);
            return path;
        }

        private string CombineSingBoxConfigPath(string shortcutTitle)
        {
            // CreateDirectory does nothing if the folder exists, so no check is needed on each
            // call.
            var folderDirector = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\elrator\\singboxconfig";
            Directory.CreateDirectory(folderDirector);
            // Only these nine characters are removed; the rest of the title is kept as is.
            var invalidChars = new[] { '\\', '/', ':', '*', '"', '<', '>', '|', ' ' };
            var safeShortcutTitle = new string(shortcutTitle.ToCharArray()
                .Where(c => !invalidChars.Contains(c))
                .ToArray());
            // The suffix is local time down to ten-thousandths of a second, 18 digits, so a title
            // "My VPN" gives "MyVPN" followed by those digits and ".json".
            var configFilePath = $"{folderDirector}\\{safeShortcutTitle}{DateTime.Now.ToString("yyyyMMddHHmmssffff")}.json";

            return configFilePath;
        }
    }
}
