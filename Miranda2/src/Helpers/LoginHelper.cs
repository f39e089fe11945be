/*
 * Builds the browser link that starts an OAuth sign-in with a provider, carrying the device's id,
 * name, model, platform and app identity as query values for the backend host.
 */
using Account;
using BackendCommunicationManager;
using Grpc.Core;
using Infrastructure.Interfaces;
using Utils;

namespace Miranda2.Helpers
{
    public class LoginHelper
    {
        /// <summary>
        /// Each call reads the getter's current values, so the link carries the device details as
        /// they are when it is built.
        /// </summary>
        public static string ConstructOAuthLoginLink(string provider, IUserInfoGetter userInfoGetter)
        {
            // Query values are appended exactly as given. The provider becomes a path segment:
            // /oauth/{provider}/login.
            return "https://" + BackendHost.host + "/apps/v1/account/oauth/" + provider + "/login?device-uuid=" + userInfoGetter.DeviceID + "&app-identity=" + userInfoGetter.AppIdentiry +
                "&device-name=" + userInfoGetter.DeviceName + "&device-model=" + userInfoGetter.DeviceModel + "&platform=" + userInfoGetter.Platform;
        }
    }
}
