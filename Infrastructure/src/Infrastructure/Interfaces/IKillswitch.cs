namespace Infrastructure.Interfaces
{
    /// <summary>
    /// Blocks and restores the device's internet access outside the VPN.
    /// </summary>
    public interface IKillswitch
    {
        void DisableInternet();
        void EnableInternet();
    }
}
