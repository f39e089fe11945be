/*
 * Finds the machine's active network connection and describes it as a NetworkInfo: name, adapter
 * type, IPv4 addresses, DHCP flag, gateways and security type. GetActiveNetworkInfo walks the
 * interface list, keeps the first usable Wi-Fi or Ethernet adapter, and for Wi-Fi asks the native
 * WLAN API through GetWiFiData and GetAuthAlgorithm. When that path throws, it falls back to
 * parsing netsh text with GetWiFiDataBackup and MapAuthTypeToEnum. The methods are static and
 * share no state, so every call reads the system afresh.
 */
using Infrastructure.Interfaces;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;


namespace Utils;

public class NetworkInterfaceInfo
{
    /// <summary>
    /// GetNetworkAdapterType returns Other for any type besides Ethernet and Wireless80211. Unknown
    /// appears only in the placeholder that GetActiveNetworkInfo returns when nothing matches.
    /// </summary>
    public enum NetworkAdapterType
    {
        Unknown,
        WiFi,
        Ethernet,
        Other
    }

    /// <summary>
    /// Wired is not a Wi-Fi algorithm; GetActiveNetworkInfo sets it for Ethernet adapters. Because
    /// the alias names share values, turning a value back into its name may give either spelling.
    /// </summary>
    public enum WiFiAuthAlgorithm
    {
        Unknown,
        Open,
        WEP,
        WPA_Enterprise,
        WPA_Personal,
        WPA2_Enterprise,
        WPA2_Personal,
        WPA3_Personal,
        WPA3_Enterprise,
        Wired,

        // The same values under the names of the native DOT11_AUTH_ALGO_* members, as the app's
        // Wi-Fi security converters spell them.
        AuthOpen = Open,
        AuthWep = WEP,
        AuthWpa = WPA_Enterprise,
        AuthWpaPsk = WPA_Personal,
        Auth8021x = WPA2_Enterprise,
        Auth80211Psk = WPA2_Personal,
        AuthWpa3Psk = WPA3_Personal,
        AuthWpa3Ent = WPA3_Enterprise,
        AuthIhvStart = Wired
    }

    public class NetworkInfo
    {
        public string Name { get; set; }
        public NetworkAdapterType AdapterType { get; set; }
        /// <summary>
        /// From a matched adapter this holds only IPv4 addresses in dotted form, at least one of
        /// them; the placeholder holds a single empty string.
        /// </summary>
        public string[] IPAddresses { get; set; } // If empty, means no IPv4
        /// <summary>
        /// True when the adapter lists at least one DHCP server address. A null collection makes
        /// the comparison false.
        /// </summary>
        public bool DhcpEnabled { get; set; }
        /// <summary>
        /// Holds every gateway address as text, which can include IPv6 gateways as well as IPv4.
        /// </summary>
        public string[] DefaultGateway { get; set; }
        public WiFiAuthAlgorithm ProtectionType { get; set; }
    }

