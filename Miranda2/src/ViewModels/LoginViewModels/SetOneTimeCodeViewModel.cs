/*
 * Runs the one-time-code sign-in screen: it keeps the email and six single-character code boxes,
 * sends their joined code to the gateway client, then refreshes the user profile and routes to
 * onboarding or the main page. A one-second DispatcherTimer counts down one minute before a resend
 * is allowed, and both arriving on the page and each resend restart it. Failures from verifying or
 * resending go through HandleException, which turns gRPC status codes into status text, an
 * account-deleted call or a device-limit dialog. The "otcUser" registry value holds the protected
 * email after a resend and is deleted after a successful verification.
 */
using System.Security.Cryptography;
using System.Text;
using AnalyticsTracker = Analytics.AnalyticsTracker;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Grpc.Core;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Miranda2.Contracts.Services;
using Miranda2.Contracts.ViewModels;
using Miranda2.Core.Contracts.Services;
using Miranda2.Core.Services;
using Miranda2.Helpers;
using Miranda2.Views;
using Miranda2.Views.AlertViews;
using Miranda2.Views.LoginViews;
using Utils;
using StringExtensions = Utils.StringExtensions;

namespace Miranda2.ViewModels.LoginViewModels;

public class SetOneTimeCodeViewModel : ObservableRecipient, INavigationAware
{
    private readonly INavigationService navigationService;
    private readonly IAppsGatewayServiceClient client;
    private readonly OnboardingHelper onboardingHelper;

    /// <summary>
    /// Created once in InitTimer and reused, so StartCountdown only restarts it and the Tick
    /// handler stays attached a single time.
    /// </summary>
    private DispatcherTimer countdownTimer;
    /// <summary>
    /// Time left before resend is enabled; StartCountdown sets it back to one minute.
    /// </summary>
    private TimeSpan countdownTime;

    public SetOneTimeCodeViewModel(IAppsGatewayServiceClient client, INavigationService navigationService,
        OnboardingHelper onboardingHelper)
    {
        this.client = client;
        this.navigationService = navigationService;
        this.onboardingHelper = onboardingHelper;
        email = string.Empty;
        statusText = string.Empty;
        canResend = false;
        statusTextVisibility = false;
        // The timer must exist before OnNavigatedTo or ResendCode call StartCountdown.
        InitTimer();

        VerifyCodeCommand = new RelayCommand(async () => { await VerifyCode(); });
        GoBackCommand = new RelayCommand(OnGoBack);
        ResendCodeCommand = new RelayCommand(async () => { await ResendCode(); });
    }

    private void InitTimer()
    {
        countdownTime = TimeSpan.FromMinutes(1);
        countdownTimer = new DispatcherTimer();
        countdownTimer.Interval = TimeSpan.FromSeconds(1);
        countdownTimer.Tick += ResendEmailTimerTick;
    }

    private void StartCountdown()
    {
        countdownTime = TimeSpan.FromMinutes(1);
        countdownTimer.Start();
        UpdateCountdownDisplay();
        // CanResend stays false until the tick handler finds the countdown at zero.
        CanResend = false;
    }

    private void UpdateCountdownDisplay()
    {
        // Shows minutes and seconds, so a full countdown reads "01:00" and the last second
        // "00:01".
        TimerText = $"{countdownTime:mm\\:ss}";
    }

    private void ResendEmailTimerTick(object sender, object e)
    {
        // After 60 ticks the time reaches zero and shows "00:00"; the 61st tick stops the timer
        // and enables resend, about 61 seconds after the start.
        if (countdownTime.TotalSeconds > 0)
        {
            countdownTime = countdownTime.Add(TimeSpan.FromSeconds(-1));
            UpdateCountdownDisplay();
        }
        else
        {
            countdownTimer.Stop();
            CanResend = true;
        }
    }
    
    private string email;

    public string Email
    {
        get => email;
        set
        {
            // Status is cleared only when the email actually changes, so setting the same value
            // again keeps an error visible.
            if (email != value)
            {
                StatusText = string.Empty;
                StatusTextVisibility = false;
            }

            SetProperty(ref email, value);

            // TruncatedEmail is recomputed on every set, even when the value did not change.
            try
            {
                // The room left for the email shrinks with the localized subtitle prefix: a
                // 20-character prefix gives 35, while a 45-character one gives 10, which is below
                // 15 and is replaced by 40.
                var maxLength = 55 - App.CurrentApp.Locale.OtcEnterCodeSubTitleBegin.Length;
                maxLength = maxLength < 15 ? 40 : maxLength;
                TruncatedEmail = StringExtensions.TruncateEmail(email, maxLength);
            }
            catch (Exception ex)
            {
                Logger.Log("Email truncation error: " + ex.Message);

                // If truncation throws, the full email is shown instead.
                TruncatedEmail = email;
            }
        }
    }

