namespace Infrastructure.Interfaces
{
    /// <summary>
    /// Keeps the account tokens, the guest id and the VPN node credential of this device.
    /// </summary>
    public interface ICredentialManager
    {
        void StoreNodeCredential(string login, string password);
        void StoreAccessToken(string token);
        void StoreRefreshToken(string token);
        void StoreGuestId(string token);
        VpnCredential GetNodeCredential(string shortcutId);
        string GetAccessToken();
        string GetRefreshToken();
        string GetGuestId();
        void DeleteAccessToken();
        void DeleteRefreshToken();
        void DeleteGuestId();
    }
}
