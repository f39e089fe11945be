/*
 * Dashboard control that takes its view model from the app's service container before building its
 * XAML content.
 */
#pragma warning disable CS0419

using Infrastructure.Interfaces;
using Miranda2.ViewModels;
using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Views.Dashboard;

public sealed partial class DashboardConnectionStatusPanel : UserControl
{
	public ConnectionInfoPanelViewModel ViewModel { get; }

	public DashboardConnectionStatusPanel()
	{
		// The cast throws InvalidCastException if the registered implementation is a different
		// type.
		ViewModel = (ConnectionInfoPanelViewModel)App.GetService<IConnectionInfoPanelViewModel>();
		InitializeComponent();
	}
}
