/*
 * Builds Facebook Pixel URLs from the proxy base when one is given, else from the Graph API URL
 * plus the id field; for example, Track() ends in "/events".
 */
namespace Analytics.FacebookPixel
{
    public static class FacebookPixelResources
    {
        private static string id = "YOUR_PIXEL_ID";
        public static  string FacebookPixelUrl => @"https://graph.facebook.com/v8.0/" + id;

        public static string Engage(string proxy = null)
        {
            proxy = proxy ?? FacebookPixelUrl;
            return proxy + "/engage";
        }

        public static string Track(string proxy = null)
        {
            proxy = proxy ?? FacebookPixelUrl;
            return proxy + "/events";
        }
    }
}
