/*
 * Plain holder pairing an event name with its properties. The named constructor defaults
 * properties to an empty dictionary, but the parameterless one leaves them null.
 */
using System.Collections.Generic;

namespace Analytics.EventContainers
{
    public class AnalyticsEventContainer
    {
        public AnalyticsEventContainer()
        {
        }

        public AnalyticsEventContainer(string name,
                                       IDictionary<string, object> properties = null)
        {
            Event      = name;
            Properties = properties ?? new Dictionary<string, object>();
        }

        public string                  Event      { get; set; }
        public IDictionary<string, object> Properties { get; set; }
    }
}
