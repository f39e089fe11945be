/*
 * Code-behind for a ClearContentDialog subclass that adds no logic; its constructor only calls
 * InitializeComponent to load the content declared in its XAML markup.
 */
using CommunityToolkit.WinUI.UI.Converters;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Miranda2.Controls;

#nullable disable
namespace Miranda2.Views.AlertViews;

public sealed partial class PermanentTokenPremiumGuestLoginAlertView : ClearContentDialog
{
    public PermanentTokenPremiumGuestLoginAlertView() => this.InitializeComponent();
}
