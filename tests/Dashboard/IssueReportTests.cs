/*
 * Sends issue reports through IssueReporter for a device signed in against the shared
 * BackendFixture, then checks what the backend stored; it also checks that reading kept reports
 * returns false where no registry exists.
 */
using ShortcutHelpers.IssueReport;
using Tests.Backend;
using Xunit;

namespace Tests.Dashboard;

/// <summary>
/// The "Backend" collection gives every class in it one shared BackendFixture, and those classes do
/// not run in parallel with each other.
/// </summary>
[Collection("Backend")]
public class IssueReportTests
{
    private readonly BackendFixture backend;

    public IssueReportTests(BackendFixture backend)
    {
        this.backend = backend;
    }

    [Fact]
    public async Task Report_ReachesTheBackendWithWhatTheUserTyped()
    {
        var device = await backend.SignedIn(BackendFixture.NewEmail());
        // The profile supplies the account id that the stored report must carry.
        var profile = device.Client.UpdateProfile();
        // The device id makes the text unique, so Single below finds only this test's report on
        // the shared server; it throws if it finds none or more than one.
        var feedback = "pages load slowly " + device.Id;

        // As the report view fills it in for the selected shortcut.
        var issueData = new IssueData(device.Host)
        {
            NodeId = "de-ber",
            NodeProtocol = "ProtocolWireGuard",
            Server = "de-ber.example",
            Slug = "de",
            UserFeedback = feedback,
        };
        new IssueReporter(device.Client).SendIssueReport(issueData);

        var report = backend.Server.Service.Reports.Single(r => r.UserFeedback == feedback);
        Assert.Equal("de", report.ShortcutSlug);
        Assert.Equal("de-ber", report.NodeId);
        Assert.Equal(profile.AccountId, report.AccountId);
        Assert.NotEmpty(report.AccountId);
        Assert.True(report.Timestamp > 0);
    }

    [Fact]
    public async Task KeptReports_OffWindows_NothingIsReadAndTheFetchGoesOn()
    {
        var device = await backend.SignedIn(BackendFixture.NewEmail());
        var reporter = new IssueReporter(device.Client);

        // What the dashboard fetch ends with (SendIssueReports): there is no registry here.
        reporter.StoreReportToRegistry(new IssueData(device.Host) { UserFeedback = "kept " + device.Id });
        Assert.False(await reporter.ReadAllReportsFromRegistry());
    }
}
