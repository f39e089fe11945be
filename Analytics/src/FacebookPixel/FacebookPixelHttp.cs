/*
 * Sends Facebook Pixel requests. GET returns the response body. POST sends JSON to the URI with a
 * fixed access_token query parameter and returns "1" for 200 OK or "0" otherwise.
 */
using System.IO;
using System.Net;
using System.Text;
using Analytics.Interfaces;

namespace Analytics.FacebookPixel
{
    public class FacebookPixelHttp : IAnalyticsHttp
    {
        public string Get(string uri, string query)
        {
            var stream = WebRequest.Create(uri + "?" + query).GetResponse().GetResponseStream();
            return stream == null ? null : new StreamReader(stream).ReadToEnd();
        }

        public string Post(string uri, string body)
        {
            // The uri must carry no query of its own, since "?access_token=" is appended directly.
            var req = (HttpWebRequest) WebRequest.Create(uri + "?access_token=YOUR_ACCESS_TOKEN");
            req.Method        = "POST";
            req.ContentType   = "application/json";
            req.KeepAlive     = false;
            // Uses the UTF-8 byte count, matching what the StreamWriter writes, so non-ASCII
            // bodies are not cut short.
            req.ContentLength = Encoding.UTF8.GetByteCount(body);

            using (var streamWriter = new StreamWriter(req.GetRequestStream()))
            {
                streamWriter.Write(body);
            }

            var response   = (HttpWebResponse) req.GetResponse();
            var statusCode = response.StatusCode;
            var isSuccess  = response.StatusCode == HttpStatusCode.OK ? "1" : "0";
            response.Close();
            return isSuccess;
        }
    }
}
