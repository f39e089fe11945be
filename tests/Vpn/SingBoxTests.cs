/*
 * Drives SingBoxVpnConnectionManager against the sing-box script that StandIns.Place sets up, with
 * split-tunnel settings and node credentials answered by Fake proxies. Each Create wires the
 * status callbacks to TaskCompletionSources that the tests await with timeouts. One test checks
 * the generated config file, the connected state and the file's deletion on Disconnect; the other
 * checks how ERROR and FATAL output map to the status log and state.
 */
using Infrastructure.Interfaces;
using VpnConnectionManager;
using VpnConnectionManagerBase;
using Xunit;

namespace Tests.Vpn;

// The split-tunnel rules live in one shared file, so these tests run one after another.
[Collection("SingBox")]
public class SingBoxTests
{
    /// <summary>
    /// Property reads reach the proxy as "get_" plus the property name, so only
    /// IsSplitTunnelEnabled and UseVpn are answered; every other member returns its default.
    /// </summary>
    private static ISplitTunnelHelper SplitTunnel(bool enabled = false, bool useVpn = false) => Fake<ISplitTunnelHelper>.Create((name, _) =>
        name == "get_" + nameof(ISplitTunnelHelper.IsSplitTunnelEnabled) ? enabled : name == "get_" + nameof(ISplitTunnelHelper.UseVpn) ? useVpn : null);

    /// <summary>
    /// TrySetResult lets a callback fire more than once without throwing.
    /// </summary>
    private static (SingBoxVpnConnectionManager, TaskCompletionSource, TaskCompletionSource, TaskCompletionSource) Create()
    {
        StandIns.Place();
        var manager = new SingBoxVpnConnectionManager(Credentials.For("user", "secret"));
        TaskCompletionSource connected = new(), error = new(), disconnected = new();
        manager.SetStatusConnected = () => connected.TrySetResult();
        manager.SetStatusError = () => error.TrySetResult();
        manager.SetStatusDisconnected = () => disconnected.TrySetResult();
        return (manager, connected, error, disconnected);
    }

    [Fact]
    public async Task Connect_writes_the_saved_domain_rules_and_reports_connected()
    {
        // The rules are saved to the shared file before Connect reads them.
        SpliTunnelConfigFileHelper.SaveDomainRules(new List<SplitTunnelRule>
        {
            new() { Domain = "https://video.example.org/watch", UseVpn = true, IncludeSubdomains = true },
            new() { Domain = "bank.example.net", UseVpn = false },
        });
        var (manager, connected, error, _) = Create();
        // The Guid makes the file-name prefix match only this run's config.
        var title = "SB Rules " + Guid.NewGuid().ToString("N");
        var configuration = new SingBoxConnectionConfiguration("localhost", 443, "localhost", title,
            SplitTunnel(enabled: true));

        await manager.Connect(configuration, "shortcut");
        await connected.Task.WaitAsync(TimeSpan.FromSeconds(5));

        // The file is named after the title plus a timestamp under the app data folder.
        var prefix = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\elrator\\singboxconfig\\" + title.Replace(" ", "");
        var file = Directory.GetFiles(Path.GetDirectoryName(prefix)!).Single(f => f.StartsWith(prefix));
        var json = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(file));
        // The credential user name is "user:shortcut" (login, ":", shortcut id), and the config
        // joins it with the password after "/".
        Assert.Equal("user:shortcut/secret", (string?)json["outbounds"]![0]!["password"]);
        var rules = json["route"]!["rules"]!;
        // The saved rules start at index 3. The scheme and path are stripped, dots are escaped,
        // and IncludeSubdomains adds the optional "(.*\.)?" prefix.
        Assert.Equal(@"^(.*\.)?video\.example\.org$", (string?)rules[3]!["domain_regex"]![0]);
        // A rule with UseVpn true goes to the VPN outbound; the UseVpn false rule below has no
        // subdomain prefix.
        Assert.Equal("hysteria-out", (string?)rules[3]!["outbound"]);
        Assert.Equal(@"^bank\.example\.net$", (string?)rules[4]!["domain_regex"]![0]);
        Assert.Equal("direct", (string?)json["route"]!["final"]);

        // The stand-in has read the config and still runs.
        await Task.Delay(1000);
        // The status log is the failure message, to show why an error was raised.
        Assert.False(error.Task.IsCompleted, await manager.GetStatusLog());
        Assert.Equal(VpnConnectionStatus.Connected, await manager.GetStatus());
        await manager.Disconnect();
        // Disconnect deletes the generated config.
        Assert.False(File.Exists(file));
    }

    [Fact]
    public async Task Error_line_becomes_the_status_log_and_fatal_line_ends_the_session()
    {
        SpliTunnelConfigFileHelper.SaveDomainRules(new List<SplitTunnelRule>());
        var (manager, _, error, _) = Create();
        await manager.Connect(new SingBoxConnectionConfiguration("unknown-node.invalid", 443, "unknown-node.invalid", "SB Error",
            SplitTunnel()), "shortcut");

        // The status log is filled in as the process writes output, so it is polled for up to 20
        // s.
        var deadline = DateTime.UtcNow.AddSeconds(20);
        while (await manager.GetStatusLog() == null && DateTime.UtcNow < deadline) await Task.Delay(100);
        Assert.StartsWith("[Sing-Box Error] ERROR", await manager.GetStatusLog());
        Assert.Contains("unknown-node.invalid", await manager.GetStatusLog());
        // An ERROR line only sets the log: the session stays Connected and SetStatusError is not
        // called.
        Assert.Equal(VpnConnectionStatus.Connected, await manager.GetStatus());
        Assert.False(error.Task.IsCompleted);
        await manager.Disconnect();

        var (fatalManager, _, fatalError, fatalDisconnected) = Create();
        // The list after true starts with an entry that is not an address, which here yields a
        // FATAL line.
        await fatalManager.Connect(new SingBoxConnectionConfiguration("localhost", 443, "localhost", "SB Fatal",
            SplitTunnel(), true, "not an address,1.1.1.1"), "shortcut");
        // A FATAL line raises both the error and the disconnected callbacks.
        await fatalError.Task.WaitAsync(TimeSpan.FromSeconds(20));
        await fatalDisconnected.Task.WaitAsync(TimeSpan.FromSeconds(20));
        Assert.StartsWith("[Sing-Box Error] FATAL", await fatalManager.GetStatusLog());
        Assert.Equal(VpnConnectionStatus.Disconnected, await fatalManager.GetStatus());
    }
}
