using Miranda2.Controls;

namespace Miranda2.Views.AlertViews;

public sealed partial class LogoutAlertView : ClearContentDialog
{
    /// <summary>
    /// The log-out action is the secondary button, whose click the account settings handle; the
    /// close button keeps the session.
    /// </summary>
    public LogoutAlertView() => this.InitializeComponent();
}
