/*
 * Drives an email-first sign-in page whose constructor wires commands for social sign-in, going
 * back, and requesting a one-time code. Social buttons build an OAuth link through LoginHelper,
 * add the cid parameter through urlBuilderHelper, and open it with the shell. The code request
 * first validates the email and then calls the gateway client. On success it saves the protected
 * email bytes under "otcUser" and navigates to SetOneTimeCodeViewModel with the email. On failure
 * it turns the error into StatusText and shows it. Editing Username hides any message that is
 * shown.
 */
using Analytics;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Grpc.Core;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Miranda2.Contracts.ViewModels;
using Miranda2.Helpers;
using System.Diagnostics;
using System.Windows.Input;
using Utils;

namespace Miranda2.ViewModels.LoginViewModels
{
    public class LoginOneTimeCodeViewModel : ObservableRecipient, INavigationAware
    {
        private readonly INavigationService navigationService;
        private IUrlBuilderHelper urlBuilderHelper;
        private IUserInfoGetter userInfoGetter;

        string username;
        string statusText;
        bool statusTextVisibility;

        public ICommand SignInWithGoogle { get; }
        public ICommand SignInWithSetapp { get; }
        public ICommand SignInWithApple { get; }
        public ICommand GoNext { get; }
        public ICommand GoBackCommand { get; }

        public LoginOneTimeCodeViewModel(IAppsGatewayServiceClient client, 
                                         INavigationService navigationService, 
                                         IUrlBuilderHelper urlBuilderHelper,
                                         IUserInfoGetter userInfoGetter) 
        {
            this.navigationService = navigationService;
            this.urlBuilderHelper = urlBuilderHelper;
            this.userInfoGetter = userInfoGetter;
            SignInWithGoogle = new RelayCommand(OpenGoogleSignIn);
            SignInWithSetapp = new RelayCommand(OpenSetappSignIn);
            SignInWithApple = new RelayCommand(OpenAppleSignIn);
            // RequestOneTimeCode catches failures of the request, the registry write and the
            // navigation itself, so they surface in StatusText instead of escaping the command.
            GoNext = new RelayCommand(async () => await RequestOneTimeCode(client));
            GoBackCommand = new RelayCommand(OnGoBack);

            username = string.Empty;
            statusText = string.Empty;
        }

        // Email address
        public string Username
        {
            get => username;
            set
            {
                if (username != value)
                {
                    // Clear the previously displayed StatusText when any new character is entered into username field on the sign-in page.
                    StatusText = string.Empty;
                    StatusTextVisibility = false;
                }
                SetProperty(ref username, value);
            }
        }

        public string StatusText
        {
            get => statusText;
            set => SetProperty(ref statusText, value);
        }

        public bool StatusTextVisibility
        {
            get => statusTextVisibility;
            set => SetProperty(ref statusTextVisibility, value);
        }

        private void OpenGoogleSignIn()
        {
            var provider = "google";
            SocialLogin(provider);
            // The three provider handlers differ only in the provider string. DeferredScreen is
            // set after the launch, so it is not recorded if Process.Start throws.
            AnalyticsTracker.Current.DeferredScreen = provider;
        }

        private void OpenSetappSignIn()
        {
            var provider = "setapp";
            SocialLogin(provider);
            AnalyticsTracker.Current.DeferredScreen = provider;
        }

        private void OpenAppleSignIn()
        {
            var provider = "apple";
            SocialLogin(provider);
            AnalyticsTracker.Current.DeferredScreen = provider;
        }

        private void SocialLogin(string provider)
        {
            var url = urlBuilderHelper.AddUrlParameterCid(LoginHelper.ConstructOAuthLoginLink(provider, userInfoGetter));
            // UseShellExecute set to true lets the operating system open the URL with its default
            // handler instead of running it as an executable.
            Process.Start(new ProcessStartInfo { FileName = url, UseShellExecute = true });
        }

        private void OnGoBack()
        {
            // Checking CanGoBack first makes the command do nothing when the back stack is empty.
            if (navigationService.CanGoBack)
            {
                navigationService.GoBack();
            }
        }

        public void OnNavigatedTo(object parameter)
        {
            // Only a string parameter counts as the source screen, which is stored on the tracker
            // and sent with the login event. A null or non-string parameter skips analytics.
            if (parameter is string sourceLocation)
            {
                AnalyticsTracker.Current.SourceLocation = sourceLocation;
                AnalyticsTracker.Current.SendEvent(CategoryAnalytics.UwpAppAccounting, ActionAnalytics.SettingsLogin, screens: sourceLocation, cd9Param: sourceLocation);
            }

            // The null-conditional stops the shortcut update timer only when one exists.
            App.CurrentApp.ShortcutUpdateTimer?.Stop();
        }

        public void OnNavigatedFrom()
        {
        }

        private void ResetText()
        {
            // clear the text message
            StatusText = string.Empty;
            // clear the email text box
            Username = string.Empty;
        }

        private async Task RequestOneTimeCode(IAppsGatewayServiceClient client)
        {
            if (Username.IsValidEmailAddress())
            {
                try
                {
                    await client.RequestOneTimeCode(Username);
                    RegistryHelper.CreateRegBinValue("otcUser",
                        Protector.Protect(System.Text.Encoding.UTF8.GetBytes(Username)));
                // This line sits inside the try, so navigation happens only after both the request
                // and the registry write succeed.
                navigationService.NavigateTo(typeof(SetOneTimeCodeViewModel).FullName, Username);
            }
            catch (Exception ex)
            {
                    Logger.Log("Error requesting one time code: " + ex.Message);

                    if (ex is RpcException rpcEx)
                    {
                        if (rpcEx.StatusCode == StatusCode.InvalidArgument || rpcEx.StatusCode == StatusCode.PermissionDenied)
                        {
                            // Deletion is recognized by the detail "AccountDeleted" with either
                            // status code, or by "delete account" only with PermissionDenied. For
                            // example, InvalidArgument with "delete account" just shows that text.
                            if (rpcEx.Status.Detail.Equals("AccountDeleted") ||
                                 (rpcEx.StatusCode == StatusCode.PermissionDenied
                                   && rpcEx.Status.Detail.Equals("delete account")))
                            {
                                App.CurrentApp.AccountDeleted();
                                ResetText();
                            }

                            // Known codes map to localized strings; for example, "ErrBadEmail"
                            // shows Locale.StatusBadEmail. Any other detail, including the
                            // deletion details, is shown as received.
                            StatusText = rpcEx.Status.Detail switch
                            {
                                "ErrBadEmail" => App.CurrentApp.Locale.StatusBadEmail,
                                "ErrBadPassword" => App.CurrentApp.Locale.StatusBadPassword,
                                "ErrBadRequest" => App.CurrentApp.Locale.StatusEnterEmailAndPassword,
                                _ => rpcEx.Status.Detail
                            };
                        }
                        else
                        {
                            StatusText = rpcEx.Status.Detail;
                        }
                    }
                    else
                    {
                        StatusText = ex.Message;
                    }

                    StatusTextVisibility = true;
                }
            }
            else
            {
                // An invalid address never reaches the client; the localized bad-email message is
                // shown instead.
                StatusText = App.CurrentApp.Locale.StatusBadEmail;
                StatusTextVisibility = true;
            }
        }
    }
}
