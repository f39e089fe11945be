/*
 * Holds one WireGuard connection's settings, writes them into a tunnel config file under the
 * roaming AppData folder, and deletes those files again. GetConfigFile fills a fixed template,
 * overwrites the file at a fixed path and returns that path for the install step.
 * DeleteWireguardConfig removes every .conf file in the same folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Polly;
using VpnConnectionManagerBase;

namespace VpnConnectionManager;

public class WireguardConnectionConfiguration : IConnectionConfiguration
{
    private static readonly string configTemplate =
        "[Interface]\r\n" +
        "PrivateKey = {0}\r\n" +
        "Address = {1}\r\n" +
        "DNS = {2}\r\n" +
        "\r\n" +
        "[Peer]\r\n" +
        "PublicKey = {3}\r\n" +
        "PresharedKey = {4}\r\n" +
        "Endpoint = {5}\r\n" +
        "AllowedIPs = 0.0.0.0/0\r\n";

    // Standard DNS used when the enhanced DNS is not in effect.
    private static readonly string standardDns = "10.1.0.2,10.1.0.3";

    public const string TunnelNamePrefix = "ElraTor-WireGuard";
    public const string TunnelName = TunnelNamePrefix + "-Tunnel";

    public WireguardConnectionConfiguration(string serverAddress, int serverPort, string publicKey, string privateKey, string presharedKey,
        string address, string endpoint, string shortcutTitle, bool isEnhancersEnabled = false, string enhancedDns = "")
    {
        ServerAddress = serverAddress;
        ServerPort = serverPort;
        PublicKey = publicKey;
        PrivateKey = privateKey;
        PresharedKey = presharedKey;
        Address = address;
        Endpoint = endpoint;
        ShortcutTitle = shortcutTitle;
        IsEnhancersEnabled = isEnhancersEnabled;
        EnhancedDns = enhancedDns;
    }

    public string ServerAddress { get; }
    public int ServerPort { get; }
    public string PublicKey { get; }
    public string PrivateKey { get; }
    public string PresharedKey { get; }
    public string Address { get; }
    public string Endpoint { get; }
    public string ShortcutTitle { get; }
    public bool IsEnhancersEnabled { get; }
    public string EnhancedDns { get; }

    public string GetConfigFile()
    {
        var configFilePath = CombineWireguardConfigPath();

        // EnhancedDns is used only when enhancers are on and it is non-empty; otherwise the
        // standard list applies.
        var dnsToUse = IsEnhancersEnabled && !string.IsNullOrEmpty(EnhancedDns) ? EnhancedDns : standardDns;
        var endpointWithPort = Endpoint;
        // The port is appended only when Endpoint has no colon: endpoint "host" with port 443
        // gives "host:443", while "host:443" stays as it is. An empty Endpoint stays empty.
        if (!string.IsNullOrEmpty(Endpoint) && !Endpoint.Contains(":"))
        {
            endpointWithPort = $"{Endpoint}:{ServerPort}";
        }

        var config = string.Format(configTemplate, PrivateKey, Address, dnsToUse, PublicKey, PresharedKey, endpointWithPort);
        // WriteAllText overwrites any earlier config at the same path.
        File.WriteAllText(configFilePath, config);

        return configFilePath;
    }

    private static string CombineWireguardConfigPath()
    {
        var configFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\elrator\\wireguardconfig";
        Directory.CreateDirectory(configFolderPath);
        // This file name equals TunnelName plus ".conf", which is the name
        // StartInstallTunnelService requires.
        return Path.Combine(configFolderPath, "ElraTor-WireGuard-Tunnel.conf");
    }

    /// <summary>
    /// Deletes own WireGuard tunnel config variants.
    /// Must be called AFTER tunnel service is uninstalled, because WireGuard creates
    /// a Protect-locked copy of the config file when the service starts.
    /// </summary>
    public static void DeleteWireguardConfig()
    {
        try
        {
            var configFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\elrator\\wireguardconfig";
            if (!Directory.Exists(configFolderPath))
            {
                return;
            }

            var ownConfigPath = Path.Combine(configFolderPath, TunnelName + ".conf");

            // Every .conf file in this folder is deleted, starting with the tunnel config.
            var filesToDelete = new List<string>();
            if (File.Exists(ownConfigPath))
            {
                filesToDelete.Add(ownConfigPath);
            }

            // GetFiles returns full paths built from the same folder string, so Distinct below
            // drops the second copy of the tunnel config.
            var matchedFiles = Directory.GetFiles(configFolderPath, "*.conf");
            filesToDelete.AddRange(matchedFiles);

            foreach (var file in filesToDelete.Distinct())
            {
                // Polly's Retry(3) allows up to four attempts, with no pause between them. A file
                // that still fails throws to the outer catch, which logs once and leaves the
                // remaining files in place.
                Policy.Handle<Exception>()
                    .Retry(3)
                    .Execute(() => { if (File.Exists(file)) File.Delete(file); });
            }
        }
        catch (Exception ex)
        {
            Utils.Logger.Log("Failed to delete WireGuard config: " + ex.Message);
        }
    }
}
