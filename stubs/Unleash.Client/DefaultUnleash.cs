// Stand-in for the Unleash.Client package (not served): fetches the feature toggles from the
// Unleash client API (GET {UnleashApi}/client/features with the settings' headers, the API token
// among them), refreshes them every FetchTogglesInterval and answers from the last fetch.
using System.Net;
using System.Text.Json;
using Unleash.Internal;
using Unleash.Strategies;

namespace Unleash;

public class DefaultUnleash : IUnleash
{
    readonly UnleashSettings settings;
    readonly HttpClient httpClient = new HttpClient();
    readonly EventCallbackConfig events = new EventCallbackConfig();
    readonly string instanceId = $"{Environment.MachineName}-{Guid.NewGuid():N}";
    readonly Timer fetchTimer;

    /// <summary>
    /// The toggles and segments of the last successful fetch; null until one succeeds.
    /// </summary>
    volatile FetchedToggles fetched;
    string etag;
    int fetching;

    /// <summary>
    /// Unlike the package's DefaultUnleash, this stub takes no custom strategies, and it never
    /// registers the instance with the server or sends usage metrics; the package does both on
    /// timers. It also only fetches over the network and keeps no local backup file of the toggles,
    /// which the package reads at startup and rewrites after fetches.
    /// </summary>
    public DefaultUnleash(UnleashSettings settings)
    {
        this.settings = settings;
        fetchTimer = new Timer(_ => _ = FetchTogglesAsync(), null, TimeSpan.Zero, settings.FetchTogglesInterval);
    }

    public bool IsEnabled(string toggleName)
    {
        return IsEnabled(toggleName, false);
    }

    public bool IsEnabled(string toggleName, bool defaultSetting)
    {
        var current = fetched;
        if (current == null || !current.Toggles.TryGetValue(toggleName, out var toggle))
        {
            return defaultSetting;
        }

        var context = CurrentContext();
        var enabled = StrategyEvaluator.IsEnabled(toggle, current.Segments, context, out _);
        RaiseImpression(toggle, enabled);
        return enabled;
    }

    public Variant GetVariant(string toggleName, Variant defaultValue)
    {
        var current = fetched;
        if (current == null || !current.Toggles.TryGetValue(toggleName, out var toggle))
        {
            return defaultValue;
        }

        var context = CurrentContext();
        if (!StrategyEvaluator.IsEnabled(toggle, current.Segments, context, out var strategy))
        {
            RaiseImpression(toggle, false);
            return defaultValue;
        }

        // Variants on the strategy that turned the toggle on take precedence over the toggle's own.
        var selected = strategy?.Variants?.Count > 0
            ? StrategyEvaluator.SelectVariant(strategy.GetParameter("groupId") ?? toggleName, strategy.Variants, context)
            : StrategyEvaluator.SelectVariant(toggleName, toggle.Variants, context);
        RaiseImpression(toggle, true);
        return selected == null ? defaultValue : new Variant(selected.Name, selected.Payload);
    }

    public void ConfigureEvents(Action<EventCallbackConfig> callback)
    {
        callback?.Invoke(events);
    }

    public void Dispose()
    {
        fetchTimer.Dispose();
        httpClient.Dispose();
    }

    UnleashContext CurrentContext()
    {
        var context = settings.UnleashContextProvider?.Context ?? new UnleashContext();
        context.AppName ??= settings.AppName;
        context.Environment ??= settings.Environment;
        return context;
    }

    void RaiseImpression(FeatureToggle toggle, bool enabled)
    {
        if (toggle.ImpressionData)
        {
            events.ImpressionEvent?.Invoke(new ImpressionEvent { FeatureName = toggle.Name, Enabled = enabled });
        }
    }

    async Task FetchTogglesAsync()
    {
        // A slow server must not stack fetches on top of each other.
        if (Interlocked.Exchange(ref fetching, 1) == 1)
        {
            return;
        }

        ErrorEvent error = null;
        var updated = false;
        try
        {
            var url = settings.UnleashApi.ToString().TrimEnd('/') + "/client/features";
            if (!string.IsNullOrEmpty(settings.ProjectId))
            {
                url += "?project=" + Uri.EscapeDataString(settings.ProjectId);
            }

            using var request = new HttpRequestMessage(HttpMethod.Get, url);
            foreach (var header in settings.CustomHttpHeaders ?? new Dictionary<string, string>())
            {
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            request.Headers.TryAddWithoutValidation("UNLEASH-APPNAME", settings.AppName);
            request.Headers.TryAddWithoutValidation("UNLEASH-INSTANCEID", instanceId);
            if (etag != null)
            {
                request.Headers.TryAddWithoutValidation("If-None-Match", etag);
            }

            using var response = await httpClient.SendAsync(request);
            if (response.StatusCode == HttpStatusCode.NotModified)
            {
                // Unchanged since the last fetch: keep what we have.
            }
            else if (!response.IsSuccessStatusCode)
            {
                error = new ErrorEvent { ErrorType = ErrorType.TogglesFetch };
            }
            else
            {
                var collection = JsonSerializer.Deserialize<ToggleCollection>(await response.Content.ReadAsStringAsync());
                fetched = new FetchedToggles(collection);
                etag = response.Headers.ETag?.ToString();
                updated = true;
            }
        }
        catch (Exception)
        {
            error = new ErrorEvent { ErrorType = ErrorType.TogglesFetch };
        }
        finally
        {
            Volatile.Write(ref fetching, 0);
        }

        // Callbacks run outside the fetch so their own failures are not reported as fetch errors.
        if (error != null)
        {
            events.ErrorEvent?.Invoke(error);
        }
        else if (updated)
        {
            events.TogglesUpdatedEvent?.Invoke(new TogglesUpdatedEvent { UpdatedOn = DateTime.UtcNow });
        }
    }

    sealed class FetchedToggles
    {
        public FetchedToggles(ToggleCollection collection)
        {
            Toggles = (collection?.Features ?? new List<FeatureToggle>())
                .Where(f => f.Name != null)
                .GroupBy(f => f.Name)
                .ToDictionary(g => g.Key, g => g.First());
            Segments = (collection?.Segments ?? new List<Segment>())
                .GroupBy(s => s.Id)
                .ToDictionary(g => g.Key, g => g.First());
        }

        public Dictionary<string, FeatureToggle> Toggles { get; }
        public IReadOnlyDictionary<int, Segment> Segments { get; }
    }
}
