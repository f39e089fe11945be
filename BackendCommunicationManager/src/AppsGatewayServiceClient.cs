/*
 * Wraps the generated apps-service gRPC stub for account, session, profile, shortcut and billing
 * calls. Every call builds its metadata through the base class's BuildHeaders and passes it in
 * CallOptions. The stored access token is added only for calls that need a signed-in user.
 * Successful sign-in, sign-up, code verification, permanent-token, guest and refresh flows all end
 * in UpdateTokens, which writes both tokens to the credential manager under refreshLock.
 * UpdateProfile caches the fetched profile in a field that UpdateVpnCredential later reads, so a
 * profile must be loaded or set before VPN credentials are stored.
 */
using Elrator.Apps;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static Elrator.Apps.AppsService;
using System.Linq;
using Grpc.Core;
using Infrastructure.Interfaces;
using Utils;
using Newtonsoft.Json;
using HttpUtility = System.Web.HttpUtility;
using Uri = System.Uri;
using Infrastructure.Exceptions;
using Google.Protobuf;
using Infrastructure.Enums;
using Infrastructure.Tools;
using Microsoft.Extensions.Hosting;

namespace BackendCommunicationManager
{
    public class AppsGatewayServiceClient : GrpcClient, IAppsGatewayServiceClient
    {
        /// <summary>
        /// Replaced by UpdateClient whenever the channel is recreated, because a stub stays bound
        /// to the channel it was built with.
        /// </summary>
        private AppsServiceClient client;
        /// <summary>
        /// Guards token writes and the check-then-refresh in TryRefreshToken. C# locks are
        /// reentrant, so UpdateTokens can take it again while TryRefreshToken already holds it.
        /// </summary>
        private readonly object refreshLock = new object();
        /// <summary>
        /// Read once at construction and sent by GetAppProducts. GetRemoteConfig instead reads the
        /// identity from userInfoGetter on each call.
        /// </summary>
        private readonly string appIdentity;

        /// <summary>
        /// Stays null until UpdateProfile or the Profile setter assigns it, and UpdateVpnCredential
        /// dereferences it.
        /// </summary>
        private Profile profile;

        private List<Product> products;

        public AppsGatewayServiceClient(IHost container) : base(container)
        {
            // The base constructor has already run CreateChannel, so channel is set by this point.
            this.client = new AppsServiceClient(channel);
            this.appIdentity = container.Resolve<IUserInfoGetter>().AppIdentiry;
        }

        public void UpdateClient()
        {
            // The channel must be recreated before the stub, since the new stub takes whatever
            // channel is current; this is how changed BackendHost settings take effect.
            this.CreateChannel();
            this.client = new AppsServiceClient(channel);
        }

