using Infrastructure.Interfaces;
using Newtonsoft.Json;
using Utils;

namespace ShortcutHelpers.IssueReport;

/// <summary>
/// Sends issue reports to the backend (ReportIssue). A report that could not be sent is kept in
/// the registry, one JSON value per report, and sent on a later try.
/// </summary>
public class IssueReporter : IIssueReporter
{
    private const string SubKey = "IssueReports";
    private readonly IAppsGatewayServiceClient gatewayServiceClient;
    private readonly Dictionary<string, IssueData> queuedReports = new();

    public IssueReporter(IAppsGatewayServiceClient gatewayServiceClient)
    {
        this.gatewayServiceClient = gatewayServiceClient;
    }

    public void SendIssueReport(IssueData issueData)
    {
        // Run off the caller's thread, so waiting here can't block the call's own continuation.
        Task.Run(() => gatewayServiceClient.ReportIssue(issueData)).GetAwaiter().GetResult();
    }

    public void StoreReportToRegistry(IssueData issueData)
    {
        RegistryHelper.CreateRegStringValue(Guid.NewGuid().ToString(), JsonConvert.SerializeObject(issueData), SubKey);
    }

    public Task<bool> ReadAllReportsFromRegistry()
    {
        lock (queuedReports)
        {
            foreach (var (name, json) in RegistryHelper.LoadRegKeyValuePairs<string>(SubKey))
            {
                var issueData = JsonConvert.DeserializeObject<IssueData>(json);
                if (issueData != null)
                {
                    queuedReports[name] = issueData;
                }
            }

            return Task.FromResult(queuedReports.Count > 0);
        }
    }

    public async Task SendQueuedIssueReports()
    {
        KeyValuePair<string, IssueData>[] reports;
        lock (queuedReports)
        {
            reports = queuedReports.ToArray();
        }

        foreach (var (name, issueData) in reports)
        {
            try
            {
                await gatewayServiceClient.ReportIssue(issueData);
            }
            catch (Exception ex)
            {
                // The rest stay kept for the next try.
                Logger.Log(ex);
                return;
            }

            bool removed;
            lock (queuedReports)
            {
                removed = queuedReports.Remove(name);
            }

            // A report sent by a concurrent run is already deleted.
            if (removed)
            {
                RegistryHelper.DeleteKey(name, SubKey);
            }
        }
    }
}
