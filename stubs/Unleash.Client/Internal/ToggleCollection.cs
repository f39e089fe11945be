// Stand-in for the Unleash.Client package (not served): the body of GET {api}/client/features.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Unleash.Internal;

public class ToggleCollection
{
    [JsonPropertyName("features")]
    public List<FeatureToggle> Features { get; set; } = new List<FeatureToggle>();

    [JsonPropertyName("segments")]
    public List<Segment> Segments { get; set; } = new List<Segment>();
}

/// <summary>
/// Unlike the package's toggle model, this stub maps no type or dependencies fields, so a toggle's
/// parent dependencies are neither read nor checked during evaluation.
/// </summary>
public class FeatureToggle
{
    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonPropertyName("enabled")]
    public bool Enabled { get; set; }

    [JsonPropertyName("impressionData")]
    public bool ImpressionData { get; set; }

    [JsonPropertyName("strategies")]
    public List<ActivationStrategy> Strategies { get; set; } = new List<ActivationStrategy>();

    [JsonPropertyName("variants")]
    public List<VariantDefinition> Variants { get; set; } = new List<VariantDefinition>();
}

public class ActivationStrategy
{
    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonPropertyName("parameters")]
    public Dictionary<string, JsonElement> Parameters { get; set; } = new Dictionary<string, JsonElement>();

    [JsonPropertyName("constraints")]
    public List<Constraint> Constraints { get; set; } = new List<Constraint>();

    [JsonPropertyName("segments")]
    public List<int> Segments { get; set; } = new List<int>();

    [JsonPropertyName("variants")]
    public List<VariantDefinition> Variants { get; set; } = new List<VariantDefinition>();

    /// <summary>
    /// A parameter as text (the server may send numbers), or null when absent.
    /// </summary>
    public string GetParameter(string name)
    {
        if (Parameters == null || !Parameters.TryGetValue(name, out var value))
        {
            return null;
        }

        return value.ValueKind == JsonValueKind.String ? value.GetString() : value.ToString();
    }
}

public class Constraint
{
    [JsonPropertyName("contextName")]
    public string ContextName { get; set; }

    [JsonPropertyName("operator")]
    public string Operator { get; set; } = "IN";

    [JsonPropertyName("values")]
    public List<string> Values { get; set; } = new List<string>();

    [JsonPropertyName("value")]
    public string Value { get; set; }

    [JsonPropertyName("inverted")]
    public bool Inverted { get; set; }

    [JsonPropertyName("caseInsensitive")]
    public bool CaseInsensitive { get; set; }
}

public class Segment
{
    [JsonPropertyName("id")]
    public int Id { get; set; }

    [JsonPropertyName("constraints")]
    public List<Constraint> Constraints { get; set; } = new List<Constraint>();
}

public class VariantDefinition
{
    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonPropertyName("weight")]
    public int Weight { get; set; }

    [JsonPropertyName("stickiness")]
    public string Stickiness { get; set; }

    [JsonPropertyName("payload")]
    public Payload Payload { get; set; }

    [JsonPropertyName("overrides")]
    public List<VariantOverride> Overrides { get; set; } = new List<VariantOverride>();
}

public class VariantOverride
{
    [JsonPropertyName("contextName")]
    public string ContextName { get; set; }

    [JsonPropertyName("values")]
    public List<string> Values { get; set; } = new List<string>();
}
