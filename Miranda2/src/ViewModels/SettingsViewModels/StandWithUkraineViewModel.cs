/*
 * Exposes commands that open external pages through the shell, plus one command that routes by
 * account state. That command sends a guest to the one-time-code login page and opens a signed-in
 * user's profile link with an extra success parameter, sending analytics events along the way.
 */
using System.Diagnostics;
using System.Windows.Input;
using Account.ViewModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;

namespace Miranda2.ViewModels.SettingsViewModels;

public partial class StandWithUkraineViewModel: ObservableRecipient
{
    [ObservableProperty]
    private AccountViewModel accountViewModel = null!;
    
    public ICommand DonateLearnMoreCommand;
    public ICommand DonateCommand;

    public ICommand DiiaLearnMoreCommand;
    public ICommand DiiaCommand;
    
    public StandWithUkraineViewModel(IAccountViewModel accountViewModel, IAppsGatewayServiceClient appsGatewayService,
        INavigationService navigationService)
    {
        // Kept as the concrete type so the command can read IsGuest.
        this.accountViewModel = (accountViewModel as AccountViewModel)!;
        DonateLearnMoreCommand = new RelayCommand(() =>
        {
            // UseShellExecute hands the link to the system's default handler instead of starting
            // it as an executable.
            Process.Start(new ProcessStartInfo { FileName = AppConstants.GetLearnMoreDonateLocalized(), UseShellExecute = true });
        });
        DonateCommand = new RelayCommand(() =>
        {
            Process.Start(new ProcessStartInfo { FileName = AppConstants.GetDonateLink(), UseShellExecute = true });
        });
        DiiaLearnMoreCommand = new RelayCommand(() =>
        {
            Process.Start(new ProcessStartInfo { FileName = AppConstants.GetLearnMoreDiiaLink(), UseShellExecute = true });
        });
        DiiaCommand = new RelayCommand(() =>
        {
            // This event is sent on every click; the second event follows only after the link is
            // opened.
            Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.SettingsSelect, ActionAnalytics.DiiaClicked);
            if (AccountViewModel.IsGuest)
            {
                // Guests must sign in first; "settings" is passed as the navigation parameter.
                navigationService.NavigateTo(typeof(Miranda2.ViewModels.LoginViewModels.LoginOneTimeCodeViewModel).FullName, "settings");
            }
            else
            {
                string link = appsGatewayService.GetUserProfileLink();
                // Appends a success-URL query parameter that points at the app's own URI scheme.
                link += "&diia_success_url=elrator://go/diia-success";
                Process.Start(new ProcessStartInfo { FileName = link, UseShellExecute = true });
                Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.SettingsSelect, ActionAnalytics.DiiaGoToVPN);
            }
            
        });

    }
}
