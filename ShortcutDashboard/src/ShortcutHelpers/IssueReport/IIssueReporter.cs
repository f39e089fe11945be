namespace ShortcutHelpers.IssueReport;

public interface IIssueReporter
{
    /// <summary>Sends the report to the backend; throws when it can't be sent.</summary>
    void SendIssueReport(IssueData issueData);

    /// <summary>Keeps a report that could not be sent, to send it later.</summary>
    void StoreReportToRegistry(IssueData issueData);

    /// <summary>Loads the kept reports; true when there are any to send.</summary>
    Task<bool> ReadAllReportsFromRegistry();

    /// <summary>Sends the loaded reports; each one sent is forgotten.</summary>
    Task SendQueuedIssueReports();
}