    private string truncatedEmail;

    public string TruncatedEmail
    {
        get => truncatedEmail;
        private set
        {
            truncatedEmail = value;
            OnPropertyChanged(nameof(TruncatedEmail));
        }
    }

    private string otc1;

    public string Otc1
    {
        get => otc1;
        set => SetProperty(ref otc1, value);
    }

    private string otc2;

    public string Otc2
    {
        get => otc2;
        set => SetProperty(ref otc2, value);
    }

    private string otc3;

    public string Otc3
    {
        get => otc3;
        set => SetProperty(ref otc3, value);
    }

    private string otc4;

    public string Otc4
    {
        get => otc4;
        set => SetProperty(ref otc4, value);
    }

    private string otc5;

    public string Otc5
    {
        get => otc5;
        set => SetProperty(ref otc5, value);
    }

    private string otc6;

    public string Otc6
    {
        get => otc6;
        set => SetProperty(ref otc6, value);
    }

    /// <summary>
    /// Joins the six boxes in order; a null box adds nothing to the string.
    /// </summary>
    public string ConcatenatedOtc => $"{Otc1}{Otc2}{Otc3}{Otc4}{Otc5}{Otc6}";

    private string statusText;

    public string StatusText
    {
        get => statusText;
        set => SetProperty(ref statusText, value);
    }

    private bool statusTextVisibility;

    public bool StatusTextVisibility
    {
        get => statusTextVisibility;
        set => SetProperty(ref statusTextVisibility, value);
    }

    private string subTitleBegin;

    public string SubTitleBegin
    {
        get => subTitleBegin;
        set => SetProperty(ref subTitleBegin, value);
    }

    private string subTitleEnd;

    public string SubTitleEnd
    {
        get => subTitleEnd;
        set => SetProperty(ref subTitleEnd, value);
    }

    private bool canResend;

    public bool CanResend
    {
        get => canResend;
        set => SetProperty(ref canResend, value);
    }

    private string timerText;

    public string TimerText
    {
        get => timerText;
        set => SetProperty(ref timerText, value);
    }

    public System.Windows.Input.ICommand VerifyCodeCommand { get; }
    public System.Windows.Input.ICommand GoBackCommand { get; }
    public System.Windows.Input.ICommand ResendCodeCommand { get; }

    private async Task VerifyCode()
    {
        // Every box and the email must hold non-whitespace text; otherwise a hard-coded message is
        // shown and the client is not called.
        if (string.IsNullOrWhiteSpace(Email) || string.IsNullOrWhiteSpace(Otc1) ||
            string.IsNullOrWhiteSpace(Otc2) || string.IsNullOrWhiteSpace(Otc3) ||
            string.IsNullOrWhiteSpace(Otc4) || string.IsNullOrWhiteSpace(Otc5) ||
            string.IsNullOrWhiteSpace(Otc6))
        {
            StatusText = "enter code";
            StatusTextVisibility = true;
            return;
        }

        try
        {
            // Any exception here is shown through HandleException and returns before navigation,
            // so the page stays open for another try.
            await client.VerifyOneTimeCode(ConcatenatedOtc, email);
            // Reached only on success; removes the email stored by ResendCode.
            RegistryHelper.DeleteKey("otcUser");
            AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Signin, ActionAnalytics.SigninComplete, "email", null, default, "signin");
        }
        catch (Exception e)
        {
            Logger.Log("Error verifying one time code: " + e.Message);
            await HandleException(e);
            return;
        }

        // The profile refresh runs before navigation so the next page sees the signed-in user.
        var accountViewModel = App.GetService<IAccountViewModel>();
        if (accountViewModel is not null)
            await accountViewModel.UpdateUserProfileAsync();

        if (onboardingHelper.NavigateOnboarding())
        {
            Logger.Log("Onboarding from signup");
        }
        else
        {
            navigationService.NavigateTo(typeof(MainViewModel).FullName!);
        }

