/*
 * Plain settings holder with a serialization flag, a proxy URL and a GET toggle.
 */
namespace Analytics
{
    public class AnalyticsClientOptions
    {
        public bool LiteralSerialization { get; set; }
        public string ProxyUrl { get; set; }
        public bool UseGet { get; set; }
    }
}
