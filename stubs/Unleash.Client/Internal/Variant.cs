// Stand-in for the Unleash.Client package (not served): a toggle's variant as the app reads it.
using System.Text.Json.Serialization;

namespace Unleash.Internal;

public class Variant
{
    /// <summary>
    /// Handed in as the fallback; compared by reference to tell "no variant".
    /// </summary>
    public static readonly Variant DISABLED_VARIANT = new Variant("disabled", null, false);

    public Variant(string name, Payload payload, bool isEnabled)
    {
        Name = name;
        Payload = payload;
        IsEnabled = isEnabled;
    }

    public string Name { get; }
    public Payload Payload { get; }
    public bool IsEnabled { get; }
}

public class Payload
{
    [JsonPropertyName("type")]
    public string Type { get; set; }

    [JsonPropertyName("value")]
    public string Value { get; set; }
}
