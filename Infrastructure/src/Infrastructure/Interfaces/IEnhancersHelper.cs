namespace Infrastructure.Interfaces
{
    /// <summary>
    /// The user's enhancer settings (ad block, security, kids mode) and the DNS servers they select.
    /// </summary>
    public interface IEnhancersHelper
    {
        bool IsAdBlockEnabled { get; set; }
        bool IsSecurityEnabled { get; set; }
        bool IsKidsModeEnabled { get; set; }
        string DnsSettings { get; }
        void Store();
        void Load();
    }
}
