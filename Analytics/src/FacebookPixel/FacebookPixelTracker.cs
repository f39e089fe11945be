/*
 * Sends an event's properties as JSON to the Facebook Pixel track endpoint, by GET or POST
 * depending on the options. The generic overload converts its argument to an event container, the
 * container overload unpacks it, and both end in the dictionary overload, which serializes, sends,
 * and reads the reply.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using Analytics.EventContainers;
using Analytics.Interfaces;

namespace Analytics.FacebookPixel
{
    public class FacebookPixelTracker : FacebookPixelClientBase,
        IEventTracker
    {
        private readonly TrackerOptions options;
        private          bool           isFirst;

        public FacebookPixelTracker(string token, IAnalyticsHttp http = null, TrackerOptions options = null)
            : base(token, http)
        {
            this.options = options ?? new TrackerOptions();
            this.isFirst = true;
        }

        /// <summary>
        /// Drops the first five characters, then Base64-decodes the rest as UTF-8; input shorter
        /// than five characters makes Substring throw.
        /// </summary>
        public string FromBase64String(string value)
        {
            value = value.Substring(5);
            var valueBytes = Convert.FromBase64String(value);
            return Encoding.UTF8.GetString(valueBytes);
        }

        public bool Track(string @event, IDictionary<string, object> properties, out object sendData)
        {
            // No token or first-event marker is added here. The copied properties are serialized
            // as they are.
            var postData = new Dictionary<string, object>(properties);

            // Produces a flat JSON object of the properties, e.g. {"a":1}.
            var data = JsonSerializer.Serialize(postData);

            // With UseGet, the URL-encoded JSON goes after '?'.
            var response = options.UseGet
                               ? http.Get(FacebookPixelResources.Track(options.ProxyUrl), Uri.EscapeDataString(data))
                               : http.Post(FacebookPixelResources.Track(options.ProxyUrl), data);
            sendData = data;
            // Only an exact "1" reply counts as success; any other reply, including null, returns
            // false, though sendData still holds the JSON.
            return response == "1";
        }

        public bool Track(AnalyticsEventContainer @event, out object sendData)
        {
            return Track(@event.Event, @event.Properties, out sendData);
        }

        public bool Track<T>(T @event, out object sendData)
        {
            // LiteralSerialization from the options controls how the event is turned into a
            // container.
            return Track(@event.ToAnalyticsEvent(options.LiteralSerialization), out sendData);
        }
    }
}
