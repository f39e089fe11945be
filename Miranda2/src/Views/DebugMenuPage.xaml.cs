/*
 * Page for the debug menu, with its view model taken from the app's services.
 */
using Microsoft.UI.Xaml.Controls;

using Miranda2.ViewModels;

namespace Miranda2.Views;

public sealed partial class DebugMenuPage : Page
{
    public DebugMenuViewModel? ViewModel { get; }

    public DebugMenuPage()
    {
        // Resolved before InitializeComponent, so the view model exists when the XAML is built.
        ViewModel = App.GetService<DebugMenuViewModel>();
        InitializeComponent();
    }
}
