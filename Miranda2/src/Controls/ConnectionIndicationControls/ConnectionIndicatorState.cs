namespace Miranda2.Controls.ConnectionIndicationControls
{
    /// <summary>
    /// What a connection indicator shows; ConnectionIndicatorStateResolver picks it from the flags.
    /// </summary>
    public enum ConnectionIndicatorState
    {
        None,
        Connecting,
        JustConnected,
        Timer,
        Disconnected
    }
}
