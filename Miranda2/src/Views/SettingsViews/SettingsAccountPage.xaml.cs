/*
 * A settings page that resolves its view model from the app's service container and sends an
 * analytics event with the current interface language when the drop-down opens.
 */
using Analytics;
using Infrastructure.Enums;
using Microsoft.UI.Xaml.Controls;
using Miranda2.ViewModels.SettingsViewModels;

namespace Miranda2.Views.SettingsViews;

public sealed partial class SettingsAccountPage : Page
{
    public SettingsAccountViewModel ViewModel { get; }

    public SettingsAccountPage()
    {
        ViewModel = App.GetService<SettingsAccountViewModel>();
        InitializeComponent();
        // Unloading the page is what triggers the view model's navigated-from handling.
        Unloaded += (_, _) => ViewModel.OnNavigatedFrom();
    }

    private void ComboBox_DropDownOpened(object sender, object e)
    {
        AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Settings, ActionAnalytics.LanguageDropDownOpened, ViewModel.InterfaceLanguage);
    }
}
