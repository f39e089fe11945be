/*
 * Dialog code-behind whose constructor only loads the content declared in its XAML markup.
 */
using Miranda2.Controls;
using Microsoft.UI.Xaml;

namespace Miranda2.Views.AlertViews;

public sealed partial class MaxLimitOfDevicesReachedAlertView : ClearContentDialog
{
    public MaxLimitOfDevicesReachedAlertView()
    {
        this.InitializeComponent();
    }
}
