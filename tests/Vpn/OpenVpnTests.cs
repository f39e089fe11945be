using Infrastructure.Enums;
using VpnConnectionManager;
using VpnConnectionManagerBase;
using Xunit;

namespace Tests.Vpn;

public class OpenVpnTests
{
    // The account the openvpn stand-in accepts; quote and backslash test the management quoting.
    private const string Login = "node \"user\"";
    private const string Password = "pa\\ss word";

    static OpenVpnTests()
    {
        Environment.SetEnvironmentVariable("OPENVPN_STANDIN_USERNAME", Login + ":shortcut-1");
        Environment.SetEnvironmentVariable("OPENVPN_STANDIN_PASSWORD", Password);
    }

    [Fact]
    public async Task Connect_reaches_connected_with_the_stored_credentials_and_disconnects()
    {
        StandIns.Place();
        var config = OpenVpnConnectionConfiguration.CacheOpenVpnConfig("Vpn Test Connect", "localhost", "1194", DriverOptions.Wintun);
        var manager = new OpenVpnConnectionManager(config, 1, Credentials.For(Login, Password));
        var connected = new TaskCompletionSource();
        var disconnected = new TaskCompletionSource();
        // TrySetResult, so a repeated status callback does not throw on an already completed task.
        manager.SetStatusConnected = () => connected.TrySetResult();
        manager.SetStatusDisconnected = () => disconnected.TrySetResult();

        await manager.Connect(null, "shortcut-1");
        await connected.Task.WaitAsync(TimeSpan.FromSeconds(30));
        Assert.Equal("OpenVPN status: CONNECTED", await manager.GetStatusLog());

        await manager.Disconnect();
        await disconnected.Task.WaitAsync(TimeSpan.FromSeconds(30));
        Assert.Equal(VpnConnectionStatus.Disconnected, await manager.GetStatus());

        // The same manager connects again: the new prompt gets the stored credentials.
        connected = new TaskCompletionSource();
        // A fresh source was needed because the first one has already completed; the disconnected
        // source is not awaited again.
        await manager.Connect(null, "shortcut-1");
        await connected.Task.WaitAsync(TimeSpan.FromSeconds(30));
        await manager.Disconnect();
        OpenVpnConnectionConfiguration.DeleteOpenVpnConfig("Vpn Test Connect");
    }

    [Fact]
    public async Task Rejected_credentials_report_error()
    {
        StandIns.Place();
        var config = OpenVpnConnectionConfiguration.CacheOpenVpnConfig("Vpn Test Rejected", "localhost");
        var manager = new OpenVpnConnectionManager(config, 1, Credentials.For(Login, "wrong"));
        var error = new TaskCompletionSource();
        var connected = false;
        manager.SetStatusError = () => error.TrySetResult();
        manager.SetStatusConnected = () => connected = true;

        await manager.Connect(null, "shortcut-1");
        await error.Task.WaitAsync(TimeSpan.FromSeconds(30));
        // Checked only after the error, so a CONNECTED reported before it fails the test.
        Assert.False(connected);
        // No Disconnect is called here; DisposeOvpn is the cleanup after the failed connect.
        manager.DisposeOvpn();
        OpenVpnConnectionConfiguration.DeleteOpenVpnConfig("Vpn Test Rejected");
    }

    [Fact]
    public void Config_holds_node_and_dns_and_is_deleted_by_title()
    {
        var path = OpenVpnConnectionConfiguration.CacheOpenVpnConfig("Vpn Test Config", "node.example.test", "1194", DriverOptions.Wintun, true, "1.1.1.1,9.9.9.9");
        var text = File.ReadAllText(path);
        Assert.Contains("remote node.example.test 1194 tcp-client", text);
        // The comma-separated DNS list becomes one dhcp-option line per server, joined with CRLF.
        Assert.Contains("dhcp-option DNS 1.1.1.1\r\ndhcp-option DNS 9.9.9.9", text);
        Assert.Contains("windows-driver wintun", text);

        OpenVpnConnectionConfiguration.DeleteOpenVpnConfig("Vpn Test Config");
        Assert.False(File.Exists(path));
    }
}
