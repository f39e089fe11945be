// Stand-in for the Unleash.Client package (not served): the event callbacks the app configures.
namespace Unleash.Internal;

public class EventCallbackConfig
{
    /// <summary>
    /// Raised on evaluation of a toggle fetched with impressionData on.
    /// </summary>
    public Action<ImpressionEvent> ImpressionEvent { get; set; }

    public Action<ErrorEvent> ErrorEvent { get; set; }

    /// <summary>
    /// Raised after a fetch that brought a changed set of toggles.
    /// </summary>
    public Action<TogglesUpdatedEvent> TogglesUpdatedEvent { get; set; }
}

public class ImpressionEvent
{
    public string FeatureName { get; set; }
    public bool Enabled { get; set; }
}

public enum ErrorType
{
    TogglesFetch
}

public class ErrorEvent
{
    public ErrorType ErrorType { get; set; }
}

public class TogglesUpdatedEvent
{
    public DateTime UpdatedOn { get; set; }
}
