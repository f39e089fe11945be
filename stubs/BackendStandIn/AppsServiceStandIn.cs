// Stand-in for the product's backend: the RPCs of elrator.apps.AppsService that the app calls,
// answered from accounts, tokens, devices and reports kept in memory. Sign-in is by one-time
// code (written to the log instead of mailed), as a guest or by a permanent token. Billing always
// answers unpaid: no profile has an active subscription. The geo-IP country comes from a table of
// addresses; loopback and unknown addresses get the country given at start.
using System.Globalization;
using System.Security.Cryptography;
using Elrator.Apps;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;

namespace BackendStandIn
{
    public class AppsServiceStandIn
    {
        private const string ServiceName = "elrator.apps.AppsService";
        private const int DeviceLimit = 5;
        private static readonly TimeSpan AccessTokenLifetime = TimeSpan.FromHours(1);

        private class Account
        {
            public string Id;
            public string Email = "";
            public string GuestId;
            public bool Newsletters;
            public readonly string SubscriptionId = NewToken();
            public readonly VPNUserCredentials VpnCredentials = new VPNUserCredentials { Login = NewToken(), Password = NewToken() };
            public readonly List<Device> Devices = new List<Device>();
        }

        private class Session
        {
            public Account Account;
            public string DeviceId;
            public string AccessToken;
            public string RefreshToken;
            public DateTime ExpiresAt;
        }

        private readonly object gate = new object();
        private readonly Action<string> log;
        private readonly List<Account> accounts = new List<Account>();
        private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        private readonly Dictionary<string, string> pendingCodes = new Dictionary<string, string>();
        private readonly List<ShortcutsGroup> catalog = BuildCatalog();
        private readonly string defaultCountry;
        private int peerCount;

        /// <summary>
        /// defaultCountry: ISO code of the country that loopback and unknown addresses are in.
        /// </summary>
        public AppsServiceStandIn(Action<string> log, string defaultCountry = "US")
        {
            this.log = log;
            this.defaultCountry = defaultCountry.ToUpperInvariant();
            CountryByAddress = new Dictionary<string, string> { ["127.0.0.1"] = this.defaultCountry, ["::1"] = this.defaultCountry };
        }

        /// <summary>
        /// The geo-IP table: caller address to ISO country code.
        /// </summary>
        public Dictionary<string, string> CountryByAddress { get; }

        /// <summary>
        /// Reports as received, oldest first.
        /// </summary>
        public List<ReportIssueRequest> Reports { get; } = new List<ReportIssueRequest>();

        /// <summary>
        /// When set, sign-in answers (code, guest, refresh) come back without tokens.
        /// </summary>
        public bool WithholdTokens { get; set; }

        /// <summary>
        /// Test hook: the access token is refused as expired from now on.
        /// </summary>
        public void Expire(string accessToken)
        {
            lock (gate)
            {
                sessions.Values.First(s => s.AccessToken == accessToken).ExpiresAt = DateTime.UtcNow;
            }
        }

