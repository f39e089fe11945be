using System.Diagnostics;
using System.Runtime.InteropServices;
using NetWfpProvider;
using Xunit;

namespace Tests.KillSwitch;

/// <summary>
/// The real Killswitch against the NativeWfpProvider.dll stand-in, which records the calls it gets.
/// </summary>
public class KillswitchTests
{
    // .NET keeps its own copy of the environment off Windows; the stand-in reads the process's.
    [DllImport("libc")]
    private static extern int setenv(string name, string value, int overwrite);

    [Fact]
    public void Blocking_LetsThroughTheAppAndTheVpnBinaries_ConnectingOrTurningTheSettingOffReleasesIt()
    {
        var log = Path.Combine(Path.GetTempPath(), "wfp-" + Guid.NewGuid().ToString("N"));
        setenv("NATIVE_WFP_PROVIDER_LOG", log, 1);
        var killswitch = new Killswitch();

        // The controller on a VPN error with the setting on (OnVpnError); a second error adds nothing.
        killswitch.DisableInternet();
        killswitch.DisableInternet();
        // Connected again (SetStatusConnected).
        killswitch.EnableInternet();
        killswitch.DisableInternet();
        // The setting turned off (SystemSettingsViewModel.IsKillswitchEnabled); nothing is left to release after.
        killswitch.EnableInternet();
        killswitch.EnableInternet();

        var calls = File.ReadAllLines(log).Select(line => line.Split('\t')).ToList();
        Assert.Equal(new[] { "InitProvider", "DisableInternet", "EnableInternet", "DisableInternet", "EnableInternet" }, calls.Select(c => c[0]));
        var app = Process.GetCurrentProcess().MainModule!.FileName;
        var appDir = Path.GetDirectoryName(app)!;
        // The binaries as the managers start them, beside the app.
        Assert.Equal(new[]
        {
            app,
            Path.Combine(appDir, "extentions\\ovpn\\openvpn.exe"),
            Path.Combine(appDir, @"extentions\singbox\sing-box.exe"),
            Path.Combine(appDir, "extentions\\wireguard\\wireguard.exe"),
        }, calls[1][1..]);
        Assert.Equal(calls[1], calls[3]);
        File.Delete(log);
    }
}
