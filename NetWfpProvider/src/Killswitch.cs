/*
 * Blocks and restores network access through the native provider in WfpProvider, passing the host
 * executable and three bundled tunnel executables beside it. The constructor initializes the
 * provider under the process name and the finalizer uninitializes it. KillswitchEnabled keeps
 * repeated DisableInternet or EnableInternet calls from reaching native code twice.
 */
using Infrastructure.Interfaces;
using System.Diagnostics;
using Utils;

namespace NetWfpProvider;


public class Killswitch : IKillswitch
{
    public bool KillswitchEnabled { get; set; }

    public Killswitch()
    {
        KillswitchEnabled = false;

        var processName = Process.GetCurrentProcess().ProcessName;
        WfpProvider.InitProvider(processName);
    }

    ~Killswitch()
    {
        WfpProvider.UninitProvider();
    }


    public void DisableInternet()
    {
        // Returns early if already active, so no second native block is issued.
        if (KillswitchEnabled) return;

        var processFile = Process.GetCurrentProcess().MainModule?.FileName ?? string.Empty;
        // If MainModule is null, processFile is empty and these become relative paths such as
        // extentions\ovpn\openvpn.exe.
        var ovpn = Path.Combine(Path.GetDirectoryName(processFile) ?? string.Empty, "extentions\\ovpn\\openvpn.exe");
        var singBox = Path.Combine(Path.GetDirectoryName(processFile) ?? string.Empty, "extentions\\singbox\\sing-box.exe");
        var wireguard = Path.Combine(Path.GetDirectoryName(processFile) ?? string.Empty, "extentions\\wireguard\\wireguard.exe");

        var processFiles = new List<string>
        {
            processFile,
            ovpn,
            singBox,
            wireguard
        };

        Logger.Log("Killswitch: disable internet");
        WfpProvider.DisableInternet(processFiles.ToArray(), processFiles.Count);
        // Set only after the native call returns, so an exception leaves the flag false.
        KillswitchEnabled = true;
    }

    public void EnableInternet()
    {
        // Does nothing unless DisableInternet has set the flag.
        if (KillswitchEnabled)
        {
            Logger.Log("Killswitch: enable internet");
            WfpProvider.EnableInternet();
            KillswitchEnabled = false;
        }
    }

}
