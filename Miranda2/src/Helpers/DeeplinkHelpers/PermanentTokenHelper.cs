/*
 * Signing in runs in a fixed order: an optional confirmation dialog, the gateway login on a
 * thread-pool task, a profile refresh, a shortcuts fetch, and then onboarding or the main page. A
 * failed login logs the error, shows a generic error dialog and stops before the profile refresh.
 */
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml.Controls;
using Miranda2.ViewModels;
using Miranda2.Views.AlertViews;
using Utils;

namespace Miranda2.Helpers.DeeplinkHelpers;

/// <summary>
/// Signs in with a permanent token from a link. A signed-in user, or a guest with a subscription,
/// is asked first, since the current account is left.
/// </summary>
public class PermanentTokenHelper
{
    private readonly IAppsGatewayServiceClient client;
    private readonly IAccountViewModel accountViewModel;
    private readonly INavigationService navigationService;
    private readonly OnboardingHelper onboardingHelper;

    public PermanentTokenHelper(IAppsGatewayServiceClient client, IAccountViewModel accountViewModel,
        INavigationService navigationService, OnboardingHelper onboardingHelper)
    {
        this.client = client;
        this.accountViewModel = accountViewModel;
        this.navigationService = navigationService;
        this.onboardingHelper = onboardingHelper;
    }

    public async Task LoginAsync(string token)
    {
        if (accountViewModel.UserProfile != null)
        {
            // A non-guest always gets the confirmation and a subscribed guest gets the
            // premium-guest one. Any other guest gets null and is signed in without being asked.
            ContentDialog alert = !accountViewModel.IsGuest
                ? new PermanentTokenLoginAlertView()
                : accountViewModel.IsSubscription ? new PermanentTokenPremiumGuestLoginAlertView() : null;

            if (alert != null)
            {
                alert.XamlRoot = App.MainWindow.Content.XamlRoot;
                // Any result other than the primary button, such as closing the dialog, cancels
                // the sign-in.
                if (await alert.ShowAsync() != ContentDialogResult.Primary)
                {
                    return;
                }
            }
        }

        try
        {
            // The gateway call runs off the UI thread; any exception it throws is caught below.
            await Task.Run(() => client.LogInByPermanentToken(token));
        }
        catch (Exception ex)
        {
            Logger.Log("Permanent token login failed: " + ex.Message);
            await new GenericErrorAlertView { XamlRoot = App.MainWindow.Content.XamlRoot }.ShowAsync();
            return;
        }

        await accountViewModel.UpdateUserProfileAsync();
        await App.CurrentApp.FetchShortcutsMethod();

        // When NavigateOnboarding returns false, the main page opens instead.
        if (!onboardingHelper.NavigateOnboarding())
        {
            navigationService.NavigateTo(typeof(MainViewModel).FullName!, null, true);
        }
    }
}
