using System.Runtime.CompilerServices;
using Account.ViewModel;
using Analytics;
using AnalyticsEvents;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Infrastructure.Interfaces.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Utils;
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

    // The queue is read as the tracker's timer and other tests change it: Queue.ToArray copies
    // without the enumerator's version check, and a slot emptied meanwhile reads as null.
    private static List<string> Labels(IEnumerable<IAnalyticsEvent> events, string tag) =>
        events.Select(e => e?.Label).Where(l => l != null && l.StartsWith(tag)).ToList();

    [Fact]
    public void Events_WaitUntilAController_AndAfterTheLaunchEventTheTimerStillSendsThem()
    {
        var tracker = FreshTracker();
        var tag = Guid.NewGuid().ToString("N");
        tracker.SendEvent(CategoryAnalytics.App, ActionAnalytics.Click, tag + "1");
        // The launch event, as App sends it at every start.
        tracker.SendEvent(CategoryAnalytics.App, ActionAnalytics.Start, tag + "2", 0, StartAppType.Normal);

        // No controller yet: everything stays queued.
        Assert.Equal(new[] { tag + "1", tag + "2" }, Labels(tracker.AnalyticsEvents.ToArray(), tag));

        var controller = new RecordingController();
        controller.Run();
        tracker.SendEvent(CategoryAnalytics.App, ActionAnalytics.Click, tag + "3");

        var deadline = DateTime.UtcNow.AddSeconds(10);
        while (DateTime.UtcNow < deadline && Labels(tracker.AnalyticsEvents.ToArray(), tag).Count > 0)
        {
            Thread.Sleep(50);
        }
        Thread.Sleep(200);
        lock (controller.Sent)
        {
            Assert.Equal(new[] { tag + "1", tag + "2", tag + "3" }, Labels(controller.Sent, tag).Order());
        }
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

        var events = tracker.AnalyticsEvents.ToArray().Where(e => e?.Label?.StartsWith(tag) == true).ToDictionary(e => e.Label[tag.Length..]);
        Assert.Null(events["click"].UtmSource);
        // The event that asks for clearing still carries the values; the next one does not.
        Assert.Equal(("newsletter", "email", "spring"), (events["purchase"].UtmSource, events["purchase"].UtmMedium, events["purchase"].UtmCampaign));
        Assert.Equal(("", "", ""), (events["lead"].UtmSource, events["lead"].UtmMedium, events["lead"].UtmCampaign));
    }

    [Fact]
    public void AdConversion_IsSentAsARealEvent_NotATestOne()
    {
        // No profile loaded yet; the device data's constructor needs DPAPI, which isn't there off Windows.
        var account = (AccountViewModel)RuntimeHelpers.GetUninitializedObject(typeof(AccountViewModel));
        var host = new HostBuilder().ConfigureServices(services => services
            .AddSingleton<IAccountViewModel>(account)
            .AddSingleton<IUserInfoGetter>((UserInfoGetter)RuntimeHelpers.GetUninitializedObject(typeof(UserInfoGetter)))
            .AddSingleton<IAnalyticsConverter, AnalyticsConverter>()
            .AddSingleton<IGDPRHelper, Miranda2.Utils.GDPRHelper>()).Build();

        var payload = host.Services.GetRequiredService<IAnalyticsConverter>()
            .ConvertToFacebookPixel(new AnalyticsEvent { Category = CategoryAnalytics.subscription, Action = ActionAnalytics.SuccessfulPurchase });

        Assert.Equal(new[] { "data" }, payload.Keys);
        var data = Assert.Single((Dictionary<string, object>[])payload["data"]);
        Assert.Equal("ElraTorPurchase", data["event_name"]);
    }
}