        public ServerServiceDefinition BuildDefinition()
        {
            var builder = ServerServiceDefinition.CreateBuilder();
            Add<RequestOneTimeCodeRequest, RequestOneTimeCodeResponse>(builder, "RequestOneTimeCode", RequestOneTimeCode);
            Add<VerifyOneTimeCodeRequest, VerifyOneTimeCodeResponse>(builder, "VerifyOneTimeCode", VerifyOneTimeCode);
            Add<CreateGuestAccountRequest, CreateGuestAccountResponse>(builder, "CreateGuestAccount", CreateGuestAccount);
            Add<SignInWithGuestAccountRequest, SignInWithGuestAccountResponse>(builder, "SignInWithGuestAccount", SignInWithGuestAccount);
            Add<LoginByPermanentTokenRequest, LoginByPermanentTokenResponse>(builder, "LoginByPermanentToken", LoginByPermanentToken);
            Add<RefreshRequest, RefreshResponse>(builder, "Refresh", Refresh);
            Add<SignOutRequest, Empty>(builder, "SignOut", SignOut);
            Add<GetProfileRequest, GetProfileResponse>(builder, "GetProfile", GetProfile);
            Add<PickAllShortcutsV4Request, PickAllShortcutsV4Response>(builder, "PickAllShortcutsV4", PickAllShortcutsV4);
            Add<CreateConnectionPeerRequest, CreateConnectionPeerResponse>(builder, "CreateConnectionPeer", CreateConnectionPeer);
            Add<RemoveDeviceRequest, RemoveDeviceResponse>(builder, "RemoveDevice", RemoveDevice);
            Add<ReportIssueRequest, ReportIssueResponse>(builder, "ReportIssue", ReportIssue);
            Add<GetGeoIPRequest, GetGeoIPResponse>(builder, "GetGeoIP", GetGeoIP);
            Add<GetProfileLinkRequest, GetProfileLinkResponse>(builder, "GetProfileLink", GetProfileLink);
            Add<ResendVerificationEmailRequest, ResendVerificationEmailResponse>(builder, "ResendVerificationEmail", ResendVerificationEmail);
            Add<UpdateAccountSettingsRequest, UpdateAccountSettingsResponse>(builder, "UpdateAccountSettings", UpdateAccountSettings);
            Add<GetPaymentLinkRequest, GetPaymentLinkResponse>(builder, "GetPaymentLink", GetPaymentLink);
            Add<RenewSubscriptionRequest, RenewSubscriptionResponse>(builder, "RenewSubscription", RenewSubscription);
            return builder.Build();
        }

        /// <summary>
        /// Binds a unary method under the service's name with protobuf marshallers, as the client's
        /// generated descriptors do; handlers run one at a time.
        /// </summary>
        private void Add<TRequest, TResponse>(ServerServiceDefinition.Builder builder, string name, Func<TRequest, ServerCallContext, TResponse> handler)
            where TRequest : class, IMessage<TRequest>, new()
            where TResponse : class, IMessage<TResponse>, new()
        {
            var method = new Method<TRequest, TResponse>(MethodType.Unary, ServiceName, name, MarshallerOf<TRequest>(), MarshallerOf<TResponse>());
            builder.AddMethod(method, (request, context) =>
            {
                lock (gate)
                {
                    return Task.FromResult(handler(request, context));
                }
            });
        }

        private static Marshaller<T> MarshallerOf<T>() where T : class, IMessage<T>, new()
        {
            var parser = new MessageParser<T>(() => new T());
            return Marshallers.Create(message => message.ToByteArray(), parser.ParseFrom);
        }

        private RequestOneTimeCodeResponse RequestOneTimeCode(RequestOneTimeCodeRequest request, ServerCallContext context)
        {
            if (!request.Email.Contains('@'))
            {
                throw Refuse(StatusCode.InvalidArgument, "ErrBadEmail");
            }
            var code = RandomNumberGenerator.GetInt32(1000000).ToString("D6");
            pendingCodes[request.Email] = code;
            log($"one-time code for {request.Email}: {code}");
            return new RequestOneTimeCodeResponse();
        }

        private VerifyOneTimeCodeResponse VerifyOneTimeCode(VerifyOneTimeCodeRequest request, ServerCallContext context)
        {
            if (!pendingCodes.TryGetValue(request.Email, out var code) || code != request.Code)
            {
                throw Refuse(StatusCode.InvalidArgument, "ErrBadCode");
            }
            var account = accounts.FirstOrDefault(a => a.Email == request.Email);
            if (account == null)
            {
                account = new Account { Id = NewToken(), Email = request.Email };
                accounts.Add(account);
            }
            var session = Open(account, context);
            pendingCodes.Remove(request.Email);
            return new VerifyOneTimeCodeResponse { AccessToken = session.AccessToken, RefreshToken = session.RefreshToken };
        }

