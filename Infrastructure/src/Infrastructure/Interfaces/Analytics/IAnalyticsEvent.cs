/*
 * Read-only view of an event: its category, action, label and value, its session role in StartApp,
 * campaign UTM tags and numbered custom dimensions, all strings.
 */
using Infrastructure.Enums;

namespace Infrastructure.Interfaces.Analytics
{
    /// <summary>
    /// One usage event with its custom dimensions (cdN), as the converters read it.
    /// </summary>
    public interface IAnalyticsEvent
    {
        ActionAnalytics Action { get; }
        CategoryAnalytics Category { get; }
        string EventName { get; }
        HitType Hit { get; }
        string Label { get; }
        string Screens { get; }
        StartAppType StartApp { get; }
        /// <summary>
        /// Nullable, so an event may carry no number at all.
        /// </summary>
        long? Value { get; }
        string UtmSource { get; }
        string UtmMedium { get; }
        string UtmCampaign { get; }
        /// <summary>
        /// Only these dimension numbers exist; adding one means a new member here and in every
        /// implementing class.
        /// </summary>
        string cd9 { get; }
        string cd11 { get; }
        string cd25 { get; }
        string cd26 { get; }
        string cd29 { get; }
        string cd30 { get; }
        string cd31 { get; }
        string cd36 { get; }
        string cd37 { get; }
        string cd38 { get; }
        string cd41 { get; }
        string cd43 { get; }
        string cd44 { get; }
        string cd45 { get; }
        string cd47 { get; }
        string cd48 { get; }
        string cd50 { get; }
    }
}
