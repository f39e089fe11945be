using Account;
using Elrator.Apps;
using Grpc.Core;
using Infrastructure.Enums;
using Infrastructure.Exceptions;
using Infrastructure.Interfaces;
using Xunit;

namespace Tests.Backend;

/// <summary>
/// The account jobs through AppsGatewayServiceClient against the stand-in backend.
/// </summary>
[Collection("Backend")]
public class AccountJobsTests
{
    /// <summary>
    /// xUnit builds the fixture once for the collection, so its server and service state are shared
    /// by every test here.
    /// </summary>
    private readonly BackendFixture backend;

    public AccountJobsTests(BackendFixture backend)
    {
        this.backend = backend;
    }

    [Fact]
    public async Task OneTimeCodeSignInStoresTokensAndDropsGuestId()
    {
        var device = backend.NewDevice();
        // The guest account comes first so the device holds a guest id, which the one-time-code
        // sign-in must then delete.
        device.Client.CreateGuestAccount();
        var email = BackendFixture.NewEmail();

        await device.Client.RequestOneTimeCode(email);
        await device.Client.VerifyOneTimeCode(backend.CodeFor(email), email);

        Assert.False(string.IsNullOrEmpty(device.Credentials.RefreshToken));
        Assert.Null(device.Credentials.GuestId);
        Assert.Equal(email, device.Client.UpdateProfile().Email);
    }

    [Fact]
    public async Task VerifyRefusesWrongCodeAndFullDeviceList()
    {
        var email = BackendFixture.NewEmail();
        var device = backend.NewDevice();
        await device.Client.RequestOneTimeCode(email);
        // Picks a code that surely differs from the mailed one: if the real code is 000000 the
        // wrong one is 000001, otherwise 000000.
        var wrong = backend.CodeFor(email) == "000000" ? "000001" : "000000";

        var refused = await Assert.ThrowsAsync<RpcException>(() => device.Client.VerifyOneTimeCode(wrong, email));
        Assert.Equal(StatusCode.InvalidArgument, refused.StatusCode);
        Assert.Null(device.Credentials.AccessToken);

        // Five more devices signed in to the same address fill the account's device list. The
        // sixth device's verify, with the right code this time, is then refused as
        // ResourceExhausted.
        for (var i = 0; i < 5; i++)
        {
            await backend.SignedIn(email);
        }
        await device.Client.RequestOneTimeCode(email);
        var exhausted = await Assert.ThrowsAsync<RpcException>(() => device.Client.VerifyOneTimeCode(backend.CodeFor(email), email));
        Assert.Equal(StatusCode.ResourceExhausted, exhausted.StatusCode);
    }

    [Fact]
    public void GuestAccountSignsInAgainWithItsGuestId()
    {
        var device = backend.NewDevice();
        device.Client.CreateGuestAccount();
        var guestId = device.Credentials.GuestId;
        // With the tokens gone the guest sign-in must work from the stored guest id alone, and the
        // id must come out unchanged.
        device.Client.RemoveTokens();

        device.Client.SignInWithGuestAccount();

        Assert.Equal(guestId, device.Credentials.GuestId);
        var profile = device.Client.UpdateProfile();
        Assert.Equal(AccountType.AccountTypeGuest, profile.Type);
        // The node credential stored at sign-in carries the profile's VPN login as its user name.
        Assert.Equal(profile.VpnUserCredentials.Login, device.Credentials.Node.UserName);
    }

    [Fact]
    public async Task SignInAnswerWithoutAccessTokenIsRefused()
    {
        var device = backend.NewDevice();
        var email = BackendFixture.NewEmail();
        await device.Client.RequestOneTimeCode(email);
        // The switch lives on the shared service; the finally clears it even when an assertion
        // fails, or later tests would get no tokens either.
        backend.Server.Service.WithholdTokens = true;
        try
        {
            Assert.Throws<EmptyTokenException>(() => device.Client.CreateGuestAccount());
            // ThrowsAsync matches the exact type, so the verify path must throw a plain Exception,
            // not a subclass.
            await Assert.ThrowsAsync<Exception>(() => device.Client.VerifyOneTimeCode(backend.CodeFor(email), email));
        }
        finally
        {
            backend.Server.Service.WithholdTokens = false;
        }
        Assert.Null(device.Credentials.AccessToken);
    }

