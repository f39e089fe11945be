/*
 * Holds the signed-in user's profile and the flags the UI binds to. UpdateUserProfile fetches the
 * profile and posts it to the dispatcher, where the UserProfile setter derives the guest,
 * anonymous, subscription, expiry and promo flags in one pass. A deleted account clears tokens and
 * returns to login, and an expired session signs out to login; other errors are only logged or
 * reported. Purchase entry points record an analytics event with their source and then call
 * PurchaseAction, which the controller installs.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure.Interfaces;
using Infrastructure.Tools;
using Analytics;
using Elrator.Apps;
using Grpc.Core;
using Sentry;
using Microsoft.UI.Dispatching;

namespace Account.ViewModel;

public partial class AccountViewModel : ObservableRecipient, IAccountViewModel
{
    public delegate void ProfileUpdatedDelegate();

    private readonly Microsoft.Extensions.Hosting.IHost host;
    private ISignInPolicyProvider policyProvider;
    private IAppsGatewayServiceClient client;
    private bool isSubscription = false;
    private bool isExpired = false;
    private Profile userProfile;
    private bool emailNotVerified = false;
    private bool isAnonymous = false;
    private bool shouldShowDiiaSection = false;
    private bool shouldShowReferralProgram = false;
    private bool isSubscribedForNewsletters = false;
    private bool isGuest;

    private bool isSetapp;
    /// <summary>
    /// Set by the purchase action when checkout starts, and cleared by the UserProfile setter once
    /// the profile shows an active subscription.
    /// </summary>
    public bool IsPurchaseInitiated { get; set; } = false;
    public Int64 PurchaseInitiatedPrice { get; set; }
    public string PurchaseInitiatedSku { get; set; }

    /// <summary>
    /// Captured on the constructing thread; profile updates and login navigation are posted through
    /// it.
    /// </summary>
    public DispatcherQueue dispatcherQueue = DispatcherQueue.GetForCurrentThread();
    public AccountViewModel(Microsoft.Extensions.Hosting.IHost host, IAppsGatewayServiceClient client)
    {
        this.host = host;
        policyProvider = host.Resolve<ISignInPolicyProvider>();
        this.client = client;
       

        PurchaseCommand = new RelayCommand(ExecutePurchseCommandAsync);
    }

    public ICommand PurchaseCommand { get; private set; }
    /// <summary>
    /// Null until assigned; AccountController.Initialize assigns it, so the purchase methods below
    /// depend on that having run.
    /// </summary>
    public System.Action PurchaseAction { get; set; } = null;

    public System.Action UpdateReferral { get; set; } = null;

    public System.Action AccountDeleted { get; set; } = null;

    private bool CanExecuteAccountCommand()
    {
        return true;
    }

    /// <summary>
    /// Unlike the other entry points, this one also sets DeferredAction before sending the event.
    /// </summary>
    private void ExecutePurchseCommandAsync()
    {
        AnalyticsTracker.Current.DeferredAction = "main";
        AnalyticsTracker.Current.SendEvent(Infrastructure.Enums.CategoryAnalytics.subscription, Infrastructure.Enums.ActionAnalytics.open_paywall, "", null, Infrastructure.Enums.StartAppType.foreground, "external_paywall", String.Empty);
        PurchaseAction();
    }


    public void PurchaseDeepLink()
    {
        AnalyticsTracker.Current.SendEvent(Infrastructure.Enums.CategoryAnalytics.subscription, Infrastructure.Enums.ActionAnalytics.open_paywall, "", null, Infrastructure.Enums.StartAppType.foreground, "external_link", "", true);
        PurchaseAction();
    }


    public void PurchaseOnboarding()
    {
        AnalyticsTracker.Current.SendEvent(Infrastructure.Enums.CategoryAnalytics.subscription, Infrastructure.Enums.ActionAnalytics.open_paywall, "", null, Infrastructure.Enums.StartAppType.foreground, "onboarding", "", true);

        PurchaseAction();
    }

    /// <summary>
    /// Runs the synchronous update on a pool task; if anything escapes it, both subscription flags
    /// are reset to false.
    /// </summary>
    public async Task UpdateUserProfileAsync()
    {
        await Task.Factory.StartNew(() =>
        {
            try
            {
                UpdateUserProfile();
            }
            catch (Exception ex)
            {
                Utils.Logger.Log(ex);
                IsSubscription = false;
                IsExpired = false;
            }
        });

    }


    /// <summary>
    /// The filtered deletion catch must precede the general RpcException catch, or deleted accounts
    /// would only be reported instead of being sent to login.
    /// </summary>
    public void UpdateUserProfile()
    {
        Profile localUserProfile;
        try
        {
            localUserProfile = FetchProfile();
            Utils.Logger.Log("UpdateProfile: fetched " + DescribePlan(localUserProfile));

            // The fetched profile is applied on the dispatcher, so UserProfile and its derived
            // flags change on the UI thread and OnProfileUpdated fires after them. A refused
            // enqueue drops the profile with only a log line.
            if (!dispatcherQueue.TryEnqueue(() =>
            {
                this.UserProfile = localUserProfile;
                this.OnProfileUpdated?.Invoke();
                Utils.Logger.Log("UpdateProfile: applied IsSubscription=" + this.IsSubscription);
            }))
            {
                Utils.Logger.Log("UpdateProfile: dispatcher enqueue failed");
            }
        }
        catch (RpcException ex) when (AuthFailurePolicy.IsAccountDeleted(ex.StatusCode, ex.Status.Detail))
        {
            // Tokens are removed before the AccountDeleted callback runs and before navigation is
            // posted.
            Utils.Logger.Log("UpdateProfile: account deleted: " + ex.Status.Detail);
            client.RemoveTokens();
            AccountDeleted();
            Utils.Logger.Log("Navigate to welcome from:" + ex.Message);
            NavigateToLogin();
        }
        catch (SessionExpiredException ex)
        {
            // No token cleanup happens here: the session is treated as signed out, recorded as a
            // sign_out event, and the UI returns to login.
            Utils.Logger.Log("TryRefreshToken: " + ex.Message);
            Analytics.AnalyticsTracker.Current.SendEvent(Infrastructure.Enums.CategoryAnalytics.autorization, Infrastructure.Enums.ActionAnalytics.sign_out);
            Utils.Logger.Log("Navigate to welcome from:" + ex.Message);
            NavigateToLogin();
        }
        catch (RpcException ex)
        {
            // Other backend errors leave the current profile in place and go to Sentry.
            Utils.Logger.Log("UPDATE USER PROFILE " + ex.StatusCode + ": " + ex.Status.Detail);
            SentrySdk.CaptureException(ex);
        }
        catch (Exception ex)
        {
            Utils.Logger.Log(ex);
        }

    }

    /// <summary>
    /// Builds a log line. A missing Subscription or ExpirationDate yields empty values; for
    /// example, no subscription gives activeSubscription= and vendor= with nothing after the equals
    /// signs.
    /// </summary>
    public static string DescribePlan(Profile profile)
    {
        if (profile == null)
        {
            return "profile=null";
        }
        return
            "type=" + profile.Type +
            " state=" + profile.State +
            " activeSubscription=" + profile.Subscription?.HasActiveSubscription +
            " vendor=" + profile.Subscription?.Vendor +
            " activationInProgress=" + profile.Subscription?.SubscriptionActivationInProgress +
            " expires=" + profile.Subscription?.ExpirationDate?.ToDateTime().ToString("u");
    }

    private void NavigateToLogin()
    {
        dispatcherQueue.TryEnqueue(() =>
        {
            INavigationService navigationService = host.Resolve<INavigationService>();
            // Skips navigation when the welcome page is already shown, compared by full type name.
            if (navigationService.Frame.CurrentSourcePageType?.FullName != "Miranda2.Views.WelcomeView")
            {
                IWelcomeLogInViewModel navigateTo = host.Resolve<IWelcomeLogInViewModel>();
                navigationService.NavigateTo(navigateTo.GetType().FullName, null, false);
            }
        });
    }

    /// <summary>
    /// Checks run in order and the first match wins. DiiaVerified, IsSetapp, a promo_by_ip payload
    /// not equal to true, or an active promocode subscription each hide the section; otherwise it
    /// shows.
    /// </summary>
    private bool IsDiiaorIpPromo()
    {
        if (userProfile != null && userProfile.DiiaVerified)
            return false;
        if (IsSetapp)
            return false;
        if (userProfile.Payload.ContainsKey("promo_by_ip"))
        {
            if (userProfile.Payload["promo_by_ip"] != "true")
                return false;
        }
        if (IsSubscription)
        {
            if (userProfile?.Subscription?.Vendor == SubscriptionVendor.SubscriptionVendorPromocode)
                return false;
        }
        return true;
    }

    private bool ShouldShowReferral()
    {
        return false;
    }

    public bool IsSubscription
    {
        get => isSubscription;
        set => SetProperty(ref isSubscription, value);
    }
    public bool IsExpired
    {
        get => isExpired;
        set => SetProperty(ref isExpired, value);
    }

    public event ProfileUpdatedDelegate OnProfileUpdated;


    public Profile UserProfile
    {
        get => userProfile;
        set
        {
            // The backing field is set first, so every derived flag below reads the new profile; a
            // null profile leaves the previous flags unchanged.
            SetProperty(ref userProfile, value);

            if (userProfile != null)
            {
                IsGuest = userProfile.Type == AccountType.AccountTypeGuest;
                IsSetapp = userProfile.Type == AccountType.AccountTypeSetapp;
                // Anonymity is judged only by the email suffix, compared case-insensitively.
                IsAnonymous = userProfile.Email.EndsWith("@anonymous.device", StringComparison.OrdinalIgnoreCase);
                // Anonymous accounts count as email-verified; others need an email that is both
                // set and verified.
                EmailVerified = IsAnonymous || userProfile.IsEmailSet && userProfile.EmailVerified;
                // This goes through the setter below, so a value that differs from the stored one
                // calls SubscribeForNewsletter on the server before it is stored.
                IsSubscribedForNewsletters = UserProfile.UserSettings.NewslettersEnabled;
                IsSubscription = userProfile.Subscription.HasActiveSubscription;
                if (IsSubscription)
                {
                    IsPurchaseInitiated = false;
                }
                // Only free accounts in the expired state count as expired; other account types in
                // that state leave it false.
                IsExpired = userProfile.Type == AccountType.AccountTypeFree && userProfile.State == AccountState.AccountStateExpired;
                // Runs after IsSetapp and IsSubscription are updated, since IsDiiaorIpPromo reads
                // both.
                ShouldShowDiiaSection = IsDiiaorIpPromo();
                ShouldShowReferralProgram = ShouldShowReferral();
            }
        }
    }
    public bool EmailVerified
    {
        get => emailNotVerified;
        set => SetProperty(ref emailNotVerified, value);
    }

    public bool IsAnonymous
    {
        get => isAnonymous;
        set => SetProperty(ref isAnonymous, value);
    }

    public bool ShouldShowDiiaSection
    {
        get => shouldShowDiiaSection;
        set => SetProperty(ref shouldShowDiiaSection, value);
    }

    public bool ShouldShowReferralProgram
    {
        get => shouldShowReferralProgram;
        set => SetProperty(ref shouldShowReferralProgram, value);
    }

    public bool IsSubscribedForNewsletters
    {
        get => isSubscribedForNewsletters;
        set
        {
            // Changes are sent to the server first and stored only if the call succeeds. Without a
            // profile that has an email set, the change is ignored and no notification is raised.
            if (value != isSubscribedForNewsletters)
            {
                if (userProfile != null && userProfile.IsEmailSet)
                {
                    try
                    {
                        client.SubscribeForNewsletter(value);
                        SetProperty(ref isSubscribedForNewsletters, value);
                    }
                    catch (Exception ex)
                    {
                        Utils.Logger.Log(ex);
                    }
                }
            }
        }
    }



    public bool IsGuest
    {
        get => isGuest;
        set => SetProperty(ref isGuest, value);
    }
    public bool IsSetapp
    {
        get => isSetapp;
        set => SetProperty(ref isSetapp, value);
    }


    /// <summary>
    /// Precedence matters: DiiaVerified outranks the promo payload, which outranks the account
    /// type. A null profile gives an empty string, and an unknown type falls back to free.
    /// </summary>
    public string AccountTypeForAnalytics
    {
        get
        {
            if (UserProfile == null)
                return "";

            if (UserProfile.DiiaVerified)
                return "premium-diia";

            if (UserProfile.Payload.ContainsKey("promo_by_ip"))
            {
                if (UserProfile.Payload["promo_by_ip"] != "true")
                    return "premium-ip";
            }


            switch (UserProfile.Type)
            {
                case AccountType.AccountTypeFree:
                    return "free";
                case AccountType.AccountTypeSubscription:
                    return "premium";
                case AccountType.AccountTypePayAsYouGo:
                    return "pay-as-you-go";
                case AccountType.AccountTypePromo:
                    return "premium-promo";
                case AccountType.AccountTypeSetapp:
                    return "setapp";
                case AccountType.AccountTypeGuest:
                    return "guest";
                default:
                    return "free";
            }
        }
    }
}
