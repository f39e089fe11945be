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

/// <summary>
/// Answers any interface with the values <c>answer</c> gives by member name, defaults otherwise.
/// </summary>
public class Fake<T> : DispatchProxy where T : class
{
    private Func<string, object?[]?, object?> answer = (_, _) => null;

    public static T Create(Func<string, object?[]?, object?> answer)
    {
        var proxy = DispatchProxy.Create<T, Fake<T>>();
        ((Fake<T>)(object)proxy).answer = answer;
        return proxy;
    }

    protected override object? Invoke(MethodInfo? method, object?[]? args)
    {
        var result = answer(method!.Name, args);
        var type = method.ReturnType;
        return result ?? (type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null);
    }
}

internal static class Credentials
{
    /// <summary>Node credentials as the app's credential manager forms them: "login:shortcutId".</summary>
    public static ICredentialManager For(string login, string password) => Fake<ICredentialManager>.Create((name, args) =>
        name == nameof(ICredentialManager.GetNodeCredential) ? new VpnCredential { UserName = login + ":" + args![0], Password = password } : null);
}