    /// <summary>
    /// AccountViewModel.FetchProfile's path; the view model itself needs the Windows App SDK
    /// runtime (DispatcherQueue) and is not built here.
    /// </summary>
    [Fact]
    public async Task ExpiredTokenIsRefreshedThenProfileFetched()
    {
        var device = await backend.SignedIn(BackendFixture.NewEmail());
        var expired = device.Credentials.AccessToken;
        backend.Server.Service.Expire(expired);

        var profile = ProfileFetcher.Fetch(device.Client.GetAccessToken, device.Client.UpdateProfile, device.Client.TryRefreshToken);

        Assert.NotNull(profile);
        Assert.NotEqual(expired, device.Credentials.AccessToken);
    }

    [Fact]
    public async Task RefusedRefreshEndsTheSession()
    {
        var device = await backend.SignedIn(BackendFixture.NewEmail());
        backend.Server.Service.Expire(device.Credentials.AccessToken);
        device.Credentials.RefreshToken = "revoked";

        Assert.Throws<SessionExpiredException>(() =>
            ProfileFetcher.Fetch(device.Client.GetAccessToken, device.Client.UpdateProfile, device.Client.TryRefreshToken));
    }
    [Fact]
    public async Task ShortcutGroupsHoldOnlyClustersOfTheAskedProtocol()
    {
        var device = await backend.SignedIn(BackendFixture.NewEmail());

        var groups = await device.Client.GetShortcutsV4Async(VpnProtocolOptions.WireGuardUdp);

        var clusters = groups.SelectMany(g => g.Shortcuts).SelectMany(s => s.Clusters).ToList();
        Assert.Equal(new[] { "de-1", "us-1", "us-tv-1", "de-tv-1" }, clusters.Select(c => c.Id));
        Assert.All(clusters.SelectMany(c => c.Protocols), p => Assert.Equal(Protocol.ProtocolWireGuard, p.Protocol));
        Assert.Equal(3600, device.Client.ShortcutsTtl);
    }

    [Fact]
    public async Task WireGuardPeerIsMadeForTheNodeCredentials()
    {
        var device = await backend.SignedIn(BackendFixture.NewEmail());
        device.Client.UpdateProfile();

        // As ConnectWireguard sends them for the shortcut it connects.
        var node = device.Credentials.GetNodeCredential("us");
        var peer = await device.Client.CreateConnectionPeer("us-1", new VPNUserCredentials { Login = node.UserName, Password = node.Password });

        Assert.Equal("localhost:51820", peer.Peer.Endpoint);
        // Both keys must decode from base64 to 32 bytes.
        Assert.Equal(32, Convert.FromBase64String(peer.Interface.PrivateKey).Length);
        Assert.Equal(32, Convert.FromBase64String(peer.Peer.PresharedKey).Length);
        var elsewhere = device.Credentials.GetNodeCredential("nl");
        await Assert.ThrowsAsync<RpcException>(() => device.Client.CreateConnectionPeer("us-1", new VPNUserCredentials { Login = elsewhere.UserName, Password = elsewhere.Password }));
    }

    [Fact]
    public async Task RemovedDeviceLeavesTheProfile()
    {
        var email = BackendFixture.NewEmail();
        var first = await backend.SignedIn(email);
        var second = await backend.SignedIn(email);
        // Two sign-ins with one address give one account holding two devices.
        Assert.Equal(2, first.Client.UpdateProfile().Devices.Count);

        await first.Client.RemoveDevice(second.Id);

        // The devices page marks the current one by its uuid and picks its icon by platform.
        var devices = first.Client.UpdateProfile().Devices;
        // Only the first device remains, with the platform its FakeUserInfo reports.
        Assert.Equal(new[] { (first.Id, "windows") }, devices.Select(d => (d.Id, d.Platform)));
    }

    [Fact]
    public async Task GeoIpHasACountry()
    {
        var geo = await backend.NewDevice().Client.GetGeoIp();

        // Loopback may be reached over IPv4 or IPv6.
        Assert.Contains(geo.ClientIp, new[] { "127.0.0.1", "::1" });
        Assert.Equal("United States", new Nager.Country.Translation.TranslationProvider().GetCountryTranslatedName(geo.Country.IsoCode, "en"));
    }

