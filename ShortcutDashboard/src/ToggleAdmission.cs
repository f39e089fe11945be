namespace ShortcutDashboard;

/// <summary>
/// What <see cref="ToggleGate.TryEnter"/> granted to one press of the power button.
/// </summary>
public enum ToggleAdmission
{
    /// <summary>The gate was idle: the toggle runs.</summary>
    Primary,

    /// <summary>A connect is in flight: this toggle cancels it.</summary>
    Cancel,

    /// <summary>Another toggle is running: this one does nothing.</summary>
    Rejected,
}
