/*
 * Holds the settings for one VPN connection as public, mutable fields: connection type, IPsec
 * parameters, server endpoint and credentials, and on/off feature flags. Two static tables
 * translate encryption-method and DH-group identifiers into other constant names.
 */
using System.Collections.Generic;

namespace VpnConnectionManagerBase
{
    public class ConnectionConfiguration : IConnectionConfiguration
    {
        /// <summary>
        /// Holds a single entry, so any other key is absent and an indexer lookup throws
        /// KeyNotFoundException. Being public and static, it is shared by and writable from all
        /// code.
        /// </summary>
        public static Dictionary<string, string> EncryptionMethodMap = new()
        {
            { "algorithmAES256GCM", "AES_GCM_256" },
        };
        /// <summary>
        /// Keys are group numbers held as strings, so "19" matches but the integer 19 or " 19" does
        /// not.
        /// </summary>
        public static Dictionary<string, string> DhGroupMap = new()
        {
            { "19", "ECP256" },
            { "20", "ECP384" },
        };
        public string Type;
        /// <summary>
        /// IpsecParameters is a class, so this stays null until assigned and may be shared between
        /// configurations.
        /// </summary>
        public IpsecParameters Ipsec;
        public ServerInfo Server;
        public string DeadPeerDetectionRate;
        public bool DisableMobike;
        public bool DisableRedirect;
        public bool EnableRevocationCheck;
        public bool EnablePfs;
        public class IpsecParameters
        {
            public string AuthenticationTransformConstants;
            public string CipherTransformConstants;
            public string PfsGroup;
            public string DhGroup;
            public string IntegrityCheckMethod;
            public string EncryptionMethod;
            public int LifetimeMinutes;
        }
        /// <summary>
        /// A struct: assigning Server copies all four fields, so editing a copy leaves the stored
        /// value unchanged.
        /// </summary>
        public struct ServerInfo
        {
            public string Address;
            public string ServerName;
            public string UserName; // Username
            public string Password;
        }
    }
}
