// Stand-in for the Unleash.Client package (not served): the client interface the app calls.
using Unleash.Internal;

namespace Unleash;

/// <summary>
/// A feature toggle client: answers from the toggles last fetched from the Unleash server.
/// </summary>
public interface IUnleash : IDisposable
{
    bool IsEnabled(string toggleName);

    /// <summary>
    /// Returns defaultSetting when the toggle is not known (nothing fetched yet or no such toggle).
    /// </summary>
    bool IsEnabled(string toggleName, bool defaultSetting);

    /// <summary>
    /// Returns defaultValue when the toggle is unknown, disabled for the context or has no variants.
    /// </summary>
    Variant GetVariant(string toggleName, Variant defaultValue);

    void ConfigureEvents(Action<EventCallbackConfig> callback);
}

/// <summary>
/// Hands the client the context each evaluation is made for.
/// </summary>
public interface IUnleashContextProvider
{
    UnleashContext Context { get; }
}
