using System.IO;
using System.Reflection;
using VpnConnectionManagerBase;

namespace VpnConnectionManager;

/// <summary>
/// IKEv2 settings for one server: AES-256-GCM with ECP384, user name and password over
/// EAP-MSCHAPv2. DNS servers are set only when the enhancers are on and give any.
/// </summary>
public class Ikev2ConnectionConfiguration : ConnectionConfiguration
{
    /// <summary>The name of the connection in Windows' VPN settings.</summary>
    public const string ProfileName = "ElraTor-IKEv2";

    public Ikev2ConnectionConfiguration(string hostname, bool isEnhancersEnabled = false, string enhancersSettings = "")
    {
        Type = "ikev2";
        Server = new ServerInfo { Address = hostname, ServerName = hostname };
        EnablePfs = true;
        Ipsec = new IpsecParameters
        {
            AuthenticationTransformConstants = "GCMAES256",
            CipherTransformConstants = "GCMAES256",
            EncryptionMethod = EncryptionMethodMap["algorithmAES256GCM"],
            IntegrityCheckMethod = "SHA256",
            DhGroup = DhGroupMap["20"],
            PfsGroup = DhGroupMap["20"],
        };
        DnsServers = isEnhancersEnabled && !string.IsNullOrEmpty(enhancersSettings) ? enhancersSettings : string.Empty;
    }

    /// <summary>Comma-separated; empty keeps the servers the VPN server pushes.</summary>
    public string DnsServers { get; }

    /// <summary>
    /// The ProfileXML that Windows' VPN client takes, built from the Ikev2Profile.xml template
    /// beside the entry assembly.
    /// </summary>
    public string GetProfileXml()
    {
        var template = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Ikev2Profile.xml");
        return new Ikev2ProfileXmlBuilder(template, this).XmlProfile;
    }

    private class Ikev2ProfileXmlBuilder : VpnProfileXmlBuilderBase
    {
        public Ikev2ProfileXmlBuilder(string path, Ikev2ConnectionConfiguration configuration) : base(path)
        {
            Set("ProfileName", ProfileName);
            Set("NativeProfile/Servers", configuration.Server.Address);
            Set("NativeProfile/CryptographySuite/AuthenticationTransformConstants", configuration.Ipsec.AuthenticationTransformConstants);
            Set("NativeProfile/CryptographySuite/CipherTransformConstants", configuration.Ipsec.CipherTransformConstants);
            Set("NativeProfile/CryptographySuite/EncryptionMethod", configuration.Ipsec.EncryptionMethod);
            Set("NativeProfile/CryptographySuite/IntegrityCheckMethod", configuration.Ipsec.IntegrityCheckMethod);
            Set("NativeProfile/CryptographySuite/DHGroup", configuration.Ipsec.DhGroup);
            Set("NativeProfile/CryptographySuite/PfsGroup", configuration.EnablePfs ? configuration.Ipsec.PfsGroup : "None");

            var dns = xmlProfile.SelectSingleNode("/VPNProfile/DomainNameInformation");
            if (string.IsNullOrEmpty(configuration.DnsServers))
            {
                dns.ParentNode.RemoveChild(dns);
            }
            else
            {
                Set("DomainNameInformation/DnsServers", configuration.DnsServers);
            }
        }

        private void Set(string path, string value)
        {
            xmlProfile.SelectSingleNode("/VPNProfile/" + path).InnerText = value ?? string.Empty;
        }
    }
}