        public void AccountSignIn(string email, string password)
        {
            var sendMessage = new SignInRequest { Email = email, Password = password };

            try
            {
                // Built without a token, so sign-in carries no authorization header.
                var headers = this.BuildHeaders();
                var options = new CallOptions(headers);

                var response = client.SignIn(sendMessage, options);

                // A reply with an empty access token counts as failure, so no tokens are stored.
                if (string.IsNullOrEmpty(response.AccessToken))
                {
                    throw new Exception("Could not sign in" + sendMessage.Email);
                }

                UpdateTokens(response.AccessToken, response.RefreshToken);

                // Runs only after the new tokens are stored, so a failed sign-in leaves any guest
                // identity in place.
                this.credentialManager.DeleteGuestId();

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public async Task<GetGeoIPResponse> GetGeoIp()
        {
            Metadata headers = this.BuildHeaders();

            CallOptions options;
            options = new CallOptions(headers);

			var getGeoIPRequest = new GetGeoIPRequest();
            return await client.GetGeoIPAsync(getGeoIPRequest, options);

        }


        public async Task RequestOneTimeCode(string email)
        {
            var request = new RequestOneTimeCodeRequest { Email = email };

            try
            {
                var headers = this.BuildHeaders();
                var options = new CallOptions(headers);

                // Only asks the backend to send a code; no tokens change until VerifyOneTimeCode
                // succeeds.
                await client.RequestOneTimeCodeAsync(request, options);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task VerifyOneTimeCode(string code, string email)
        {
            var request = new VerifyOneTimeCodeRequest { Code = code, Email = email };

            try
            {
                var headers = this.BuildHeaders();
                var options = new CallOptions(headers);

                var response = await client.VerifyOneTimeCodeAsync(request, options);

                if (string.IsNullOrEmpty(response.AccessToken))
                {
                    throw new Exception("Could not verify magic link");
                }

                UpdateTokens(response.AccessToken, response.RefreshToken);

                // As with password sign-in, the guest id is cleared only after the account tokens
                // are stored.
                this.credentialManager.DeleteGuestId();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void AccountSignOut()
        {
            try
            {
                string accessToken = credentialManager.GetAccessToken();
                string refreshToken = credentialManager.GetRefreshToken();

                // The server sign-out is attempted only when both tokens are stored; otherwise
                // only the local removal below happens.
                if (!string.IsNullOrEmpty(accessToken) && !string.IsNullOrEmpty(refreshToken))
                {
                    // Authorized with the current access token, and asks for the Current sign-out
                    // type with the stored refresh token in the body.
                    var headers = this.BuildHeaders(accessToken);

                    var options = new CallOptions(headers);

                    this.client.SignOut(new SignOutRequest { SignOut = SignOutRequest.Types.SignOutType.Current, RefreshToken = refreshToken }, options);
                }
            }
            catch (Exception ex)
            {
                // Token lookup and RPC failures are logged rather than rethrown.
                Logger.Log(ex);
            }
            finally
            {
                // Runs on every path, so local tokens are deleted even if the server call failed;
                // the guest id is left untouched.
                RemoveTokens();
            }
        }


        public void AccountSignUp(string email, string password, bool receiveEmails = false)
        {
            var sendMessage = new SignUpRequest { Email = email, Password = password, ReceiveNewsletters = receiveEmails };

            var headers = this.BuildHeaders();
            var options = new CallOptions(headers);

            try
            {
                var response = this.client.SignUp(sendMessage, options);

                if (string.IsNullOrEmpty(response.AccessToken))
                    throw new Exception("Could not sign up" + sendMessage.Email);

                UpdateTokens(response.AccessToken, response.RefreshToken);

                this.credentialManager.DeleteGuestId();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void LogInByPermanentToken(string token) { 

            var sendMessage = new LoginByPermanentTokenRequest { PermToken = token };

            try
            {
                var headers = this.BuildHeaders();
                var options = new CallOptions(headers);

                var response = this.client.LoginByPermanentToken(sendMessage, options);

                if (string.IsNullOrEmpty(response.AccessToken))
                    throw new Exception("Could not log in by permanent token");

                UpdateTokens(response.AccessToken, response.RefreshToken);

                this.credentialManager.DeleteGuestId();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void TryRefreshToken()
        {
            // Passes the currently stored token as the rejected one, so the refresh is skipped
            // only if another caller replaces it before this call gets the lock.
            this.TryRefreshToken(credentialManager.GetAccessToken());
        }

        /// <summary>
        /// rejectedAccessToken is the token the server refused. Example: two calls fail with token
        /// A; the first to take the lock refreshes and stores B; the second then sees B, which
        /// differs from A, and returns without a second Refresh RPC.
        /// </summary>
        public void TryRefreshToken(string rejectedAccessToken)
        {
            lock (refreshLock)
            {
                // Another caller may have refreshed while we waited on the lock
                var currentAccessToken = credentialManager.GetAccessToken();
                // An empty stored token never counts as already refreshed, so the refresh goes
                // ahead.
                if (!string.IsNullOrEmpty(currentAccessToken) && currentAccessToken != rejectedAccessToken)
                {
                    Logger.Log("TryRefreshToken: already refreshed by another caller");
                    return;
                }

                string refreshToken = credentialManager.GetRefreshToken();

                // Without a refresh token no RPC is made; EmptyTokenException names the missing
                // token.
                if (string.IsNullOrEmpty(refreshToken))
                {
                    throw new EmptyTokenException("Refresh");
                }

                var sendMessage = new RefreshRequest { RefreshToken = refreshToken };

                // Sent without an authorization header; the refresh token travels in the request
                // body.
                var headers = this.BuildHeaders();

                var options = new CallOptions(headers);

                var response = this.client.Refresh(sendMessage, options);

                if (string.IsNullOrEmpty(response.AccessToken))
                {
                    throw new EmptyTokenException("Access");
                }

                // Called while refreshLock is held; the lock inside UpdateTokens simply re-enters
                // it.
                UpdateTokens(response.AccessToken, response.RefreshToken);
            }
        }

        void UpdateTokens(string accessToken, string refreshToken)
        {
            // TryRefreshToken reads both tokens under this same lock, so it never sees one new
            // token beside one old one.
            lock (refreshLock)
            {
                credentialManager.StoreRefreshToken(refreshToken);
                credentialManager.StoreAccessToken(accessToken);
            }
        }

        public string GetAccessToken()
        {
            return credentialManager.GetAccessToken();
        }

        /// <summary>
        /// Clears both session tokens without taking refreshLock; the stored guest id is kept.
        /// </summary>
        public void RemoveTokens()
        {
            credentialManager.DeleteAccessToken();
            credentialManager.DeleteRefreshToken();
        }

        //requires access token parametr
        public string GetUserProfileLink()
        {
            var headers = this.BuildHeaders(credentialManager.GetAccessToken());
            var options = new CallOptions(headers);

            var getProfileLinkRequest = new GetProfileLinkRequest();
            var request = client.GetProfileLink(getProfileLinkRequest, options);

            return request.ProfileLink;
        }

        public void ResetPassword(string email)
        {
            var headers = BuildHeaders();
            var options = new CallOptions(headers);
            var resetPasswordRequest = new ResetPasswordRequest { Email = email };

            this.client.ResetPassword(resetPasswordRequest, options);
        }

        public void ResendVerificationEmail()
        {
            var headers = this.BuildHeaders(credentialManager.GetAccessToken());
            var options = new CallOptions(headers);
            var resendVerificationEmailRequest = new ResendVerificationEmailRequest();

            this.client.ResendVerificationEmail(resendVerificationEmailRequest, options);
        }

        public string GetPermanentToken() {
            // The Uri constructor throws if the profile link is not an absolute URI.
            var profileUrl = new Uri(GetUserProfileLink());
            var query = HttpUtility.ParseQueryString(profileUrl.Query);
            // HttpUtility decodes the query. Example: a link ending in
            // ?permanent_access_token=abc&lang=en yields abc; if the parameter is absent, Get
            // returns null.
            var permToken = query.Get("permanent_access_token");
            return permToken;
        }

        /// <summary>
        /// async void: the caller cannot await this, and an RPC failure is logged instead of
        /// being returned.
        /// </summary>
        public async void SubscribeForNewsletter(bool value)
        {
            var headers = this.BuildHeaders(credentialManager.GetAccessToken());
            var options = new CallOptions(headers);

            UpdateAccountSettingsRequest l_Request = new UpdateAccountSettingsRequest() { ReceiveNewsletters = value };
            try
            {
                await client.UpdateAccountSettingsAsync(l_Request, options);
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        public async Task RemoveDevice(string deviceId)
        {
            var headers = BuildHeaders(credentialManager.GetAccessToken());
            var options = new CallOptions(headers);
            var request = new RemoveDeviceRequest {DeviceId = deviceId};

            await client.RemoveDeviceAsync(request, options);
        }

        public void CreateGuestAccount()
        {
            // The explicit null means guest creation sends no authorization header, even if old
            // tokens are still stored.
            var headers = BuildHeaders(null);
            var options = new CallOptions(headers);
            var request = new CreateGuestAccountRequest();

            var response = client.CreateGuestAccount(request, options);

            if (string.IsNullOrEmpty(response.AccessToken))
            {
                throw new EmptyTokenException("Could not create guest account");
            }

            UpdateTokens(response.AccessToken, response.RefreshToken);
            // The guest id is stored after the tokens, and SignInWithGuestAccount later reads it
            // to open a new session for the same guest.
            credentialManager.StoreGuestId(response.GuestId);
        }

        public void SignInWithGuestAccount()
        {
            var headers = BuildHeaders(null);
            var options = new CallOptions(headers);
            // Reads the guest id kept by CreateGuestAccount; unlike account sign-in, this flow
            // keeps the guest id after success.
            var request = new SignInWithGuestAccountRequest {GuestId = credentialManager.GetGuestId()};

            var response = client.SignInWithGuestAccount(request, options);

            if (string.IsNullOrEmpty(response.AccessToken))
            {
                throw new EmptyTokenException("Could not create guest account");
            }

            UpdateTokens(response.AccessToken, response.RefreshToken);
        }

        public async Task ReportIssue(IIssueData issueData)
        {
            // Issue reports are sent without an access token.
            Metadata headers = BuildHeaders();
            CallOptions options = new CallOptions(headers);

            // The issue fields are copied one to one; Server and Slug fill ServerAddress and
            // ShortcutSlug.
            var request = new ReportIssueRequest()
            {
                AccountId = issueData.AccountId,
                ClientCountryCode = issueData.ClientCountryCode,
                LastConnectionError = issueData.LastConnectionError,
                NodeId = issueData.NodeId,
                NodeProtocol = issueData.NodeProtocol,
                ServerAddress = issueData.Server,
                ShortcutSlug = issueData.Slug,
                Timestamp = issueData.Timestamp,
                TraceRoute = issueData.TraceRoute,
                UserFeedback = issueData.UserFeedback
            };

            await client.ReportIssueAsync(request, options);
        }

        public async Task<GetRemoteConfigResponse> GetRemoteConfig()
        {
            GetRemoteConfigRequest request = new GetRemoteConfigRequest()
            {
                AppIdentity = userInfoGetter.AppIdentiry,
                DeviceId = userInfoGetter.GetDeviceId()
            };
            
            Metadata headers = this.BuildHeaders();

            CallOptions options;
            options = new CallOptions(headers);
            return await client.GetRemoteConfigAsync(request, options);
        }

        public Profile Profile
        {
            get => profile;
            set => profile = value;
        }

        /// <summary>
        /// Uses the stored token; an empty one makes the overload throw before any RPC.
        /// </summary>
        public Profile UpdateProfile() => UpdateProfile(credentialManager.GetAccessToken());
        
        public Profile UpdateProfile(string token)
        {
            if (string.IsNullOrEmpty(token))
            {
                throw new EmptyTokenException("Access");
            }

            Metadata headers = this.BuildHeaders(token);

            // Payment data is requested too. The cached profile is replaced only when the RPC
            // returns, so a throwing call leaves the previous profile in place.
            profile = client.GetProfile(
                new GetProfileRequest {IncludePaymentData = true}, 
                new CallOptions(headers)).Profile;
            
            // The email and account id are serialized to JSON, encoded with
            // Base64Encoder.EncodeSpecial and placed in the user query parameter.
            var uninstallUrl = $"http://website.example/windows-uninstall/?user={Base64Encoder.EncodeSpecial(JsonConvert.SerializeObject(new
            {
                email = profile.Email,
                accountId = profile.AccountId
            }))}";
            
            // Rewritten under uninstallurl on every profile update, then the VPN credentials are
            // stored from the same profile.
            RegistryHelper.CreateRegStringValue("uninstallurl", uninstallUrl);
            UpdateVpnCredential();
            
            return profile;
        }

        public void UpdateVpnCredential()
        {
            // Throws NullReferenceException if no profile has been loaded or set, or if it carries
            // no VPN credentials.
            credentialManager.StoreNodeCredential(profile.VpnUserCredentials.Login, profile.VpnUserCredentials.Password);
        }

        /// <summary>
        /// Cache lifetime from the last shortcuts reply; set to 0 when no access token is stored.
        /// </summary>
        public long ShortcutsTtl { get; set; }

        public async Task<List<ShortcutsGroup>> GetShortcutsV4Async(VpnProtocolOptions vpnProtocol = VpnProtocolOptions.Auto)
        {
            var token = credentialManager.GetAccessToken();
            // With no token no request is made, and the method returns null rather than an empty
            // list, so callers must check for null.
            if (string.IsNullOrEmpty(token))
            {
                ShortcutsTtl = 0;
                return null;
            }
	            
            Metadata headers = this.BuildHeaders(token);
            var options = new CallOptions(headers);
            // OpenVPN also includes IKEv2. Any unlisted option falls back to the same set as Auto.
            PickAllShortcutsV4Request.Types.Filters filters = vpnProtocol switch
            {
                VpnProtocolOptions.Auto => new PickAllShortcutsV4Request.Types.Filters
                {
                    Protocols =
                    {
                        Protocol.ProtocolOpenVpnUdp, Protocol.ProtocolOpenVpnTcp,
                        Protocol.ProtocolIKEv2,
                        Protocol.ProtocolWireGuard,
                        Protocol.ProtocolHysteria2
                    }
                },
                VpnProtocolOptions.OpenVpn => new PickAllShortcutsV4Request.Types.Filters
                    {Protocols = {Protocol.ProtocolOpenVpnUdp, Protocol.ProtocolOpenVpnTcp, Protocol.ProtocolIKEv2}},
                VpnProtocolOptions.VLESS => new PickAllShortcutsV4Request.Types.Filters
                    {Protocols = {Protocol.ProtocolHysteria2}},
                VpnProtocolOptions.WireGuardUdp => new PickAllShortcutsV4Request.Types.Filters
                    {Protocols = {Protocol.ProtocolWireGuard}},
                VpnProtocolOptions.Xray => new PickAllShortcutsV4Request.Types.Filters
                    {Protocols = {Protocol.ProtocolHysteria2}},
                _ => new PickAllShortcutsV4Request.Types.Filters
                {
                    Protocols =
                    {
                        Protocol.ProtocolOpenVpnUdp, Protocol.ProtocolOpenVpnTcp,
                        Protocol.ProtocolIKEv2,
                        Protocol.ProtocolWireGuard,
                        Protocol.ProtocolHysteria2
                    }
                }
            };
            // Example: WireGuardUdp sends a filter holding only the WireGuard protocol, while Auto
            // sends all five protocols.
            var request = new PickAllShortcutsV4Request{ Filters = filters};
            var response = await client.PickAllShortcutsV4Async(request, options);
            // Updated only after a reply arrives; if the RPC throws, the previous TTL stays.
            ShortcutsTtl = response.CacheTtl;
            return response.ShortcutGroups.ToList();
        }

        public async Task<CreateConnectionPeerResponse> CreateConnectionPeer(string clusterId, VPNUserCredentials credentials)
        {
            string token = credentialManager.GetAccessToken();
            // Unlike GetShortcutsV4Async, a missing token is an error here, thrown before any RPC.
            if (string.IsNullOrEmpty(token))
            {
                throw new InvalidOperationException("Access token is required for CreateConnectionPeer");
            }

            var headers = BuildHeaders(token);
            var options = new CallOptions(headers);
            var request = new CreateConnectionPeerRequest { ClusterId = clusterId, Credentials = credentials };

            return await client.CreateConnectionPeerAsync(request, options);
        }

        public string GetPaymentLink(Dictionary<string, string> customHeaders = null)
        {
            var headers = this.BuildHeaders(credentialManager.GetAccessToken());
            // Custom headers are appended after the standard ones; AddCustomHeaders skips entries
            // with null values.
            if(customHeaders != null)
            {
                AddCustomHeaders(headers, customHeaders);
            }

            var request = new GetPaymentLinkRequest();
            var response = client.GetPaymentLink(request, new CallOptions(headers));

            return response.Link;
        }

        public List<Product> GetAppProducts()
        {
            var headers = this.BuildHeaders(credentialManager.GetAccessToken());

            var getAppProductsRequest = new GetAppProductsRequest
            {
                AppIdentity = new AppIdentity { Value = appIdentity }
            };

            return client.GetAppProducts(getAppProductsRequest, new CallOptions(headers)).Products.ToList();
        }

        public void RenewSubscription(string subscriptionId)
        {
            var headers = this.BuildHeaders(credentialManager.GetAccessToken());
            var request = new RenewSubscriptionRequest
            {
                SubscriptionId = subscriptionId,
            };

            // The reply is not read, so success shows only as the absence of an exception.
            client.RenewSubscription(request, new CallOptions(headers));
        }
    }
}
