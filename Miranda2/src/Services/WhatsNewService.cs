using Miranda2.Contracts.Services;
using Utils;

namespace Miranda2.Services;

/// <summary>
/// Remembers in the registry which new features the user has seen. A feature is unseen until the
/// features page marks everything seen; the debug menu can reset that and simulate one more.
/// </summary>
public class WhatsNewService : IWhatsNewService
{
    static readonly string regKeyName = "whatsnewseen";
    static readonly string simulatedFeature = "simulated";

    /// <summary>
    /// The features that carry a "new" badge (the features page's card ids).
    /// </summary>
    static readonly string[] features = { "wireguard" };

    private readonly HashSet<string> seen;

    public event EventHandler UnseenFeaturesChanged;

    public bool IsSimulatingNewFeature { get; private set; }

    public WhatsNewService()
    {
        seen = new HashSet<string>(RegistryHelper.GetMultiStringValue(regKeyName, "") ?? Array.Empty<string>());
    }

    public bool HasUnseenFeatures => features.Any(IsUnseen) || IsUnseen(simulatedFeature);

    public bool IsUnseen(string feature)
    {
        if (feature == simulatedFeature && !IsSimulatingNewFeature)
        {
            return false;
        }

        return !seen.Contains(feature);
    }

    public void MarkAllSeen()
    {
        seen.UnionWith(features);
        seen.Add(simulatedFeature);
        Save();
    }

    public void ResetSeen()
    {
        seen.Clear();
        Save();
    }

    public void SetSimulatedNewFeature(bool value)
    {
        IsSimulatingNewFeature = value;
        UnseenFeaturesChanged?.Invoke(this, EventArgs.Empty);
    }

    private void Save()
    {
        RegistryHelper.CreateRegMultiStringValue(regKeyName, seen.ToArray(), "");
        UnseenFeaturesChanged?.Invoke(this, EventArgs.Empty);
    }
}
