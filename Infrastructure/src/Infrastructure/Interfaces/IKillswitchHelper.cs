namespace Infrastructure.Interfaces
{
    /// <summary>
    /// The user's kill switch setting.
    /// </summary>
    public interface IKillswitchHelper
    {
        bool IsKillsitchEnabled { get; }
        void EnableKillsitch();
        void DisableKillsitch();
        void LoadKillsitchEnabled();
    }
}
