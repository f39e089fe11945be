/*
 * A user control that obtains the connection info panel view model through App.GetService and
 * exposes it as ViewModel.
 */
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.ViewModels;

namespace Miranda2.Views.ConnectionDashboardViews;
public sealed partial class ConnectionCtaPanel : UserControl
{
    public ConnectionInfoPanelViewModel ViewModel { get; }

    public ConnectionCtaPanel()
    {
        // Resolved by interface and then cast to the concrete class, and set before
        // InitializeComponent builds the XAML tree.
        ViewModel = (ConnectionInfoPanelViewModel)App.GetService<IConnectionInfoPanelViewModel>();

        this.InitializeComponent();
    }
}
