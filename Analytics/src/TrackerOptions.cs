/*
 * Tracker settings extending AnalyticsClientOptions, which supplies UseGet, ProxyUrl and
 * LiteralSerialization.
 */
namespace Analytics;

public class TrackerOptions : AnalyticsClientOptions
{
	public bool SetEventTime = true;
	public bool Test { get; set; }
}
