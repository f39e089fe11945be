namespace Infrastructure.Interfaces.Analytics
{
    /// <summary>
    /// Sends queued analytics events to their destinations.
    /// </summary>
    public interface IAnalyticsController : IController
    {
        void SendAnalytics(IAnalyticsEvent eventAnalytic);
    }
}
