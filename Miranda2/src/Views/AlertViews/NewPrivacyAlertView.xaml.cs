/*
 * Dialog deriving from ClearContentDialog that adds no behavior beyond loading its XAML content.
 */
using Miranda2.Controls;
using Microsoft.UI.Xaml;

namespace Miranda2.Views.AlertViews;

public sealed partial class NewPrivacyAlertView : ClearContentDialog
{
    public NewPrivacyAlertView()
    {
        this.InitializeComponent();
    }
}
