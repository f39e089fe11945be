/*
 * Code-behind for a user control that pulls a shared connection-info view model from the app's
 * service container and exposes it as ViewModel.
 */
using Microsoft.UI.Xaml.Controls;
using Miranda2.ViewModels;
using Infrastructure.Interfaces;

namespace Miranda2.Views.ConnectionDashboardViews;

public sealed partial class MainButtonContent : UserControl
{
    public ConnectionInfoPanelViewModel ViewModel { get; }
    public MainButtonContent()
    {
        // The service registered for IConnectionInfoPanelViewModel must be the concrete
        // ConnectionInfoPanelViewModel, or this cast throws InvalidCastException.
        ViewModel = (ConnectionInfoPanelViewModel)App.GetService<IConnectionInfoPanelViewModel>();
        this.InitializeComponent();
    }
}