        private CreateGuestAccountResponse CreateGuestAccount(CreateGuestAccountRequest request, ServerCallContext context)
        {
            var account = new Account { Id = NewToken(), GuestId = NewToken() };
            account.Email = account.Id + "@anonymous.device";
            accounts.Add(account);
            var session = Open(account, context);
            return new CreateGuestAccountResponse { GuestId = account.GuestId, AccessToken = session.AccessToken, RefreshToken = session.RefreshToken };
        }

        private SignInWithGuestAccountResponse SignInWithGuestAccount(SignInWithGuestAccountRequest request, ServerCallContext context)
        {
            var account = accounts.FirstOrDefault(a => a.GuestId != null && a.GuestId == request.GuestId)
                ?? throw Refuse(StatusCode.NotFound, "ErrGuestNotFound");
            var session = Open(account, context);
            return new SignInWithGuestAccountResponse { AccessToken = session.AccessToken, RefreshToken = session.RefreshToken };
        }

        /// <summary>
        /// The token GetProfileLink handed out signs the calling device in to its account.
        /// </summary>
        private LoginByPermanentTokenResponse LoginByPermanentToken(LoginByPermanentTokenRequest request, ServerCallContext context)
        {
            var permanent = sessions.Values.FirstOrDefault(s => s.AccessToken == request.PermToken && s.ExpiresAt == DateTime.MaxValue)
                ?? throw Refuse(StatusCode.Unauthenticated, "ErrBadPermanentToken");
            var session = Open(permanent.Account, context);
            return new LoginByPermanentTokenResponse { AccessToken = session.AccessToken, RefreshToken = session.RefreshToken };
        }

        private RefreshResponse Refresh(RefreshRequest request, ServerCallContext context)
        {
            var old = sessions.Values.FirstOrDefault(s => s.RefreshToken == request.RefreshToken)
                ?? throw Refuse(StatusCode.Unauthenticated, "ErrBadRefreshToken");
            sessions.Remove(old.AccessToken);
            var session = Open(old.Account, context);
            return new RefreshResponse { AccessToken = session.AccessToken, RefreshToken = session.RefreshToken };
        }

        private Empty SignOut(SignOutRequest request, ServerCallContext context)
        {
            var current = Authorize(context);
            var ended = request.SignOut == SignOutRequest.Types.SignOutType.Global
                ? sessions.Values.Where(s => s.Account == current.Account).ToList()
                : sessions.Values.Where(s => s.RefreshToken == request.RefreshToken).ToList();
            ended.ForEach(s => sessions.Remove(s.AccessToken));
            return new Empty();
        }

        private GetProfileResponse GetProfile(GetProfileRequest request, ServerCallContext context)
        {
            var account = Authorize(context).Account;
            var guest = account.GuestId != null;
            var profile = new Profile
            {
                AccountId = account.Id,
                Email = account.Email,
                IsEmailSet = !guest,
                EmailVerified = !guest,
                Type = guest ? AccountType.AccountTypeGuest : AccountType.AccountTypeFree,
                State = AccountState.AccountStateNewAccount,
                Role = guest ? AccountRole.AccountRole_Guest : AccountRole.AccountRole_User,
                Subscription = new Subscription { Id = account.SubscriptionId, HasActiveSubscription = false },
                VpnUserCredentials = account.VpnCredentials,
                UserSettings = new UserSettings { NewslettersEnabled = account.Newsletters },
                DeviceLimit = DeviceLimit
            };
            profile.Devices.Add(account.Devices);
            return new GetProfileResponse { Profile = profile };
        }

