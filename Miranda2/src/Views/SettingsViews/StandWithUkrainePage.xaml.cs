/*
 * Settings page code-behind that gets its view model from the app's service lookup when
 * constructed.
 */
using Account.ViewModel;

using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

using Miranda2.ViewModels.SettingsViewModels;

namespace Miranda2.Views.SettingsViews;

public sealed partial class StandWithUkrainePage : Page
{
    public StandWithUkraineViewModel ViewModel
    { get; }

    public StandWithUkrainePage()
    {
        // Assigned before InitializeComponent, so the property already holds the view model when
        // the markup is loaded.
        ViewModel = App.GetService<StandWithUkraineViewModel>();
        this.InitializeComponent();
    }
}
