/*
 * Code-behind for a dialog derived from ClearContentDialog; its constructor only loads the layout
 * declared in the paired XAML markup.
 */
using Miranda2.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace Miranda2.Views.AlertViews;

public sealed partial class AccountAlreadyExistsAlertView : ClearContentDialog
{
    public AccountAlreadyExistsAlertView()
    {
        this.InitializeComponent();
    }
}
