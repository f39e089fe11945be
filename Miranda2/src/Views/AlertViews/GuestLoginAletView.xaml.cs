using Miranda2.Controls;

namespace Miranda2.Views.AlertViews;

public sealed partial class GuestLoginAletView : ClearContentDialog
{
    /// <summary>
    /// Shown when a guest login fails; the primary button retries it.
    /// </summary>
    public GuestLoginAletView() => this.InitializeComponent();
}