    /// <summary>
    /// Returns the first Up Wi-Fi or Ethernet adapter that has both a gateway and an IPv4 address,
    /// in enumeration order. It never returns null; on no match or error it returns a placeholder
    /// whose arrays each hold one empty string.
    /// </summary>
    public static NetworkInfo GetActiveNetworkInfo(INetworkInterfaceHelper networkInterfaceHelper = null)
    {
        {
            // An exception anywhere in the loop ends the whole search, so later adapters are not
            // tried and the placeholder is returned.
            try
            {
                // A caller can pass a helper to supply the interface list; with null the system
                // list is used.
                var networkInterfaces = networkInterfaceHelper != null
                    ? networkInterfaceHelper.GetAllNetworkInterfaces()
                    : NetworkInterface.GetAllNetworkInterfaces();

                foreach (var networkInterface in networkInterfaces)
                {
                    if (networkInterface.OperationalStatus != OperationalStatus.Up)
                        continue;

                    // Loopback, tunnel and every other interface type are skipped even when up and
                    // routed.
                    if (networkInterface.NetworkInterfaceType != NetworkInterfaceType.Wireless80211 &&
                        networkInterface.NetworkInterfaceType != NetworkInterfaceType.Ethernet)
                        continue;

                    var ipProperties = networkInterface.GetIPProperties();

                    // Gateways of any address family count, so an adapter with only an IPv6
                    // gateway still passes this check.
                    var gateways = ipProperties.GatewayAddresses.Select(g => g.Address.ToString()).ToArray();
                    // Adapters without a gateway, such as host-only links, are not treated as the
                    // active connection.
                    if (gateways.Length == 0)
                        continue; // skip if no gateway

                    var ipAddresses = ipProperties.UnicastAddresses
                        .Where(ua => ua.Address.AddressFamily == AddressFamily.InterNetwork)
                        .Select(ua => ua.Address.ToString())
                        .ToArray();
                    if (ipAddresses.Length == 0)
                        continue; // skip if no IPv4 address

                    // After the type filter above, this is always WiFi or Ethernet.
                    var adapterType = GetNetworkAdapterType(networkInterface);

                    // Build the NetworkInfo object
                    var networkInfo = new NetworkInfo
                    {
                        Name = networkInterface.Name,
                        AdapterType = adapterType,
                        IPAddresses = ipAddresses,
                        DhcpEnabled = ipProperties.DhcpServerAddresses?.Count > 0,
                        DefaultGateway = gateways,
                        ProtectionType = WiFiAuthAlgorithm.Unknown
                    };

                    if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    {
                        try
                        {
                            // Wi-Fi Name becomes the SSID, not the adapter name. If the native
                            // path throws, it falls back to netsh.
                            var wifiData = GetWiFiData();
                            networkInfo.Name = wifiData.ssid;
                            networkInfo.ProtectionType = wifiData.authAlgorithm;
                        }
                        catch (Exception wifiEx)
                        {
                            Logger.Log(
                                $"Failed to retrieve Wi-Fi data via WlanAPI: {wifiEx.Message}. Falling back to Netsh.");
                            // GetWiFiDataBackup catches its own exceptions, so on failure the name
                            // becomes "Unknown SSID" and the protection type becomes Unknown.
                            var wifiData = GetWiFiDataBackup();
                            networkInfo.Name = wifiData.ssid;
                            networkInfo.ProtectionType = wifiData.authAlgorithm;
                        }
                    }
                    else if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {
                        networkInfo.Name = networkInterface.Name;
                        // Wired marks a cable link and keeps it apart from Unknown, which means no
                        // Wi-Fi security could be read.
                        networkInfo.ProtectionType = WiFiAuthAlgorithm.Wired;
                    }

                    // The first adapter that passes all filters is returned, so the enumeration
                    // order decides between several active adapters.
                    return networkInfo;
                }
            }
            catch (Exception ex)
            {
                Logger.Log("Error while fetching network info: " + ex.Message);
            }

            // If something fails, return an object indicating Unknown network
            return new NetworkInfo
            {
                Name = "Unknown",
                AdapterType = NetworkAdapterType.Unknown,
                IPAddresses = new[] { "" },
                DhcpEnabled = false,
                DefaultGateway = new[] { "" },
                ProtectionType = WiFiAuthAlgorithm.Unknown
            };
        }
    }

    internal static NetworkAdapterType GetNetworkAdapterType(NetworkInterface networkInterface)
    {
        switch (networkInterface.NetworkInterfaceType)
        {
            case NetworkInterfaceType.Ethernet:
                return NetworkAdapterType.Ethernet;
            case NetworkInterfaceType.Wireless80211:
                return NetworkAdapterType.WiFi;
            default:
                Logger.Log($"Unrecognized network interface type: {networkInterface.NetworkInterfaceType}");
                return NetworkAdapterType.Other;
        }
    }

