/*
 * A user control whose constructor resolves the connection info panel view model from the app's
 * service container and exposes it for XAML.
 */
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.ViewModels;

namespace Miranda2.Views.ConnectionDashboardViews;
public sealed partial class ByZenmeLio : UserControl
{
    public ConnectionInfoPanelViewModel ViewModel { get; }

    public ByZenmeLio()
    {
        // The cast throws if the registered implementation is another type, and assignment
        // precedes InitializeComponent so XAML sees it.
        ViewModel = (ConnectionInfoPanelViewModel)App.GetService<IConnectionInfoPanelViewModel>();

        this.InitializeComponent();
    }
}
