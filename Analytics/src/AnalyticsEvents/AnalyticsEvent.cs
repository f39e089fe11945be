/*
 * Mutable record of one analytics event, queued by AnalyticsTracker and later turned by
 * IAnalyticsConverter into each service's payload. The long AnalyticsTracker.SendEvent overload
 * fills most fields: cd5 from TestID, cd29 from failLog, cd30 from ConnectionMoment and cd31 from
 * protocol. It sets the UTM trio only for Purchase, Lead, BeginCheckout and CompleteRegistration,
 * and leaves EventName and IsMixPanelOnly at their defaults.
 */
using Infrastructure.Enums;
using Infrastructure.Interfaces.Analytics;

namespace AnalyticsEvents;

public class AnalyticsEvent : IAnalyticsEvent
{
    public ActionAnalytics Action { get; set; }
    public CategoryAnalytics Category { get; set; }
    public string EventName { get; set; }
    public HitType Hit { get; set; }
    public bool IsMixPanelOnly { get; set; }
    public string Label { get; set; }
    public string Screens { get; set; }
    public StartAppType StartApp { get; set; }
    
    /// <summary>
    /// Nullable, so an absent value stays distinct from zero.
    /// </summary>
    public long? Value { get; set; }
    public string cd5 { get; set; }
    public string cd9 { get; set; }
    public string cd11 { get; set; }
    public string cd25 { get; set; }
    public string cd26 { get; set; }
    public string cd29 { get; set; }
    public string cd30 { get; set; }
    public string cd31 { get; set; }
    public string cd36 { get; set; }
    public string cd37 { get; set; }
    public string cd38 { get; set; }
    public string UtmSource { get; set; }
    public string UtmMedium { get; set; }
    public string UtmCampaign { get; set; }
    public string cd41 { get; set; }
    public string cd43 { get; set; }
    public string cd44 { get; set; }
    public string cd45 { get; set; }
    public string cd47 { get; set; }
    public string cd48 { get; set; }
    public string cd50 { get; set; }
}
