namespace Infrastructure.Interfaces
{
    /// <summary>
    /// Login and password a VPN node accepts.
    /// </summary>
    public class VpnCredential
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