        // Setting Email to empty also hides the status line through the Email setter when the
        // email was not already empty.
        ResetText();
    }

    public void AutomateCodeImput(string code)
    {
        // Only exactly six digits are accepted: "123456" fills Otc1 with "1" through Otc6 with
        // "6", while "12345" or "12a456" leave the boxes unchanged.
        if (string.IsNullOrEmpty(code) || code.Length != 6 || !code.All(char.IsDigit)) return;

        Otc1 = code[0].ToString();
        Otc2 = code[1].ToString();
        Otc3 = code[2].ToString();
        Otc4 = code[3].ToString();
        Otc5 = code[4].ToString();
        Otc6 = code[5].ToString();
    }

    private async Task ResendCode()
    {
        try
        {
            await client.RequestOneTimeCode(Email);
            // The email's UTF-8 bytes go through Protector.Protect and are then written as a
            // binary registry value under "otcUser".
            var protectedData = Protector.Protect(Encoding.UTF8.GetBytes(Email));
            RegistryHelper.CreateRegBinValue("otcUser", protectedData);
        }
        catch (Exception exception)
        {
            Logger.Log("Error requesting one time code: " + exception.Message);
            await HandleException(exception);
        }

        // Runs after the catch, so the cooldown restarts whether or not the request succeeded.
        StartCountdown();
    }

    private async Task HandleException(Exception ex)
    {
        switch (ex)
        {
            case RpcException rpc:
            {
                switch (rpc.StatusCode)
                {
                    // PermissionDenied joins the InvalidArgument branch only when
                    // AuthFailurePolicy.IsAccountDeleted returns true for its code and detail;
                    // otherwise it falls to the default case.
                    case Grpc.Core.StatusCode.PermissionDenied when global::Account.AuthFailurePolicy.IsAccountDeleted(rpc.StatusCode, rpc.Status.Detail):
                    case Grpc.Core.StatusCode.InvalidArgument:
                        // Within this branch the account is marked deleted only for these two
                        // exact detail strings; other details just get a status message.
                        if ((rpc.StatusCode == Grpc.Core.StatusCode.InvalidArgument &&
                             rpc.Status.Detail.Equals("AccountDeleted")) ||
                            (rpc.StatusCode == Grpc.Core.StatusCode.PermissionDenied &&
                             rpc.Status.Detail.Equals("delete account")))
                        {
                            App.CurrentApp.AccountDeleted();
                            // ResetText empties the email, but the status text is set again just
                            // below, so a message still shows.
                            ResetText();
                        }

                        // "ErrBadEmail" maps to the bad-email message; any other detail in this
                        // branch maps to the generic verification-failure message.
                        StatusText = rpc.Status.Detail == "ErrBadEmail"
                            ? App.CurrentApp.Locale.StatusBadEmail
                            : App.CurrentApp.Locale.StatusOtcVerificationFailed;
                        break;
                    // On this code a dialog is shown whose primary button returns to the welcome
                    // page; StatusText keeps its earlier value.
                    case Grpc.Core.StatusCode.ResourceExhausted:
                        var alert = new MaxLimitOfDevicesReachedAlertView()
                        {
                            XamlRoot = App.MainWindow.Content.XamlRoot
                        };

                        alert.PrimaryButtonClick += (sender, e) =>
                        {
                            navigationService.NavigateTo(typeof(WelcomeLogInViewModel).FullName!);
                        };

                        await alert.ShowAsync();
                        break;
                    default:
                        // Unmapped gRPC codes show the server's detail text as it is.
                        StatusText = rpc.Status.Detail;

                        break;
                }

                break;
            }
            default:
                StatusText = ex.Message;

                break;
        }

        // Reached on every path, including the device-limit dialog.
        StatusTextVisibility = true;
    }

    private void ResetText()
    {
        StatusText = string.Empty;
        Email = string.Empty;
    }

    public void OnNavigatedFrom()
    {
    }

    public void OnNavigatedTo(object parameter)
    {
        if (parameter is string email)
            Email = email;

        // Each arrival restarts the one-minute cooldown, so resend is disabled at first.
        StartCountdown();
        
        AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Signin, ActionAnalytics.OneTimeCodeScreen, "", null, default, "onboarding");
    }

    private void OnGoBack()
    {
        // Does nothing when there is no page to go back to.
        if (navigationService.CanGoBack)
            navigationService.GoBack();
    }
}
