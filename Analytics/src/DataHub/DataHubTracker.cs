/*
 * Tracks events to DataHub by copying the caller's properties and marking the first send of each
 * instance with "sc"="start". It then serializes the result to JSON and sends it through the HTTP
 * transport by GET or POST, as the options choose.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using Analytics.EventContainers;
using Analytics.Interfaces;

namespace Analytics.DataHub
{
    public class DataHubTracker : DataHubClientBase,
        IEventTracker
    {
        private readonly TrackerOptions options;
        private          bool           isFirst;

        public DataHubTracker(string token, IAnalyticsHttp http = null, TrackerOptions options = null)
            : base(token, http)
        {
            this.options = options ?? new TrackerOptions();
            this.isFirst = true;
        }

        /// <summary>
        /// Drops the first five characters, then base64-decodes the rest as UTF-8; input shorter
        /// than five characters throws.
        /// </summary>
        public string FromBase64String(string value)
        {
            value = value.Substring(5);
            var valueBytes = Convert.FromBase64String(value);
            return Encoding.UTF8.GetString(valueBytes);
        }

        public bool Track(string @event, IDictionary<string, object> properties, out object sendData)
        {
            // A copy, so the caller's dictionary is never changed; null properties throw here.
            var postData = new Dictionary<string, object>(properties);

            if (isFirst)
            {
                isFirst = false;
                // Add throws if the caller already supplied an "sc" key on this first call.
                postData.Add("sc", "start");
            }

            var data = JsonSerializer.Serialize(postData);

            // GET escapes the JSON into the query string, while POST sends it raw. Success means
            // the transport returned "1".
            var response = options.UseGet
                               ? http.Get(DataHubResources.Track(options.ProxyUrl), Uri.EscapeDataString(data))
                               : http.Post(DataHubResources.Track(options.ProxyUrl), data);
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
    }
}
