/*
 * Holds one day's usage and a height, with flags for today and for placeholder entries.
 */
namespace Miranda2.Models
{
    public class VpnDailyUsage
    {
        public string Day { get; set; }
        public double Height { get; set; }
        public double Usage { get; set; }
        public bool IsToday { get; set; }
        public bool IsPlaceholder { get; set; }
    }
}
