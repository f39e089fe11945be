/*
 * Transport used by the trackers, which treat a returned "1" as success.
 */
namespace Analytics.Interfaces
{
	public interface IAnalyticsHttp
	{
		string Get(string uri, string query);

		string Post(string uri, string body);
	}
}
