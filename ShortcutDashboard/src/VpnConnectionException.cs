namespace ShortcutDashboard;

/// <summary>
/// Connect failure with a user-facing message.
/// </summary>
internal class VpnConnectionException : Exception
{
    /// <summary>
    /// The message is passed through unchanged so it can be shown to the user.
    /// </summary>
    public VpnConnectionException(string message) : base(message)
    {
    }
}
