/*
 * Mixes blocking members with Task-returning ones, so each caller must know per member whether to
 * await. It also exposes the current Profile and ShortcutsTtl as settable state, shared by every
 * caller of the same client instance.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Elrator.Apps;
using Infrastructure.Enums;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// The app's calls to the backend: sign-in and tokens, the profile, shortcuts, devices,
    /// payments and issue reports.
    /// </summary>
    public interface IAppsGatewayServiceClient
    {
        void UpdateClient();
        void AccountSignIn(string email, string password);
        Task<GetGeoIPResponse> GetGeoIp();
        Task RequestOneTimeCode(string email);
        Task VerifyOneTimeCode(string code, string email);
        void AccountSignOut();
        /// <summary>
        /// receiveEmails defaults to false, so sign-up opts out of emails unless asked.
        /// </summary>
        void AccountSignUp(string email, string password, bool receiveEmails = false);
        void LogInByPermanentToken(string token);
        void TryRefreshToken();
        /// <summary>
        /// AccountViewModel passes TryRefreshToken as a method group to ProfileFetcher, and the
        /// compiler picks between this overload and the parameterless one by ProfileFetcher's
        /// delegate type.
        /// </summary>
        void TryRefreshToken(string rejectedAccessToken);
        string GetAccessToken();
        void RemoveTokens();
        string GetUserProfileLink();
        void ResetPassword(string email);
        void ResendVerificationEmail();
        string GetPermanentToken();
        void SubscribeForNewsletter(bool value);
        Task RemoveDevice(string deviceId);
        void CreateGuestAccount();
        void SignInWithGuestAccount();
        Task ReportIssue(IIssueData issueData);
        Task<GetRemoteConfigResponse> GetRemoteConfig();
        Profile Profile { get; set; }
        Profile UpdateProfile();
        Profile UpdateProfile(string token);
        void UpdateVpnCredential();
        long ShortcutsTtl { get; set; }
        /// <summary>
        /// With no argument the shortcuts are requested for Auto.
        /// </summary>
        Task<List<ShortcutsGroup>> GetShortcutsV4Async(VpnProtocolOptions vpnProtocol = VpnProtocolOptions.Auto);
        Task<CreateConnectionPeerResponse> CreateConnectionPeer(string clusterId, VPNUserCredentials credentials);
        /// <summary>
        /// customHeaders is optional and null when omitted.
        /// </summary>
        string GetPaymentLink(Dictionary<string, string> customHeaders = null);
        List<Product> GetAppProducts();
        void RenewSubscription(string subscriptionId);
    }
}
