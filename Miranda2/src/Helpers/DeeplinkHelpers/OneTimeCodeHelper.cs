using System.Text;
using Infrastructure.Interfaces;
using Miranda2.ViewModels.LoginViewModels;
using Miranda2.Views.AlertViews;
using Utils;

namespace Miranda2.Helpers.DeeplinkHelpers;

/// <summary>
/// Signs in with the one-time code from a link: the code screen opens for the e-mail the code was
/// requested for (kept protected under "otcUser"), fills the code in and verifies it. A user already
/// signed in with an account is told so; without a pending request the code counts as expired.
/// </summary>
public class OneTimeCodeHelper
{
    private readonly IAccountViewModel accountViewModel;
    private readonly INavigationService navigationService;

    public OneTimeCodeHelper(IAccountViewModel accountViewModel, INavigationService navigationService)
    {
        this.accountViewModel = accountViewModel;
        this.navigationService = navigationService;
    }

    public async Task LoginAsync(string code)
    {
        if (accountViewModel.UserProfile != null && !accountViewModel.IsGuest)
        {
            await new OtcAlreadyLoggedInAlertView { XamlRoot = App.MainWindow.Content.XamlRoot }.ShowAsync();
            return;
        }

        var protectedEmail = RegistryHelper.GetBinValue("otcUser");
        if (protectedEmail == null)
        {
            var alert = new OtcExpiredAlertView { XamlRoot = App.MainWindow.Content.XamlRoot };
            alert.PrimaryButtonClick += (s, e) =>
            {
                navigationService.NavigateTo(typeof(LoginOneTimeCodeViewModel).FullName!, "deeplink");
            };
            await alert.ShowAsync();
            return;
        }

        var email = Encoding.UTF8.GetString(Protector.Unprotect(protectedEmail));
        navigationService.NavigateTo(typeof(SetOneTimeCodeViewModel).FullName!, email);

        if (navigationService.Frame?.GetPageViewModel() is SetOneTimeCodeViewModel viewModel)
        {
            viewModel.AutomateCodeImput(code);
            viewModel.VerifyCodeCommand.Execute(null);
        }
    }
}
