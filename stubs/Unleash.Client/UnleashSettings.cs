// Stand-in for the Unleash.Client package (not served): the client settings the app sets.
namespace Unleash;

public class UnleashSettings
{
    public string AppName { get; set; } = "unnamed-app";

    /// <summary>
    /// The server's API root, e.g. https://host/api/; toggles are read from {UnleashApi}/client/features.
    /// </summary>
    public Uri UnleashApi { get; set; }

    /// <summary>
    /// Accepted for the caller; this stand-in sends no usage metrics.
    /// </summary>
    public TimeSpan SendMetricsInterval { get; set; } = TimeSpan.FromSeconds(60);

    public TimeSpan FetchTogglesInterval { get; set; } = TimeSpan.FromSeconds(30);

    /// <summary>
    /// When set, only this project's toggles are fetched.
    /// </summary>
    public string ProjectId { get; set; }

    /// <summary>
    /// Used for evaluation when the context names no environment.
    /// </summary>
    public string Environment { get; set; } = "default";

    public IUnleashContextProvider UnleashContextProvider { get; set; }

    /// <summary>
    /// Sent with every request; the API token goes here as "Authorization".
    /// </summary>
    public Dictionary<string, string> CustomHttpHeaders { get; set; } = new Dictionary<string, string>();
}
