/*
 * Sends Google Analytics hits over HttpWebRequest. GET appends the query after "?" and returns the
 * body. POST sends a form-encoded body with a fixed browser user agent and reduces the reply to
 * "1" for 200 OK or "0" otherwise.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Analytics.Interfaces;

namespace Analytics.GoogleAnalytics
{
    public class GoogleAnalyticsHttp : IAnalyticsHttp
    {
        private static readonly AutoResetEvent _blockThread = new AutoResetEvent(false);
        private static readonly object _lock = new object();
        private static string _userAgentText = string.Empty;

        private string GetUserAgent => "Mozilla/5.0 (Windows; U; MSIE 9.0; Windows NT 9.0; en-US)";


        public string Get(string uri, string query)
        {
            var stream = WebRequest.Create(uri + "?" + query).GetResponse().GetResponseStream();
            return stream == null ? null : new StreamReader(stream).ReadToEnd();
        }

        public string Post(string uri, string body)
        {
            var req = (HttpWebRequest) WebRequest.Create(uri);
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            req.UserAgent = GetUserAgent;
            req.KeepAlive = false;
            // Counted in UTF-8 bytes to match the StreamWriter's default encoding.
            req.ContentLength = Encoding.UTF8.GetByteCount(body);

            // Disposing the writer flushes the body before GetResponse reads the reply.
            using (var streamWriter = new StreamWriter(req.GetRequestStream()))
            {
                streamWriter.Write(body);
            }

            // Error statuses throw WebException here instead of yielding "0".
            var response = (HttpWebResponse) req.GetResponse();
            var statusCode = response.StatusCode;
            var isSuccess = response.StatusCode == HttpStatusCode.OK ? "1" : "0";
            response.Close();
            return isSuccess;
        }
    }
}
