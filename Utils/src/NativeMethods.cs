/*
 * Declares P/Invoke bindings to the Windows Native Wifi API and managed mirrors of its structures,
 * so native buffers can be marshalled field by field. A caller opens a client handle, enumerates
 * interfaces with it, asks for one interface's available networks by its GUID, then closes the
 * handle; each function returns a Win32 error code, zero meaning success.
 */
using System.Runtime.InteropServices;

namespace Utils;

/// <summary>
/// The Native Wifi (wlanapi.dll) calls and structures that NetworkInterfaceInfo reads the current
/// Wi-Fi network with. The list structures hold only their first element, which is all it reads.
/// </summary>
internal static class NativeMethods
{
    /// <summary>
    /// dwClientVersion names the API version asked for; the version actually granted comes back in
    /// pdwNegotiatedVersion.
    /// </summary>
    [DllImport("wlanapi.dll")]
    internal static extern uint WlanOpenHandle(uint dwClientVersion, IntPtr pReserved, out uint pdwNegotiatedVersion,
        out IntPtr phClientHandle);

    [DllImport("wlanapi.dll")]
    internal static extern uint WlanCloseHandle(IntPtr hClientHandle, IntPtr pReserved);

    /// <summary>
    /// ppInterfaceList receives a pointer to a native WLAN_INTERFACE_INFO_LIST buffer, not a
    /// managed array, so it must be marshalled into the struct below.
    /// </summary>
    [DllImport("wlanapi.dll")]
    internal static extern uint WlanEnumInterfaces(IntPtr hClientHandle, IntPtr pReserved,
        out IntPtr ppInterfaceList);

    /// <summary>
    /// LPStruct marshalling passes the Guid as a pointer, as the native signature expects.
    /// </summary>
    [DllImport("wlanapi.dll")]
    internal static extern uint WlanGetAvailableNetworkList(IntPtr hClientHandle,
        [MarshalAs(UnmanagedType.LPStruct)] Guid pInterfaceGuid, uint dwFlags, IntPtr pReserved,
        out IntPtr ppAvailableNetworkList);

    internal enum DOT11_AUTH_ALGORITHM : uint
    {
        DOT11_AUTH_ALGO_80211_OPEN = 1,
        DOT11_AUTH_ALGO_80211_SHARED_KEY = 2,
        DOT11_AUTH_ALGO_WPA = 3,
        DOT11_AUTH_ALGO_WPA_PSK = 4,
        DOT11_AUTH_ALGO_WPA_NONE = 5,
        DOT11_AUTH_ALGO_RSNA = 6,
        DOT11_AUTH_ALGO_RSNA_PSK = 7,
        DOT11_AUTH_ALGO_WPA3 = 8,
        DOT11_AUTH_ALGO_WPA3_SAE = 9,
        DOT11_AUTH_ALGO_OWE = 10,
        DOT11_AUTH_ALGO_WPA3_ENT = 11,
        /// <summary>
        /// Values from here through the end are reserved for hardware vendors' own algorithms.
        /// </summary>
        DOT11_AUTH_ALGO_IHV_START = 0x80000000,
        DOT11_AUTH_ALGO_IHV_END = 0xffffffff
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct WLAN_INTERFACE_INFO
    {
        public Guid InterfaceGuid;
        /// <summary>
        /// An inline 256-character buffer; CharSet.Unicode makes ByValTStr read two bytes per
        /// character, matching the native WCHAR array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string strInterfaceDescription;
        public uint isState;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct WLAN_INTERFACE_INFO_LIST
    {
        public uint dwNumberOfItems;
        public uint dwIndex;
        /// <summary>
        /// SizeConst = 1 marshals only the first entry; dwNumberOfItems may be larger.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public WLAN_INTERFACE_INFO[] InterfaceInfo;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DOT11_SSID
    {
        /// <summary>
        /// The number of bytes of ucSSID in use; the SSID is raw bytes with no terminator, so
        /// reading it needs this length.
        /// </summary>
        public uint uSSIDLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] ucSSID;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct WLAN_AVAILABLE_NETWORK
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string strProfileName;
        public DOT11_SSID dot11Ssid;
        public uint dot11BssType;
        public uint uNumberOfBssids;
        /// <summary>
        /// Native BOOL fields are four bytes wide, hence int rather than bool.
        /// </summary>
        public int bNetworkConnectable;
        public uint wlanNotConnectableReason;
        public uint uNumberOfPhyTypes;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public uint[] dot11PhyTypes;
        public int bMorePhyTypes;
        /// <summary>
        /// A percentage from 0 to 100.
        /// </summary>
        public uint wlanSignalQuality;
        public int bSecurityEnabled;
        public DOT11_AUTH_ALGORITHM dot11DefaultAuthAlgorithm;
        public uint dot11DefaultCipherAlgorithm;
        public uint dwFlags;
        public uint dwReserved;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct WLAN_AVAILABLE_NETWORK_LIST
    {
        public uint dwNumberOfItems;
        public uint dwIndex;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)]
        public WLAN_AVAILABLE_NETWORK[] Networks;
    }
}
