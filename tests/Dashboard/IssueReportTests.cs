using ShortcutHelpers.IssueReport;
using Tests.Backend;
using Xunit;

namespace Tests.Dashboard;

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
        var profile = device.Client.UpdateProfile();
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
}
