using Analytics;
using Infrastructure.Enums;
using Infrastructure.Interfaces.Analytics;
using Xunit;

namespace Tests.Analytics;

/// <summary>
/// AnalyticsTracker.Current is one instance for the whole process, so each test starts from an
/// empty queue and no controller, and looks only at the events carrying its own label.
/// </summary>
public class AnalyticsTrackerTests
{
    private sealed class RecordingController : IAnalyticsController
    {
        public readonly List<IAnalyticsEvent> Sent = new();
        public void Initialize() { }
        public void Run() => AnalyticsTracker.Current.AnalyticsOperation = this;
        public void SendAnalytics(IAnalyticsEvent eventAnalytic) { lock (Sent) Sent.Add(eventAnalytic); }
    }

    private static AnalyticsTracker FreshTracker()
    {
        var tracker = AnalyticsTracker.Current;
        tracker.AnalyticsOperation = null;
        tracker.AnalyticsEvents = new Queue<IAnalyticsEvent>();
        return tracker;
    }

    private static List<string> Labels(IEnumerable<IAnalyticsEvent> events, string tag) =>
        events.Select(e => e.Label).Where(l => l != null && l.StartsWith(tag)).ToList();

    [Fact]
    public void Events_WaitUntilAController_ThenAStartAppEventDrainsThemInOrder()
    {
        var tracker = FreshTracker();
        var tag = Guid.NewGuid().ToString("N");
        tracker.SendEvent(CategoryAnalytics.App, ActionAnalytics.Click, tag + "1");
        tracker.SendEvent(CategoryAnalytics.App, ActionAnalytics.Start, tag + "2", null, StartAppType.Normal);

        // No controller yet: even the start-app event leaves everything queued.
        Assert.Equal(new[] { tag + "1", tag + "2" }, Labels(tracker.AnalyticsEvents, tag));

        var controller = new RecordingController();
        controller.Run();
        tracker.SendEvent(CategoryAnalytics.App, ActionAnalytics.Click, tag + "3");
        tracker.SendEvent(CategoryAnalytics.App, ActionAnalytics.Start, tag + "4", null, StartAppType.Normal);

        lock (controller.Sent)
        {
            Assert.Equal(new[] { tag + "1", tag + "2", tag + "3", tag + "4" }, Labels(controller.Sent, tag));
        }
        Assert.Empty(Labels(tracker.AnalyticsEvents, tag));
    }

    [Fact]
    public void Utm_RidesOnlyOnConversionActions_AndIsClearedWhenAsked()
    {
        var tracker = FreshTracker();
        var tag = Guid.NewGuid().ToString("N");
        tracker.UtmSource = "newsletter";
        tracker.UtmMedium = "email";
        tracker.UtmCampaign = "spring";

        tracker.SendEvent(CategoryAnalytics.App, ActionAnalytics.Click, tag + "click");
        tracker.SendEvent(CategoryAnalytics.subscription, ActionAnalytics.Purchase, tag + "purchase", clearUtm: true);
        tracker.SendEvent(CategoryAnalytics.subscription, ActionAnalytics.Lead, tag + "lead");

        var events = tracker.AnalyticsEvents.Where(e => e.Label?.StartsWith(tag) == true).ToDictionary(e => e.Label[tag.Length..]);
        Assert.Null(events["click"].UtmSource);
        // The event that asks for clearing still carries the values; the next one does not.
        Assert.Equal(("newsletter", "email", "spring"), (events["purchase"].UtmSource, events["purchase"].UtmMedium, events["purchase"].UtmCampaign));
        Assert.Equal(("", "", ""), (events["lead"].UtmSource, events["lead"].UtmMedium, events["lead"].UtmCampaign));
    }
}
