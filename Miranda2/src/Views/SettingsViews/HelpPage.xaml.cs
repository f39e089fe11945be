/*
 * A WinUI help page that gets its view model from the app's services before loading its XAML.
 */
using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Views.SettingsViews;
public sealed partial class HelpPage : Page
{
    public ViewModels.SettingsViewModels.HelpViewModel ViewModel { get; }
    public HelpPage()
    {
        // The view model is set before InitializeComponent, so it already exists when the page's
        // XAML is built.
        ViewModel = App.GetService<ViewModels.SettingsViewModels.HelpViewModel>();
        InitializeComponent();
    }
}
