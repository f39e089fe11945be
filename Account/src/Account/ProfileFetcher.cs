/*
 * Fetches a profile with at most one token refresh. The first call uses the current token. An auth
 * rejection that is not an account deletion, or an EmptyTokenException, leads to a refresh that is
 * given the rejected token. Any other failure propagates unchanged. Refresh failures that end the
 * session surface as SessionExpiredException.
 */
using System;
using Elrator.Apps;
using Grpc.Core;
using Infrastructure.Exceptions;

namespace Account;

public static class ProfileFetcher
{
    public static Profile Fetch(
        Func<string> currentAccessToken,
        Func<string, Profile> getProfile,
        Action<string> refresh)
    {
        var accessToken = currentAccessToken();
        try
        {
            return getProfile(accessToken);
        }
        catch (RpcException ex) when (AuthFailurePolicy.ShouldRefreshAndRetry(ex.StatusCode, ex.Status.Detail))
        {
            Utils.Logger.Log("UpdateProfile: " + ex.Status.Detail);
        }
        catch (EmptyTokenException ex)
        {
            Utils.Logger.Log("UpdateProfile: " + ex.Message);
        }

        RefreshToken(refresh, accessToken);

        for (var attempt = 0; ; attempt++)
        {
            accessToken = currentAccessToken();
            try
            {
                return getProfile(accessToken);
            }
            catch (RpcException ex) when (AuthFailurePolicy.IsRejectedAfterRefresh(ex.StatusCode, ex.Status.Detail))
            {
                var current = currentAccessToken();
                // A second rejection is retried once more only if the token changed while the call
                // ran. So getProfile runs at most three times (first call, attempt 0, attempt 1),
                // and any later rejection throws SessionExpiredException.
                if (attempt == 0 && !string.IsNullOrEmpty(current) && current != accessToken)
                {
                    Utils.Logger.Log("UpdateProfile: token rotated by another caller, retrying");
                    continue;
                }
                throw new SessionExpiredException(
                    "GetProfile after refresh " + ex.StatusCode + ": " + ex.Status.Detail, ex);
            }
        }
    }

    private static void RefreshToken(Action<string> refresh, string rejectedAccessToken)
    {
        try
        {
            refresh(rejectedAccessToken);
        }
        catch (RpcException ex) when (AuthFailurePolicy.IsRefreshRejected(ex.StatusCode))
        {
            throw new SessionExpiredException(ex.StatusCode + ": " + ex.Status.Detail, ex);
        }
        catch (EmptyTokenException ex)
        {
            throw new SessionExpiredException(ex.Message, ex);
        }
    }
}
