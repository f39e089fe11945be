// Stand-in for the Unleash.Client package (not served): the evaluation context.
namespace Unleash;

public class UnleashContext
{
    public string AppName { get; set; }
    public string Environment { get; set; }
    public string UserId { get; set; }
    public string SessionId { get; set; }
    public string RemoteAddress { get; set; }
    public string CurrentUser { get; set; }
    public DateTime? CurrentTime { get; set; }
    public Dictionary<string, string> Properties { get; set; } = new Dictionary<string, string>();

    /// <summary>
    /// The value of a context field as constraints and stickiness name it; custom fields come
    /// from Properties. Null when the context lacks it.
    /// </summary>
    internal string GetByName(string contextName)
    {
        switch (contextName)
        {
            case "userId": return UserId;
            case "sessionId": return SessionId;
            case "remoteAddress": return RemoteAddress;
            case "environment": return Environment;
            case "appName": return AppName;
            case "currentTime": return (CurrentTime ?? DateTime.UtcNow).ToString("o");
            default:
                return Properties != null && Properties.TryGetValue(contextName, out var value) ? value : null;
        }
    }
}
