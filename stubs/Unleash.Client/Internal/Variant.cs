// Stand-in for the Unleash.Client package (not served): a toggle's variant as the app reads it.
using System.Text.Json.Serialization;

namespace Unleash.Internal;

public class Variant
{
    /// <summary>
    /// Handed in as the fallback; compared by reference to tell "no variant".
    /// </summary>
    public static readonly Variant DISABLED_VARIANT = new Variant("disabled", null);

    public Variant(string name, Payload payload)
    {
        Name = name;
        Payload = payload;
    }

    public string Name { get; }
    public Payload Payload { get; }
}

public class Payload
{
    [JsonPropertyName("value")]
    public string Value { get; set; }
}
