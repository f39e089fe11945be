/*
 * Tracks events to Google Analytics by copying the caller's properties and adding the token as
 * "tid". It then turns the pairs into a URL-encoded key=value string and sends it by GET or POST,
 * as the options choose. All three Track overloads funnel into the dictionary one. A container
 * passes its Properties, and a POCO is first turned into a container by ToAnalyticsEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Analytics.EventContainers;
using Analytics.Interfaces;

namespace Analytics.GoogleAnalytics
{
    public class GoogleAnalyticsTracker : GoogleAnalyticsClientBase,
        IEventTracker
    {
        private readonly TrackerOptions options;
        private          bool           isFirst;

        public GoogleAnalyticsTracker(string token, IAnalyticsHttp http = null, TrackerOptions options = null)
            : base(token, http)
        {
            this.options = options ?? new TrackerOptions();
            this.isFirst = true;
        }

        /// <summary>
        /// Skips the first five characters and base64-decodes the remainder as UTF-8; shorter input
        /// throws.
        /// </summary>
        public string FromBase64String(string value)
        {
            value = value.Substring(5);
            var valueBytes = Convert.FromBase64String(value);
            return Encoding.UTF8.GetString(valueBytes);
        }

        public bool Track(string @event, IDictionary<string, object> properties, out object sendData)
        {
            var postData = new Dictionary<string, object>(properties);
            // Throws ArgumentException if the properties already contain "tid".
            postData.Add("tid", token);

            if (isFirst)
            {
                isFirst = false;
            }

            var data = ConvertPostDataToString(postData);

            var response = options.UseGet
                               ? http.Get(GoogleAnalyticsResources.Track(options.ProxyUrl), data)
                               : http.Post(GoogleAnalyticsResources.Track(options.ProxyUrl), data);
            sendData = data;
            return response == "1";
        }

        public bool Track(AnalyticsEventContainer @event, out object sendData)
        {
            return Track(@event.Event, @event.Properties, out sendData);
        }

        public bool Track<T>(T @event, out object sendData)
        {
            return Track(@event.ToAnalyticsEvent(options.LiteralSerialization), out sendData);
        }

        /// <summary>
        ///     Helper function to convert dictionary values to querystring, with encoding
        /// </summary>
        /// <param name="postData">Dictionary of querystring key-values</param>
        /// <returns>querystring string</returns>
        private string ConvertPostDataToString(Dictionary<string, object> postData)
        {
            // Each pair is prefixed with '&', and TrimEnd only touches the end, so {"ea":"a
            // b","tid":"T"} yields "&ea=a+b&tid=T". A null value throws on ToString.
            return postData.Aggregate("", (data, next) =>
                $"{data}&{next.Key}={System.Web.HttpUtility.UrlEncode(next.Value.ToString())}").TrimEnd('&');
        }
    }
}
