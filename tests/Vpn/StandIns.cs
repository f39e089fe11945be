using System.Reflection;
using Infrastructure.Interfaces;

namespace Tests.Vpn;

/// <summary>
/// Puts the openvpn and sing-box stand-ins where the managers look for them:
/// &lt;entry assembly dir&gt;\extentions\... (on Linux one file name holding the backslashes), as
/// small scripts that run the stand-in with dotnet.
/// </summary>
internal static class StandIns
{
    private static readonly object placeLock = new();
    private static bool placed;

    public static void Place()
    {
        lock (placeLock)
        {
            if (placed) return;
            var entryDir = Path.GetDirectoryName(Assembly.GetEntryAssembly()!.Location)!;
            var testDir = AppContext.BaseDirectory;
            Wrap(Path.Combine(entryDir, "extentions\\ovpn\\openvpn.exe"), Path.Combine(testDir, "OpenVpnStandIn.dll"));
            Wrap(Path.Combine(entryDir, "extentions\\singbox\\sing-box.exe"), Path.Combine(testDir, "SingBoxStandIn.dll"));
            placed = true;
        }
    }

    private static void Wrap(string path, string standInDll)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.WriteAllText(path, $"#!/bin/sh\nexec dotnet \"{standInDll}\" \"$@\"\n");
        if (!OperatingSystem.IsWindows())
        {
            File.SetUnixFileMode(path, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
        }
    }
}

internal class FakeCredentialManager(string userName, string password) : ICredentialManager
{
    public VpnCredential GetNodeCredential(string shortcutId) => new() { UserName = userName, Password = password };
}
