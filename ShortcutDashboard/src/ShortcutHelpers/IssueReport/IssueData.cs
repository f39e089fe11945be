using Infrastructure.Interfaces;
using Infrastructure.Tools;
using Microsoft.Extensions.Hosting;

namespace ShortcutHelpers.IssueReport;

/// <summary>
/// One issue report. The account, the country and the time are filled in here; the caller adds
/// the shortcut, the node and what the user chose or typed.
/// </summary>
public class IssueData : IIssueData
{
    /// <summary>For reading a stored report back.</summary>
    public IssueData()
    {
    }

    public IssueData(IHost host)
    {
        AccountId = host.Resolve<IAppsGatewayServiceClient>()?.Profile?.AccountId ?? string.Empty;
        ClientCountryCode = host.Resolve<IUserInfoGetter>()?.PermanentCountryCode ?? string.Empty;
        Timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    public string AccountId { get; set; } = string.Empty;

    public string ClientCountryCode { get; set; } = string.Empty;

    public string LastConnectionError { get; set; } = string.Empty;

    public string NodeId { get; set; } = string.Empty;

    public string NodeProtocol { get; set; } = string.Empty;

    public string Server { get; set; } = string.Empty;

    public string Slug { get; set; } = string.Empty;

    public long Timestamp { get; set; }

    public string TraceRoute { get; set; } = string.Empty;

    public string UserFeedback { get; set; } = string.Empty;
}
