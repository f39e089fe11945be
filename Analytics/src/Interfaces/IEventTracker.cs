using System.Collections.Generic;
using Analytics.EventContainers;

namespace Analytics.Interfaces
{
    /// <summary>
    /// Each tracker routes the container and POCO overloads into the name-and-properties overload.
    /// sendData comes back as the serialized payload string that was sent.
    /// </summary>
    public interface IEventTracker
    {
        /// <summary>
        ///     Tracks App event
        /// </summary>
        /// <param name="event">event name</param>
        /// <param name="properties">event properties</param>
        /// <param name="sendData">return specific data. each request sends different data. </param>
        /// <returns>True if success</returns>
        bool Track(string @event, IDictionary<string, object> properties, out object sendData);

        /// <summary>
        ///     Tracks App event
        /// </summary>
        /// <param name="event">event object containing Event and Properties</param>
        /// <param name="sendData">return specific data. each request sends different data. </param>
        /// <returns>True if success</returns>
        bool Track(AnalyticsEventContainer @event, out object sendData);

        /// <summary>
        ///     Tracks App event
        /// </summary>
        /// <param name="event">event POCO object</param>
        /// <param name="sendData">return specific data. each request sends different data. </param>
        /// <returns>True if success</returns>
        bool Track<T>(T @event, out object sendData);
    }
}
