/*
 * Builds Google Analytics URLs by appending a path to the proxy base if one is given, else to
 * GoogleAnalyticsUrl; for example, Track() gives GoogleAnalyticsUrl + "/collect".
 */
namespace Analytics.GoogleAnalytics
{
    public static class GoogleAnalyticsResources
    {
        public static string GoogleAnalyticsUrl => @"http://www.google-analytics.com";

        public static string Engage(string proxy = null)
        {
            proxy = proxy ?? GoogleAnalyticsUrl;
            return proxy + "/engage";
        }

        public static string Track(string proxy = null)
        {
            proxy = proxy ?? GoogleAnalyticsUrl;
            return proxy + "/collect";
        }
    }
}
