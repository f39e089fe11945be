/*
 * Shared base for DataHub clients: holds the token and the HTTP transport, defaulting to
 * DataHubHttp when none is given.
 */
using Analytics.Interfaces;

namespace Analytics.DataHub
{
    public abstract class DataHubClientBase
    {
        protected IAnalyticsHttp http;
        protected string token;

        protected DataHubClientBase(string token, IAnalyticsHttp http = null)
        {
            this.http = http ?? new DataHubHttp();
            this.token = token;
        }
    }
}
