/*
 * Shared base for Google Analytics clients, holding the token and the HTTP transport, which
 * defaults to GoogleAnalyticsHttp when none is given.
 */
using Analytics.Interfaces;

namespace Analytics.GoogleAnalytics
{
    public abstract class GoogleAnalyticsClientBase
    {
        protected IAnalyticsHttp http;
        protected string token;

        protected GoogleAnalyticsClientBase(string token, IAnalyticsHttp http = null)
        {
            this.http = http ?? new GoogleAnalyticsHttp();
            this.token = token;
        }
    }
}
