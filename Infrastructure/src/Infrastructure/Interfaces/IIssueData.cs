namespace Infrastructure.Interfaces
{
    /// <summary>
    /// One problem report as the backend receives it.
    /// </summary>
    public interface IIssueData
    {
        string AccountId { get; }
        string ClientCountryCode { get; }
        string LastConnectionError { get; }
        string NodeId { get; }
        string NodeProtocol { get; }
        string Server { get; }
        string Slug { get; }
        long Timestamp { get; }
        string TraceRoute { get; }
        string UserFeedback { get; }
    }
}
