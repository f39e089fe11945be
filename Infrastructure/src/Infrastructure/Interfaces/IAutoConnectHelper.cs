namespace Infrastructure.Interfaces
{
    /// <summary>
    /// The user's auto-connect setting.
    /// </summary>
    public interface IAutoConnectHelper
    {
        bool IsAutoConnectEnabled { get; }
        void EnableAutoConnect();
        void DisableAutoConnect();
        void LoadAutoConnectEnabled();
    }
}
