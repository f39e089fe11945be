/*
 * Shared base for Facebook Pixel clients, storing the token and the HTTP transport, which defaults
 * to FacebookPixelHttp when none is passed.
 */
using Analytics.Interfaces;

namespace Analytics.FacebookPixel
{
    public abstract class FacebookPixelClientBase
    {
        protected IAnalyticsHttp http;
        protected string token;

        protected FacebookPixelClientBase(string token, IAnalyticsHttp http = null)
        {
            this.http = http ?? new FacebookPixelHttp();
            this.token = token;
        }
    }
}
