/*
 * Encrypts and decrypts byte arrays with Windows DPAPI, bound to the current user account. Protect
 * and Unprotect must pass the same entropy. Each method logs a CryptographicException and returns
 * null, so callers must check for null.
 */
using System.Security.Cryptography;

namespace Utils;

public class Protector
{
    private static readonly byte[] additionalEntropy = new byte[] { 0, 0, 0, 0, 0 };

    public static byte[] Protect(byte[] data)
    {
        try
        {
            var protectedData = ProtectedData.Protect(data, additionalEntropy, DataProtectionScope.CurrentUser);
            return protectedData;
        }
        catch (CryptographicException e)
        {
            Logger.Log(e);
            return null;
        }
    }

    public static byte[] Unprotect(byte[] data)
    {
        try
        {
            var unprotectedData =
                ProtectedData.Unprotect(data, additionalEntropy, DataProtectionScope.CurrentUser);
            return unprotectedData;
        }
        catch (CryptographicException e)
        {
            Logger.Log(e);
            return null;
        }
    }
}