    /// <summary>
    /// Opens a WLAN client handle, takes the first WLAN interface, reads its available-network
    /// list, and picks the entry flagged as connected, or else the first entry. It then decodes the
    /// SSID and maps the auth algorithm. Any nonzero status throws, which makes
    /// GetActiveNetworkInfo fall back to netsh.
    /// </summary>
    internal static (string ssid, WiFiAuthAlgorithm authAlgorithm) GetWiFiData()
    {
        // Open a client handle to the WLAN service
        var status = NativeMethods.WlanOpenHandle(2, IntPtr.Zero, out var negotiatedVersion, out var clientHandle);
        if (status != 0)
        {
            throw new Exception($"WlanOpenHandle failed with error code {status}");
        }

        // Enumerate WLAN interfaces
        status = NativeMethods.WlanEnumInterfaces(clientHandle, IntPtr.Zero, out var interfaceListPointer);
        if (status != 0)
        {
            // The client handle is closed before throwing so that a failed lookup does not leave
            // it open.
            NativeMethods.WlanCloseHandle(clientHandle, IntPtr.Zero);
            throw new Exception($"WlanEnumInterfaces failed with error code {status}");
        }

        var interfaceList = (NativeMethods.WLAN_INTERFACE_INFO_LIST)Marshal.PtrToStructure(
            interfaceListPointer,
            typeof(NativeMethods.WLAN_INTERFACE_INFO_LIST))!;

        // Assume the first interface is the active Wi-Fi interface
        var interfaceInfo = interfaceList.InterfaceInfo[0];

        // Retrieve the list of available networks
        status = NativeMethods.WlanGetAvailableNetworkList(
            clientHandle,
            interfaceInfo.InterfaceGuid,
            0x00000001,
            IntPtr.Zero,
            out var networkListPointer
        );
        if (status != 0)
        {
            NativeMethods.WlanCloseHandle(clientHandle, IntPtr.Zero);
            throw new Exception($"WlanGetAvailableNetworkList failed with error code {status}");
        }

        var networkList = (NativeMethods.WLAN_AVAILABLE_NETWORK_LIST)Marshal.PtrToStructure(
            networkListPointer,
            typeof(NativeMethods.WLAN_AVAILABLE_NETWORK_LIST))!;

        // Parse the connected network (WLAN_AVAILABLE_NETWORK_CONNECTED), else the first one
        var network = networkList.Networks[0]; // assuming at least one network is found
        // The loop reads each entry straight from native memory at base + offset of Networks + i ×
        // entry size. For example, entry 2 lies two entry sizes past the start of the array.
        var networkSize = Marshal.SizeOf<NativeMethods.WLAN_AVAILABLE_NETWORK>();
        var networksOffset = Marshal.OffsetOf<NativeMethods.WLAN_AVAILABLE_NETWORK_LIST>(nameof(NativeMethods.WLAN_AVAILABLE_NETWORK_LIST.Networks));
        for (var i = 0; i < networkList.dwNumberOfItems; i++)
        {
            var candidate = Marshal.PtrToStructure<NativeMethods.WLAN_AVAILABLE_NETWORK>(networkListPointer + (int)networksOffset + i * networkSize);
            // The first entry with the lowest flag bit set replaces the default. If no entry has
            // it, network stays Networks[0].
            if ((candidate.dwFlags & 1) != 0)
            {
                network = candidate;
                break;
            }
        }

        // The SSID length is used as given in the structure. The SSID is raw bytes, decoded here
        // as UTF-8.
        var ssid = Encoding.UTF8.GetString(network.dot11Ssid.ucSSID, 0, (int)network.dot11Ssid.uSSIDLength);
        var authAlgorithm = GetAuthAlgorithm(network.dot11DefaultAuthAlgorithm);

        // The handle is closed here on the success path.
        NativeMethods.WlanCloseHandle(clientHandle, IntPtr.Zero);
        return (ssid, authAlgorithm);
    }

    /// <summary>
    /// Maps the native 802.11 algorithm to the app enum. RSNA maps to WPA2 and values that are not
    /// listed become Unknown.
    /// </summary>
    internal static WiFiAuthAlgorithm GetAuthAlgorithm(NativeMethods.DOT11_AUTH_ALGORITHM authAlgorithm)
    {
        switch (authAlgorithm)
        {
            case NativeMethods.DOT11_AUTH_ALGORITHM.DOT11_AUTH_ALGO_80211_OPEN:
                return WiFiAuthAlgorithm.Open;
            case NativeMethods.DOT11_AUTH_ALGORITHM.DOT11_AUTH_ALGO_80211_SHARED_KEY:
                return WiFiAuthAlgorithm.WEP;
            case NativeMethods.DOT11_AUTH_ALGORITHM.DOT11_AUTH_ALGO_WPA:
                return WiFiAuthAlgorithm.WPA_Enterprise;
            case NativeMethods.DOT11_AUTH_ALGORITHM.DOT11_AUTH_ALGO_WPA_PSK:
                return WiFiAuthAlgorithm.WPA_Personal;
            // RSNA maps to WPA2_Enterprise and RSNA_PSK to WPA2_Personal. The WPA3 member maps to
            // WPA3_Personal and WPA3_ENT to WPA3_Enterprise.
            case NativeMethods.DOT11_AUTH_ALGORITHM.DOT11_AUTH_ALGO_RSNA:
                return WiFiAuthAlgorithm.WPA2_Enterprise;
            case NativeMethods.DOT11_AUTH_ALGORITHM.DOT11_AUTH_ALGO_RSNA_PSK:
                return WiFiAuthAlgorithm.WPA2_Personal;
            case NativeMethods.DOT11_AUTH_ALGORITHM.DOT11_AUTH_ALGO_WPA3:
                return WiFiAuthAlgorithm.WPA3_Personal;
            case NativeMethods.DOT11_AUTH_ALGORITHM.DOT11_AUTH_ALGO_WPA3_ENT:
                return WiFiAuthAlgorithm.WPA3_Enterprise;
            default:
                // The native value is logged so that unmapped algorithms can be seen, and the
                // caller receives Unknown.
                Logger.Log($"Unrecognized authentication algorithm: {authAlgorithm}");
                return WiFiAuthAlgorithm.Unknown;
        }
    }

