/*
 * Decides what follows startup. First-time users get the welcome page when remote config allows
 * it; otherwise non-subscribers get a purchase prompt.
 */
using Infrastructure.Interfaces;
using Miranda2.ViewModels;
using Utils;

namespace Miranda2.Helpers
{
    public class OnboardingHelper
    {
        private INavigationService navigationService;
        private IAccountViewModel accountViewModel;

        public OnboardingHelper(INavigationService navigationService, IAccountViewModel accountViewModel)
        {
            this.navigationService = navigationService;
            this.accountViewModel = accountViewModel;
        }

        /// <summary>
        /// Returns true only after navigating to the welcome page. The registry check runs first,
        /// so once the "welcome" key exists the remote config call is skipped. A subscriber who is
        /// not onboarded gets false and no action.
        /// </summary>
        public bool NavigateOnboarding()
        {
            if (!RegistryHelper.CheckKey("welcome", "") && RemoteConfigManager.ShowOnboarding())
            {
                navigationService.NavigateTo(typeof(WelcomeViewModel).FullName!, null);
                return true;
            } 
            else if(!accountViewModel.IsSubscription)
            {
                Logger.Log("Paywall After Onboarding");
                accountViewModel.PurchaseOnboarding();
                return false;
            }
            return false;
        }
    }
}
