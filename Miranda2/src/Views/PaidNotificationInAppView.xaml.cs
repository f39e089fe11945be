using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Views;

/// <summary>
/// The in-app notice that a location is for paid plans only.
/// </summary>
public sealed partial class PaidNotificationInAppView : UserControl
{
    public PaidNotificationInAppView()
    {
        InitializeComponent();
    }
}