    /// <summary>
    /// Parses netsh text output. It never throws and returns Unknown values on any failure.
    /// </summary>
    internal static (string ssid, WiFiAuthAlgorithm authAlgorithm) GetWiFiDataBackup()
    {
        try
        {
            var process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = "netsh",
                    Arguments = "wlan show interfaces",
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true
                }
            };

            // Standard output is read to the end before WaitForExit, so the child cannot block on
            // a full output pipe while this thread waits for it.
            process.Start();
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

            // These defaults stand whenever the expected line is missing or has no colon.
            string ssid = "Unknown SSID";
            var authAlgorithm = WiFiAuthAlgorithm.Unknown;

            // Matching is by substring and the first matching line wins, so any earlier line that
            // contains "SSID" is the one parsed.
            if (output.Contains("SSID"))
            {
                var ssidLine = output.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)
                    .FirstOrDefault(line => line.Contains("SSID"));
                if (ssidLine != null)
                {
                    // Splits only at the first colon, so values that contain colons stay whole.
                    var parts = ssidLine.Split(new[] { ':' }, 2);
                    if (parts.Length == 2)
                    {
                        ssid = parts[1].Trim();
                    }
                }
            }

            // Same first-line, first-colon parsing as for the SSID, after which the trimmed text
            // goes through MapAuthTypeToEnum.
            if (output.Contains("Authentication"))
            {
                var authLine = output.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)
                    .FirstOrDefault(line => line.Contains("Authentication"));
                if (authLine != null)
                {
                    var parts = authLine.Split(new[] { ':' }, 2);
                    if (parts.Length == 2)
                    {
                        var authType = parts[1].Trim();
                        authAlgorithm = MapAuthTypeToEnum(authType);
                    }
                }
            }

            return (ssid, authAlgorithm);
        }
        catch (Exception ex)
        {
            Logger.Log($"Failed to retrieve Wi-Fi data using Netsh: {ex.Message}");
        }

        // Reached only after an exception, so the values match the parse defaults above.
        return ("Unknown SSID", WiFiAuthAlgorithm.Unknown);
    }

    /// <summary>
    /// Matching is case-insensitive after trimming. Null or unlisted text returns Unknown.
    /// </summary>
    internal static WiFiAuthAlgorithm MapAuthTypeToEnum(string authType)
    {
        // Map "Authentication" string to AuthAlgorithm enum
        switch (authType?.Trim().ToLower())
        {
            case "open":
                return WiFiAuthAlgorithm.Open;
            case "wep":
                return WiFiAuthAlgorithm.WEP;
            case "wpa-personal":
                return WiFiAuthAlgorithm.WPA_Personal;
            // Example: " WPA2-Personal " trims and lowercases to "wpa2-personal", which gives
            // WPA2_Personal. "WPA2-Personal (AES)" matches no case and gives Unknown.
            case "wpa2-personal":
                return WiFiAuthAlgorithm.WPA2_Personal;
            case "wpa-enterprise":
                return WiFiAuthAlgorithm.WPA_Enterprise;
            case "wpa2-enterprise":
                return WiFiAuthAlgorithm.WPA2_Enterprise;
            case "wpa3-personal":
                return WiFiAuthAlgorithm.WPA3_Personal;
            case "wpa3-enterprise":
                return WiFiAuthAlgorithm.WPA3_Enterprise;
            default:
                // The original, untrimmed text is logged, not the lowered form used for matching.
                Logger.Log($"Unrecognized authentication type: {authType}");
                return WiFiAuthAlgorithm.Unknown;
        }
    }
}
