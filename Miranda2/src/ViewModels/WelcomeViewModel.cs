/*
 * Ends onboarding. Next starts a purchase flow for accounts without a subscription, then writes
 * the registry string value "show" under "welcome" and navigates to the main page.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Infrastructure.Interfaces;
using Utils;

namespace Miranda2.ViewModels;

public class WelcomeViewModel : ObservableRecipient
{
    private INavigationService navigationService;
    private IAccountViewModel accountViewModel;

    public WelcomeViewModel(INavigationService navigationService, IAccountViewModel accountViewModel)
    {
        this.navigationService = navigationService;
        this.accountViewModel = accountViewModel;
    }

    public void Next()
    {
        Logger.Log("Finish onboarding");
        // Subscribed accounts skip the purchase flow and go straight on to the registry write and
        // navigation.
        if (!accountViewModel.IsSubscription)
        {
            Logger.Log("Paywall After Onboarding");
            accountViewModel.PurchaseOnboarding();
        }

        RegistryHelper.CreateRegStringValue("welcome", "show", "");
        navigationService.NavigateTo(typeof(MainViewModel).FullName, null);
    }
}
