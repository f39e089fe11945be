using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Analytics.EventContainers
{
    public static class AnalyticsEventExtensions
    {
        /// <summary>
        /// Wraps an event object for Track: the event name is the type's name and each public
        /// property with a value becomes a property. Names stay as written with literal
        /// serialization, otherwise "SourceLocation" becomes "source_location".
        /// </summary>
        public static AnalyticsEventContainer ToAnalyticsEvent<T>(this T @event, bool literalSerialization)
        {
            var properties = typeof(T).GetProperties()
                                      .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                                      .Select(p => (Name: p.Name, Value: p.GetValue(@event)))
                                      .Where(p => p.Value != null)
                                      .ToDictionary(p => literalSerialization ? p.Name : ToSnakeCase(p.Name), p => p.Value);
            return new AnalyticsEventContainer(typeof(T).Name, properties);
        }

        private static string ToSnakeCase(string name)
        {
            return Regex.Replace(name, "(?<=[a-z0-9])([A-Z])", "_$1").ToLowerInvariant();
        }
    }
}
