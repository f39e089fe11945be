namespace Infrastructure.Interfaces
{
    /// <summary>
    /// The user's consent to analytics.
    /// </summary>
    public interface IGDPRHelper
    {
        bool IsAnalyticsAlloved { get; }
        void LoadAnalyticsEnabled();
    }
}
