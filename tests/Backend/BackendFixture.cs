using System.Reflection;
using System.Text.RegularExpressions;
using BackendCommunicationManager;
using BackendStandIn;
using Infrastructure.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Xunit;

namespace Tests.Backend;

[CollectionDefinition("Backend")]
public class BackendCollection : ICollectionFixture<BackendFixture>
{
}

/// <summary>
/// One stand-in backend for the collection; the client reaches it through BackendHost, as the
/// debug menu switches hosts.
/// </summary>
public sealed class BackendFixture : IDisposable
{
    private readonly List<string> log = new List<string>();

    public StandInServer Server { get; }

    public BackendFixture()
    {
        Server = new StandInServer(0, line => { lock (log) log.Add(line); });
        BackendHost.host = "localhost";
        BackendHost.port = Server.Port;
        BackendHost.rootCertificates = Server.CertificatePem;
    }

    public bool Logged(string text)
    {
        lock (log) return log.Any(line => line.Contains(text));
    }

    /// <summary>
    /// The one-time code the stand-in "mailed" last to this address.
    /// </summary>
    public string CodeFor(string email)
    {
        lock (log) return log.Select(line => Regex.Match(line, $"one-time code for {Regex.Escape(email)}: (\\d{{6}})")).Last(m => m.Success).Groups[1].Value;
    }

    /// <summary>
    /// A device of its own: client, in-memory credentials and a host that resolves them.
    /// </summary>
    public TestDevice NewDevice() => new TestDevice();

    public async Task<TestDevice> SignedIn(string email)
    {
        var device = NewDevice();
        await device.Client.RequestOneTimeCode(email);
        await device.Client.VerifyOneTimeCode(CodeFor(email), email);
        return device;
    }

    public static string NewEmail() => Guid.NewGuid().ToString("N") + "@example.com";

    public void Dispose() => Server.Dispose();
}

public class TestDevice
{
    public MemoryCredentialManager Credentials { get; } = new MemoryCredentialManager();
    public string Id { get; } = Guid.NewGuid().ToString("N");
    public IHost Host { get; }
    public AppsGatewayServiceClient Client { get; }

    public TestDevice()
    {
        var userInfo = DispatchProxy.Create<IUserInfoGetter, FakeUserInfo>();
        ((FakeUserInfo)(object)userInfo).DeviceId = Id;
        Host = new HostBuilder().ConfigureServices(services =>
        {
            services.AddSingleton(userInfo);
            services.AddSingleton<ICredentialManager>(Credentials);
            services.AddSingleton<IAppsGatewayServiceClient, AppsGatewayServiceClient>();
        }).Build();
        Client = (AppsGatewayServiceClient)Host.Services.GetRequiredService<IAppsGatewayServiceClient>();
    }
}

/// <summary>
/// Keeps in memory what CredentialManager keeps with DPAPI in the registry, which Linux lacks.
/// </summary>
public class MemoryCredentialManager : ICredentialManager
{
    public string AccessToken, RefreshToken, GuestId;
    public VpnCredential Node;

    public void StoreNodeCredential(string login, string password) => Node = new VpnCredential { UserName = login, Password = password };
    public void StoreAccessToken(string token) => AccessToken = token;
    public void StoreRefreshToken(string token) => RefreshToken = token;
    public void StoreGuestId(string token) => GuestId = token;
    // As CredentialManager forms it: the node login with the shortcut id.
    public VpnCredential GetNodeCredential(string shortcutId) => new VpnCredential { UserName = Node.UserName + ":" + shortcutId, Password = Node.Password };
    public string GetAccessToken() => AccessToken;
    public string GetRefreshToken() => RefreshToken;
    public string GetGuestId() => GuestId;
    public void DeleteAccessToken() => AccessToken = null;
    public void DeleteRefreshToken() => RefreshToken = null;
    public void DeleteGuestId() => GuestId = null;
}

/// <summary>
/// IUserInfoGetter of a test device: as UserInfoGetter, its uuid (DeviceID) and the encoded JSON
/// of uuid and platform (GetDeviceId); no known IP, "test" for other strings.
/// </summary>
public class FakeUserInfo : DispatchProxy
{
    public string DeviceId;

    protected override object Invoke(MethodInfo method, object[] args) => method.Name switch
    {
        "get_DeviceID" => DeviceId,
        "GetDeviceId" => global::Utils.Base64Encoder.EncodeSpecial(System.Text.Json.JsonSerializer.Serialize(new { deviceId = DeviceId, platform = "windows" })),
        "get_Platform" => "windows",
        "get_Ip" => null,
        _ when method.ReturnType == typeof(string) => "test",
        _ when method.ReturnType.IsValueType && method.ReturnType != typeof(void) => Activator.CreateInstance(method.ReturnType),
        _ => null
    };
}
