/*
 * Backs the welcome page: one command opens the one-time-code login page with "onboarding" as its
 * parameter, one signs in as a guest, and two open the localized terms and privacy pages through
 * the shell. Guest sign-in creates a guest account when no guest id is stored and otherwise signs
 * in with the stored one, then routes to onboarding or the main page and refreshes the profile. If
 * that first attempt throws, a dialog offers a retry, and a retry that throws keeps the dialog
 * open.
 */
using System.Diagnostics;
using AnalyticsTracker = Analytics.AnalyticsTracker;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Contracts.Services;
using Miranda2.Contracts.ViewModels;
using Miranda2.Core.Contracts.Services;
using Miranda2.Helpers;
using Miranda2.Views.AlertViews;
using Miranda2.Views.LoginViews;
using Utils;

namespace Miranda2.ViewModels.LoginViewModels;

public class WelcomeLogInViewModel : ObservableRecipient, INavigationAware, IWelcomeLogInViewModel
{
    public System.Windows.Input.ICommand GoToLogInCommand { get; }
    public System.Windows.Input.ICommand GuestLoginCommand { get; }
    public System.Windows.Input.ICommand OpenTermsOfUseCommand { get; }
    public System.Windows.Input.ICommand OpenPrivacyPolicyCommand { get; }

    private readonly INavigationService navigationService;
    private readonly IAppsGatewayServiceClient appsGatewayServiceClient;
    private readonly ICredentialManager credentialManager;
    private readonly OnboardingHelper onboardingHelper;

    public WelcomeLogInViewModel(INavigationService navigationService,
        IAppsGatewayServiceClient appsGatewayServiceClient, ICredentialManager credentialManager,
        OnboardingHelper onboardingHelper)
    {
        this.navigationService = navigationService;
        this.appsGatewayServiceClient = appsGatewayServiceClient;
        this.credentialManager = credentialManager;
        this.onboardingHelper = onboardingHelper;
        GoToLogInCommand =
            new RelayCommand(() => { navigationService.NavigateTo(typeof(LoginOneTimeCodeViewModel).FullName!, parameter: "onboarding"); });
        
        GuestLoginCommand = new RelayCommand(async () =>
        {
            var accountViewModel = App.GetService<IAccountViewModel>();

            try
            {
                // GuestLogin navigates before the profile refresh runs; an exception from either
                // one lands in the catch below.
                GuestLogin();
                await accountViewModel.UpdateUserProfileAsync();
            }
            catch
            {
                var alert = new GuestLoginAletView()
                {
                    XamlRoot = App.MainWindow.Content.XamlRoot
                };

                // Setting e.Cancel keeps the dialog open when the retry throws, so the user can
                // press the button again.
                alert.PrimaryButtonClick += (s, e) =>
                {
                    try
                    {
                        GuestLogin();
                        accountViewModel.UpdateUserProfileAsync();
                    }
                    catch
                    {
                        e.Cancel = true;
                    }
                };
                
                alert.ShowAsync();
                
            }
        });
        
        OpenTermsOfUseCommand = new RelayCommand(() =>
        {
            // UseShellExecute lets Windows open the link with its default handler rather than
            // treating it as a program.
            Process.Start(new ProcessStartInfo { FileName = AppConstants.GetTermLinkLocalized(), UseShellExecute = true });
        });
        
        OpenPrivacyPolicyCommand = new RelayCommand(() =>
        {
            Process.Start(new ProcessStartInfo { FileName = AppConstants.GetPrivacyPolicyLocalized(), UseShellExecute = true });
            // Only the privacy-policy link sends this analytics event.
            AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Application, ActionAnalytics.OpenBrowserWithURL, "");

        });
    }

    private void GuestLogin()
    {
        // A null or empty stored guest id means a new guest account is created instead of signing
        // in.
        if (string.IsNullOrEmpty(credentialManager.GetGuestId()))
        {
            appsGatewayServiceClient.CreateGuestAccount();
        }
        else
        {
            appsGatewayServiceClient.SignInWithGuestAccount();
        }

        // When onboarding takes over navigation, the main page is skipped.
        if (onboardingHelper.NavigateOnboarding())
        {
            Logger.Log("Onboarding from welcome view");
            return;
        }

        navigationService.NavigateTo(typeof(MainViewModel).FullName!);
    }

    public void OnNavigatedFrom()
    {
    }

    public void OnNavigatedTo(object parameter)
    {
        // The null-conditional stops the timer only if the app has created one.
        App.CurrentApp.ShortcutUpdateTimer?.Stop();
        AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Application, ActionAnalytics.Navigate, "");
    }
}
