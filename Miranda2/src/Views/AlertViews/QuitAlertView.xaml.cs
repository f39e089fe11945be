/*
 * Code-behind for a ClearContentDialog subclass whose constructor only loads the layout declared
 * in its XAML.
 */
using Microsoft.UI.Xaml.Controls;
using Miranda2.Controls;

#nullable disable
namespace Miranda2.Views.AlertViews;

public sealed partial class QuitAlertView : ClearContentDialog
{
  public QuitAlertView() => this.InitializeComponent();
}
