/*
 * Pairs a display name with an icon string for one feature.
 */
namespace Miranda2.Models
{
    public class SpeedTestFeature
    {
        public string Name { get; set; }
        public string Icon { get; set; }
    }
}
