namespace Miranda2.Contracts.Services;

/// <summary>
/// Tracks which new features the user has not looked at yet (the dot on the features item).
/// </summary>
public interface IWhatsNewService
{
    event EventHandler UnseenFeaturesChanged;

    bool HasUnseenFeatures { get; }

    bool IsSimulatingNewFeature { get; }

    bool IsUnseen(string feature);

    void MarkAllSeen();

    void ResetSeen();

    void SetSimulatedNewFeature(bool value);
}