        /// <summary>
        /// The catalogue cut down to the clusters that speak one of the asked protocols.
        /// </summary>
        private PickAllShortcutsV4Response PickAllShortcutsV4(PickAllShortcutsV4Request request, ServerCallContext context)
        {
            Authorize(context);
            var asked = request.Filters?.Protocols.ToHashSet() ?? new HashSet<Protocol>();
            var response = new PickAllShortcutsV4Response { CacheTtl = 3600 };
            foreach (var group in catalog)
            {
                var picked = group.Clone();
                picked.Shortcuts.Clear();
                foreach (var shortcut in group.Shortcuts)
                {
                    var kept = shortcut.Clone();
                    kept.Clusters.Clear();
                    foreach (var cluster in shortcut.Clusters)
                    {
                        var protocols = cluster.Protocols.Where(p => asked.Contains(p.Protocol)).ToList();
                        if (protocols.Count > 0)
                        {
                            var keptCluster = cluster.Clone();
                            keptCluster.Protocols.Clear();
                            keptCluster.Protocols.Add(protocols);
                            kept.Clusters.Add(keptCluster);
                        }
                    }
                    if (kept.Clusters.Count > 0)
                    {
                        picked.Shortcuts.Add(kept);
                    }
                }
                if (picked.Shortcuts.Count > 0)
                {
                    response.ShortcutGroups.Add(picked);
                }
            }
            return response;
        }

