namespace Infrastructure.Interfaces
{
    /// <summary>
    /// Remote figures shown with the ad blocker (the "stats-ad-block" payload).
    /// </summary>
    public class StatsAdBlockSettings
    {
        public int AdBlockSuccess { get; set; }
    }
}
