/*
 * WinUI tile control that takes its view model from the app's service container, then loads its
 * XAML.
 */
using Miranda2.ViewModels;

using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;

namespace Miranda2.Views.EnhancersViews;

public sealed partial class EnhancersDashboardTile : UserControl
{
    public EnhancersViewModel ViewModel { get; }

    public EnhancersDashboardTile()
    {
        // Assigned before InitializeComponent, since the get-only property raises no change notice
        // for the markup to pick up later.
        ViewModel = App.GetService<EnhancersViewModel>();
        this.InitializeComponent();
    }
}
