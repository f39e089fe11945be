/*
 * Builds DataHub endpoint URLs by appending a path to the proxy base when one is given, else to
 * DataHubUrl; for example, Track() yields DataHubUrl + "/actions".
 */
namespace Analytics.DataHub
{
    public static class DataHubResources
    {
        public static string DataHubUrl => @"https://analytics-api.example";

        public static string Engage(string proxy = null)
        {
            proxy = proxy ?? DataHubUrl;
            return proxy + "/engage";
        }

        public static string Track(string proxy = null)
        {
            proxy = proxy ?? DataHubUrl;
            return proxy + "/actions";
        }
    }
}