        /// <summary>
        /// A WireGuard peer on a cluster that speaks WireGuard, for the account's own VPN
        /// credentials, whose login the app sends as "&lt;login&gt;:&lt;shortcut id&gt;" for a shortcut
        /// that holds the cluster. No tunnel server stands behind it.
        /// </summary>
        private CreateConnectionPeerResponse CreateConnectionPeer(CreateConnectionPeerRequest request, ServerCallContext context)
        {
            var account = Authorize(context).Account;
            var holders = catalog.SelectMany(g => g.Shortcuts).Where(s => s.Clusters.Any(c => c.Id == request.ClusterId)).ToList();
            var cluster = holders.FirstOrDefault()?.Clusters.First(c => c.Id == request.ClusterId)
                ?? throw Refuse(StatusCode.NotFound, "ErrClusterNotFound");
            if (request.Credentials == null || request.Credentials.Password != account.VpnCredentials.Password
                || !holders.Any(s => request.Credentials.Login == $"{account.VpnCredentials.Login}:{s.Id}"))
            {
                throw Refuse(StatusCode.PermissionDenied, "ErrBadCredentials");
            }
            var wireGuard = cluster.Protocols.FirstOrDefault(p => p.Protocol == Protocol.ProtocolWireGuard)
                ?? throw Refuse(StatusCode.FailedPrecondition, "ErrProtocolNotSupported");
            peerCount++;
            var response = new CreateConnectionPeerResponse
            {
                Interface = new Interface { PrivateKey = NewWireGuardKey(), Address = $"10.8.{peerCount / 250}.{peerCount % 250 + 2}/32", Mtu = 1420 },
                Peer = new Peer { PublicKey = NewWireGuardKey(), PresharedKey = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)), Endpoint = $"{cluster.Hostname}:{wireGuard.Port}", PersistentKeepalive = 25 },
                ConfigTtl = 86400
            };
            response.Interface.Dns.Add("10.8.0.1");
            response.Peer.AllowedIps.Add("0.0.0.0/0");
            return response;
        }

        private RemoveDeviceResponse RemoveDevice(RemoveDeviceRequest request, ServerCallContext context)
        {
            var account = Authorize(context).Account;
            if (account.Devices.RemoveAll(d => d.Id == request.DeviceId) == 0)
            {
                throw Refuse(StatusCode.NotFound, "ErrDeviceNotFound");
            }
            // The removed device is signed out.
            foreach (var session in sessions.Values.Where(s => s.Account == account && s.DeviceId == request.DeviceId).ToList())
            {
                sessions.Remove(session.AccessToken);
            }
            return new RemoveDeviceResponse();
        }

        private ReportIssueResponse ReportIssue(ReportIssueRequest request, ServerCallContext context)
        {
            Reports.Add(request);
            log($"issue report from account {request.AccountId}: {request.UserFeedback}");
            return new ReportIssueResponse();
        }

        /// <summary>
        /// The caller's address and its country from CountryByAddress (ISO code and English name).
        /// </summary>
        private GetGeoIPResponse GetGeoIP(GetGeoIPRequest request, ServerCallContext context)
        {
            // context.Peer reads like "ipv4:127.0.0.1:50000" or "ipv6:[::1]:50000".
            var peer = context.Peer.Substring(context.Peer.IndexOf(':') + 1);
            var ip = peer.Substring(0, peer.LastIndexOf(':')).Trim('[', ']');
            var isoCode = CountryByAddress.GetValueOrDefault(ip, defaultCountry);
            var country = new GetGeoIPResponse.Types.Country { IsoCode = isoCode };
            country.Names["en"] = new RegionInfo(isoCode).EnglishName;
            return new GetGeoIPResponse { ClientIp = ip, Country = country };
        }

        private GetProfileLinkResponse GetProfileLink(GetProfileLinkRequest request, ServerCallContext context)
        {
            var session = Authorize(context);
            // A permanent token is a long-lived session of the same device.
            var permanent = Open(session.Account, context);
            permanent.ExpiresAt = DateTime.MaxValue;
            return new GetProfileLinkResponse { ProfileLink = $"https://localhost/profile?permanent_access_token={permanent.AccessToken}" };
        }

        private ResendVerificationEmailResponse ResendVerificationEmail(ResendVerificationEmailRequest request, ServerCallContext context)
        {
            var account = Authorize(context).Account;
            if (account.GuestId != null)
            {
                throw Refuse(StatusCode.FailedPrecondition, "ErrEmailNotSet");
            }
            log($"verification e-mail to {account.Email}");
            return new ResendVerificationEmailResponse();
        }

        private UpdateAccountSettingsResponse UpdateAccountSettings(UpdateAccountSettingsRequest request, ServerCallContext context)
        {
            Authorize(context).Account.Newsletters = request.ReceiveNewsletters;
            return new UpdateAccountSettingsResponse();
        }

        /// <summary>
        /// The checkout page this link names is not served; nothing is ever charged.
        /// </summary>
        private GetPaymentLinkResponse GetPaymentLink(GetPaymentLinkRequest request, ServerCallContext context)
        {
            var account = Authorize(context).Account;
            return new GetPaymentLinkResponse { Link = $"https://localhost/checkout?account={account.Id}" };
        }

        /// <summary>
        /// Billing answers unpaid, so a renewal leaves the subscription as it was.
        /// </summary>
        private RenewSubscriptionResponse RenewSubscription(RenewSubscriptionRequest request, ServerCallContext context)
        {
            var account = Authorize(context).Account;
            if (request.SubscriptionId != account.SubscriptionId)
            {
                throw Refuse(StatusCode.NotFound, "ErrSubscriptionNotFound");
            }
            log($"renewal of subscription {request.SubscriptionId}: billing answered unpaid");
            return new RenewSubscriptionResponse();
        }

        /// <summary>
        /// New token pair for the calling device, known by its device-uuid header; a device new to
        /// the account takes one of its DeviceLimit places.
        /// </summary>
        private Session Open(Account account, ServerCallContext context)
        {
            var deviceId = Header(context, "device-uuid") ?? "";
            if (!account.Devices.Any(d => d.Id == deviceId))
            {
                if (account.Devices.Count >= DeviceLimit)
                {
                    throw Refuse(StatusCode.ResourceExhausted, "ErrDeviceLimit");
                }
                account.Devices.Add(new Device
                {
                    Id = deviceId,
                    Name = Header(context, "device-name") ?? "",
                    Platform = Header(context, "platform") ?? "",
                    Model = Header(context, "device-model") ?? "",
                    AppVersion = Header(context, "app-version") ?? ""
                });
            }
            var session = new Session
            {
                Account = account,
                DeviceId = deviceId,
                AccessToken = NewToken(),
                RefreshToken = NewToken(),
                ExpiresAt = DateTime.UtcNow + AccessTokenLifetime
            };
            sessions[session.AccessToken] = session;
            if (WithholdTokens)
            {
                return new Session { Account = account, DeviceId = deviceId, AccessToken = "", RefreshToken = "" };
            }
            return session;
        }

        private Session Authorize(ServerCallContext context)
        {
            var token = Header(context, "authorization");
            if (token == null || !sessions.TryGetValue(token, out var session))
            {
                throw Refuse(StatusCode.Unauthenticated, "ErrUnauthenticated");
            }
            if (session.ExpiresAt <= DateTime.UtcNow)
            {
                throw Refuse(StatusCode.Unauthenticated, "ErrTokenExpired");
            }
            return session;
        }

        private static string Header(ServerCallContext context, string key)
        {
            return context.RequestHeaders.FirstOrDefault(e => e.Key == key)?.Value;
        }

        private static RpcException Refuse(StatusCode code, string detail)
        {
            return new RpcException(new Status(code, detail));
        }

        private static string NewToken()
        {
            return Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
        }

        /// <summary>
        /// 32 random bytes, clamped as a Curve25519 private key, in WireGuard's base64 form.
        /// </summary>
        private static string NewWireGuardKey()
        {
            var key = RandomNumberGenerator.GetBytes(32);
            key[0] &= 248;
            key[31] = (byte)((key[31] & 127) | 64);
            return Convert.ToBase64String(key);
        }

        /// <summary>
        /// Three locations whose clusters speak different protocols, and two streaming services,
        /// all on this machine; each cluster has a load of its capacity.
        /// </summary>
        private static List<ShortcutsGroup> BuildCatalog()
        {
            var all = new[] { Protocol.ProtocolOpenVpnUdp, Protocol.ProtocolOpenVpnTcp, Protocol.ProtocolIKEv2, Protocol.ProtocolWireGuard, Protocol.ProtocolHysteria2 };
            var locations = new[]
            {
                ("de", "Germany", "Frankfurt", 30, all),
                ("nl", "Netherlands", "Amsterdam", 60, new[] { Protocol.ProtocolOpenVpnUdp, Protocol.ProtocolOpenVpnTcp, Protocol.ProtocolIKEv2 }),
                ("us", "United States", "New York", 45, new[] { Protocol.ProtocolWireGuard, Protocol.ProtocolHysteria2 })
            };
            var services = new[]
            {
                ("us-tv", "US Streaming", "New York", 70, all),
                ("de-tv", "DE Streaming", "Frankfurt", 20, all)
            };
            return new List<ShortcutsGroup>
            {
                Group("locations", "Locations", ShortcutType.ShortcutsTypeCountryPicker, locations),
                Group("streaming", "Streaming", ShortcutType.ShortcutsTypeStreaming, services)
            };
        }

        private static ShortcutsGroup Group(string id, string title, ShortcutType type, (string Code, string Title, string City, int Load, Protocol[] Protocols)[] shortcuts)
        {
            var group = new ShortcutsGroup { GroupId = id, Slug = id, Title = { ["en"] = title }, ShortcutType = type };
            foreach (var (code, shortcutTitle, city, load, protocols) in shortcuts)
            {
                var cluster = new Cluster
                {
                    Id = code + "-1",
                    Hostname = "localhost",
                    Location = new Location { CountryCode = code.Substring(0, 2).ToUpperInvariant(), City = { ["en"] = city } },
                    LoadIndex = load,
                    Capacity = 100,
                    OptimalLocationPriority = 1
                };
                foreach (var protocol in protocols)
                {
                    cluster.Protocols.Add(new Cluster.Types.ProtocolData { Protocol = protocol, Port = PortOf(protocol) });
                }
                var shortcut = new ShortcutV2 { Id = code, Slug = code, Title = { ["en"] = shortcutTitle } };
                shortcut.Clusters.Add(cluster);
                group.Shortcuts.Add(shortcut);
            }
            return group;
        }

        private static int PortOf(Protocol protocol) => protocol switch
        {
            Protocol.ProtocolOpenVpnUdp => 1194,
            Protocol.ProtocolOpenVpnTcp => 443,
            Protocol.ProtocolIKEv2 => 500,
            Protocol.ProtocolWireGuard => 51820,
            _ => 8443
        };
    }
}
