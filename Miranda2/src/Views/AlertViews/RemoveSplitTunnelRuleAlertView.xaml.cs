/*
 * Dialog view built on ClearContentDialog; its constructor only loads the layout declared in XAML.
 */
namespace Miranda2.Views.AlertViews;

public sealed partial class RemoveSplitTunnelRuleAlertView : Controls.ClearContentDialog
{
    #region [Constructor]

    public RemoveSplitTunnelRuleAlertView()
    {
        InitializeComponent();
    }

    #endregion
}
