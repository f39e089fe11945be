using System.ComponentModel;

namespace ShortcutHelpers.IssueReport;

/// <summary>
/// The choices of the report view, by index; the description is what the backend receives.
/// </summary>
public enum ReportOption
{
    [Description("VPN is not working")]
    NotWorking,

    [Description("Speed is low")]
    SpeedIsLow,

    /// <summary>The user's own text is sent instead.</summary>
    [Description("Other")]
    Other,
}