    [Fact]
    public async Task PermanentTokenSignsANewDeviceInToTheAccount()
    {
        var email = BackendFixture.NewEmail();
        var device = await backend.SignedIn(email);
        var permanent = device.Client.GetPermanentToken();

        // As PermanentTokenHelper does with the link's token on the new device.
        var newDevice = backend.NewDevice();
        newDevice.Client.LogInByPermanentToken(permanent);

        Assert.Equal(email, newDevice.Client.UpdateProfile().Email);
        // The new device joins the same account, so its profile lists two devices.
        Assert.Equal(2, newDevice.Client.Profile.Devices.Count);
        Assert.Throws<RpcException>(() => backend.NewDevice().Client.LogInByPermanentToken("unknown"));
    }

    /// <summary>
    /// Positional record whose Server and Slug arrive on the backend as ServerAddress and
    /// ShortcutSlug.
    /// </summary>
    private record Issue(string AccountId, string ClientCountryCode, string LastConnectionError, string NodeId, string NodeProtocol,
        string Server, string Slug, long Timestamp, string TraceRoute, string UserFeedback) : IIssueData;

    [Fact]
    public async Task IssueReportReachesTheBackendAsSent()
    {
        var device = backend.NewDevice();
        var issue = new Issue(Guid.NewGuid().ToString(), "DE", "timeout", "node-1", "wireguard", "localhost", "de", 1700000000, "hop 1", "slow");

        await device.Client.ReportIssue(issue);

        var received = backend.Server.Service.Reports.Single(r => r.AccountId == issue.AccountId);
        // The timestamp is written 1700000000L because Equal compares boxed values, and a boxed
        // int would not equal the received long.
        Assert.Equal(new object[] { "DE", "timeout", "node-1", "wireguard", "localhost", "de", 1700000000L, "hop 1", "slow" },
            new object[] { received.ClientCountryCode, received.LastConnectionError, received.NodeId, received.NodeProtocol, received.ServerAddress,
                received.ShortcutSlug, received.Timestamp, received.TraceRoute, received.UserFeedback });
    }

    [Fact]
    public async Task NewsletterFlagReachesTheProfile()
    {
        var device = await backend.SignedIn(BackendFixture.NewEmail());

        device.Client.SubscribeForNewsletter(true);

        // The newsletter flag is polled up to 50 times, 100 ms apart (5 s), until the profile
        // shows it.
        for (var i = 0; i < 50 && !device.Client.UpdateProfile().UserSettings.NewslettersEnabled; i++)
        {
            await Task.Delay(100);
        }
        Assert.True(device.Client.Profile.UserSettings.NewslettersEnabled);
    }

    [Fact]
    public async Task VerificationMailIsResent()
    {
        var email = BackendFixture.NewEmail();
        var device = await backend.SignedIn(email);

        device.Client.ResendVerificationEmail();

        Assert.True(backend.Logged("verification e-mail to " + email));
    }

    [Fact]
    public async Task RenewalLeavesAnUnpaidProfileUnpaid()
    {
        var device = await backend.SignedIn(BackendFixture.NewEmail());
        var profile = device.Client.UpdateProfile();

        device.Client.RenewSubscription(profile.Subscription.Id);
        // The payment link must carry a query string.
        Assert.Contains("?", device.Client.GetPaymentLink());

        Assert.False(device.Client.UpdateProfile().Subscription.HasActiveSubscription);
        Assert.Throws<RpcException>(() => device.Client.RenewSubscription("unknown"));
    }

    [Fact]
    public async Task SignOutEndsTheSessionOnBothSides()
    {
        var device = await backend.SignedIn(BackendFixture.NewEmail());
        var accessToken = device.Credentials.AccessToken;

        device.Client.AccountSignOut();

        Assert.Null(device.Credentials.AccessToken);
        Assert.Null(device.Credentials.RefreshToken);
        // The old token is passed explicitly, which shows the server refuses it too, not just that
        // the client forgot it.
        var refused = Assert.Throws<RpcException>(() => device.Client.UpdateProfile(accessToken));
        Assert.Equal(StatusCode.Unauthenticated, refused.StatusCode);
    }
}
