/*
 * Classifies gRPC failures for the profile refresh flow. A deleted account is InvalidArgument with
 * detail AccountDeleted, or PermissionDenied with detail delete account. It is never retried, even
 * though PermissionDenied otherwise counts as an auth rejection.
 */
using Grpc.Core;

namespace Account;

public static class AuthFailurePolicy
{
    public static bool IsAccountDeleted(StatusCode code, string detail)
    {
        if (code == StatusCode.InvalidArgument && detail == "AccountDeleted")
        {
            return true;
        }

        return code == StatusCode.PermissionDenied && detail == "delete account";
    }

    private static bool IsAuthRejection(StatusCode code)
    {
        return code == StatusCode.Unauthenticated || code == StatusCode.PermissionDenied;
    }

    public static bool ShouldRefreshAndRetry(StatusCode code, string detail)
    {
        return IsAuthRejection(code) && !IsAccountDeleted(code, detail);
    }

    public static bool IsRejectedAfterRefresh(StatusCode code, string detail)
    {
        return IsAuthRejection(code) && !IsAccountDeleted(code, detail);
    }

    /// <summary>
    /// Only Unauthenticated ends the session here; PermissionDenied from the refresh call escapes
    /// as a plain RpcException.
    /// </summary>
    public static bool IsRefreshRejected(StatusCode code)
    {
        return code == StatusCode.Unauthenticated;
    }
}
