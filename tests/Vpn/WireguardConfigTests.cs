/*
 * Checks that GetConfigFile writes a WireGuard config with CRLF line ends, holding the interface
 * and peer values given to the constructor.
 */
using VpnConnectionManager;
using Xunit;

namespace Tests.Vpn;

public class WireguardConfigTests
{
    [Fact]
    public void Config_file_holds_interface_and_peer_values()
    {
        var configuration = new WireguardConnectionConfiguration("node.example.test", 51820, "PUBKEY=", "PRIVKEY=", "PSK=",
            "10.7.0.2/32", "node.example.test", "WG", true, "1.1.1.1");

        var text = File.ReadAllText(configuration.GetConfigFile());

        Assert.Equal("[Interface]\r\nPrivateKey = PRIVKEY=\r\nAddress = 10.7.0.2/32\r\nDNS = 1.1.1.1\r\n\r\n" +
                     "[Peer]\r\nPublicKey = PUBKEY=\r\nPresharedKey = PSK=\r\nEndpoint = node.example.test:51820\r\nAllowedIPs = 0.0.0.0/0\r\n", text);
    }
}
