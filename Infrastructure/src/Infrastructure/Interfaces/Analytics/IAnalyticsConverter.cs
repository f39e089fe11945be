using System.Collections.Generic;

namespace Infrastructure.Interfaces.Analytics
{
    /// <summary>
    /// Turns an event into the parameters each destination expects.
    /// </summary>
    public interface IAnalyticsConverter
    {
        Dictionary<string, object> ConvertToGoogleAnalytics(IAnalyticsEvent analyticsEvent);
        Dictionary<string, object> ConvertToDataHub(IAnalyticsEvent analyticsEvent);
        Dictionary<string, object> ConvertToFacebookPixel(IAnalyticsEvent analyticsEvent);
    }
}
