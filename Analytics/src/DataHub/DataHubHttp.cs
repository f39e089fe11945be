/*
 * Sends DataHub requests over HttpWebRequest. GET appends the query to the URI and returns the
 * response body. POST sends a JSON body with a user agent built from Windows registry values and
 * reduces the reply to "1" for 200 OK or "0" otherwise.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Analytics.Interfaces;
using Microsoft.Win32;
using Utils;

namespace Analytics.DataHub
{
    public class DataHubHttp : IAnalyticsHttp
    {
        private string GetUserAgent
        {
            get
            {
                var buildName = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName", "").ToString();
                var releaseId = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ReleaseId", "")
                                        .ToString();
                var buildId = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "CurrentBuild", "").ToString();
                var clearVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
                var systemLanguage = RegistryHelper.GetStringValue("systemLocale", "") ?? "en";
                return $"ElraTor/{clearVersion} ({buildName} {releaseId}; Build {buildId}; {systemLanguage})";
            }
        }

        public string Get(string uri, string query)
        {
            var stream = WebRequest.Create(uri + "?" + query).GetResponse().GetResponseStream();
            return stream == null ? null : new StreamReader(stream).ReadToEnd();
        }

        public string Post(string uri, string body)
        {
            var req = (HttpWebRequest) WebRequest.Create(uri);
            req.Method        = "POST";
            req.ContentType   = "application/json";
            req.UserAgent     = GetUserAgent;
            req.KeepAlive     = false;
            // Uses the byte count, not the character count, so that non-ASCII text matches what
            // the UTF-8 StreamWriter writes.
            req.ContentLength = Encoding.UTF8.GetByteCount(body);

            using (var streamWriter = new StreamWriter(req.GetRequestStream()))
            {
                streamWriter.Write(body);
            }

            // Error statuses throw WebException here, so "0" is only seen for a non-200 reply that
            // does not throw, such as 204.
            var response   = (HttpWebResponse) req.GetResponse();
            var statusCode = response.StatusCode;
            var isSuccess  = response.StatusCode == HttpStatusCode.OK ? "1" : "0";
            response.Close();
            return isSuccess;
        }
    }
}
