/*
 * Turns the account's user profile into display flags and two text lines for the subscription
 * section, and offers commands to renew or manage the subscription. Init reads the profile and
 * sets every flag, then builds the label and the date text from some of those flags, so the flags
 * must be set first. Refresh and the renew command both rerun Init. If the account view model or
 * its profile is null, Init does nothing and earlier values stay.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Input;
using Account.ViewModel;
using Elrator.Apps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Google.Protobuf.WellKnownTypes;
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml;
using Miranda2.Helpers;
using Miranda2.Models;
using Utils;
using Timer = System.Timers.Timer;

namespace Miranda2.ViewModels;

public partial class SubscriptionViewModel : ObservableRecipient
{
    [ObservableProperty] private AccountViewModel accountViewModel;
    
    IAppsGatewayServiceClient appsGatewayService;
    IUserInfoGetter userInfoGetter;
    public ICommand ManageSubscriptionCommand;
    public ICommand RenewSubscriptionCommand;
    private string subscriptionExpiryDate;
    private string subscriptionExpiryLabel;
    private bool subscriptionNeedRenew;
    private bool isActiveSubscriptionNotDiia;
    private bool isPromo;
    private bool isTrial;
    private bool isGrace;
    private bool isDiia;
    private bool isSetapp;
    private bool showExpiringInfo;
    private bool showManageSubscription;
    private bool isWebsiteSubscription;

    public SubscriptionViewModel(IAccountViewModel accountViewModel, IAppsGatewayServiceClient appGatewayService, IUserInfoGetter userInfoGetter)
    {
        // The cast yields null for any other implementation of the interface; Init then leaves
        // every flag at its default.
        this.accountViewModel = accountViewModel as AccountViewModel;
        this.appsGatewayService = appGatewayService;
        this.userInfoGetter = userInfoGetter;
        Init();
        ManageSubscriptionCommand = new RelayCommand(ManageSubscription);
        // Asks the gateway to renew by subscription id, reloads the profile and recomputes the
        // flags. Any exception on the way is logged, and the flags stay as they were.
        RenewSubscriptionCommand = new RelayCommand(async () =>
        {
            try
            {
                appsGatewayService.RenewSubscription(this.accountViewModel.UserProfile.Subscription.Id);
                if (AccountViewModel != null)
                    await AccountViewModel.UpdateUserProfileAsync();
                Init();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        });
    }

    public void Refresh()
    {
        Init();
    }

    private void Init()
    {
        if (AccountViewModel != null && AccountViewModel.UserProfile != null)
        {
            // A renewal offer needs both a renewable subscription and a canceled account state.
            SubscriptionNeedRenew = AccountViewModel.UserProfile.Subscription.SubscriptionRenewable && AccountViewModel.UserProfile.State == AccountState.AccountStateCanceled;
            IsDiia = AccountViewModel.UserProfile.DiiaVerified;
            IsPromo = AccountViewModel.IsSubscription && AccountViewModel.UserProfile.Type == AccountType.AccountTypePromo;
            // Reads IsDiia and IsPromo as just assigned, so those two lines must stay above this
            // one.
            IsActiveSubscriptionNotDiia = AccountViewModel.IsSubscription && !IsDiia && !IsPromo;
            IsTrial = AccountViewModel.IsSubscription && AccountViewModel.UserProfile.State == AccountState.AccountStateTrial;
            IsGrace = AccountViewModel.IsSubscription && AccountViewModel.UserProfile.State == AccountState.AccountStateGracePeriod;
            IsSetapp = AccountViewModel.IsSubscription && AccountViewModel.UserProfile.Type == AccountType.AccountTypeSetapp;
            // Relies on IsPromo and IsSetapp being assigned above. Without a subscription both are
            // false, so this is true.
            ShowExpiringInfo = !IsPromo && !IsSetapp;
            ShowManageSubscription = AccountViewModel.IsSubscription &&
                                     AccountViewModel.UserProfile.Type == AccountType.AccountTypeSubscription;
            // True for the three listed vendor values, including unknown; any other vendor makes
            // it false.
            IsWebsiteSubscription = AccountViewModel.UserProfile.Subscription.Vendor is SubscriptionVendor.SubscriptionVendorStripe or SubscriptionVendor.SubscriptionVendorChargebee
                or SubscriptionVendor.SubscriptionVendorUnknown;

            // Both builders read SubscriptionNeedRenew and IsPromo, so they must run after the
            // flags.
            SubscriptionExpiryLabel = BuildSubscriptionExpiryDateMessage();
            SubscriptionExpiryDate = BuildsubscriptionExpiryDate();
            // IsPromoNotDiia has no setter and is derived from two flags, so its change is
            // announced by hand.
            OnPropertyChanged(nameof(IsPromoNotDiia));
        }
    }
    public string SubscriptionExpiryDate
    {
        get => subscriptionExpiryDate;
        set => SetProperty(ref subscriptionExpiryDate, value);
    }

    public string SubscriptionExpiryLabel
    {
        get => subscriptionExpiryLabel;
        set => SetProperty(ref subscriptionExpiryLabel, value);
    }

    public bool SubscriptionNeedRenew
    {
        get => subscriptionNeedRenew;
        set => SetProperty(ref subscriptionNeedRenew , value);
    }

    public bool IsActiveSubscriptionNotDiia
    {
        get => isActiveSubscriptionNotDiia;
        set => SetProperty(ref isActiveSubscriptionNotDiia , value);
    }

    public bool IsPromo
    {
        get => isPromo;
        set => SetProperty(ref isPromo , value);
    }
    
    public bool IsPromoNotDiia => IsPromo && !IsDiia;

    public bool IsTrial
    {
        get => isTrial;
        set => SetProperty(ref isTrial , value);
    }

    public bool IsGrace
    {
        get => isGrace;
        set => SetProperty(ref isGrace , value);
    }

    public bool IsDiia
    {
        get => isDiia;
        set => SetProperty(ref isDiia , value);
    }

    public bool IsSetapp
    {
        get => isSetapp;
        set => SetProperty(ref isSetapp , value);
    }

    public bool ShowExpiringInfo
    {
        get => showExpiringInfo;
        set => SetProperty(ref showExpiringInfo , value);
    }

    public bool ShowManageSubscription
    {
        get => showManageSubscription;
        set => SetProperty(ref showManageSubscription , value);
    }
    
    public bool IsWebsiteSubscription
    {
        get => isWebsiteSubscription;
        set => SetProperty(ref isWebsiteSubscription , value);
    }

    /// <summary>
    /// Checks run in order and the first hit wins: verified promo, then grace period, then the
    /// active-billing text when no renewal is needed and the account is not promo. Anything else,
    /// such as a canceled renewable account, gets the promo text.
    /// </summary>
    private string BuildSubscriptionExpiryDateMessage()
    {
        if (AccountViewModel.UserProfile == null)
            return string.Empty;
        if (AccountViewModel.UserProfile.Type == AccountType.AccountTypePromo && accountViewModel.UserProfile.DiiaVerified)
            return App.CurrentApp.Locale.SettingsSubscriptionTogetherToVictory;
        if (AccountViewModel.UserProfile.State == AccountState.AccountStateGracePeriod)
            return App.CurrentApp.Locale.SettingsSubscriptionGraceNextBilling;
        if (!SubscriptionNeedRenew && !IsPromo)
            return App.CurrentApp.Locale.SettingsSubscriptionActveNextBilling;
        else
            return App.CurrentApp.Locale.SettingsSubscriptionPromoNextBilling;
    }

    private string BuildsubscriptionExpiryDate()
    {
        // Returns empty when there is no expiration. Otherwise the timestamp is formatted as
        // abbreviated month, day and year in the culture of the user's selected language.
        if (AccountViewModel.UserProfile == null || AccountViewModel.UserProfile.Subscription.ExpirationDate == null)
            return string.Empty;
        var language = LocalizationHelper.Current.ReadSelectedLanguage();
        var date = AccountViewModel.UserProfile.Subscription.ExpirationDate.ToDateTime().ToString("MMM d, yyyy", new CultureInfo(language, false));
        // During the grace period only the date is shown, without a price.
        if (AccountViewModel.UserProfile.State == AccountState.AccountStateGracePeriod)
            return date;
        string price;  
         
        // The amount is stored in hundredths, so 999 becomes 9.99. It is shown with the currency
        // symbol in front when one is found, and otherwise followed directly by the currency code
        // with no space.
        if (CurrencyHelper.TryGetCurrencySymbol(AccountViewModel.UserProfile.Subscription.Price.Currency, out var currencySymbol))
        { 
                price = currencySymbol + (AccountViewModel.UserProfile.Subscription.Price.Amount / 100.0).ToString(); 
        }  
        else
        {
            price = (AccountViewModel.UserProfile.Subscription.Price.Amount / 100.0).ToString() + AccountViewModel.UserProfile.Subscription.Price.Currency;
        }
        // Active non-promo subscriptions read as price, the localized scheduled text, then the
        // date. All other cases show the date alone.
        if (!SubscriptionNeedRenew && !IsPromo)
            return  price + " " + App.CurrentApp.Locale.SettingsSubscriptionSchedulled + " " + date;
        else
            return date;
    }

    private void ManageSubscription()
    {
        // Two store vendors map to fixed store subscription pages. Every other vendor uses the
        // profile link from the gateway service.
        var link = accountViewModel.UserProfile.Subscription.Vendor switch
        {
            SubscriptionVendor.SubscriptionVendorApple => "https://apps.apple.com/account/subscriptions",
            SubscriptionVendor.SubscriptionVendorAndroid => "https://play.google.com/store/account/subscriptions",
            _ => appsGatewayService.GetUserProfileLink()
        };
        
        // Shell execution opens the link with its default handler rather than running it as a
        // program.
        Process.Start(new ProcessStartInfo()
        {
            FileName = link, 
            UseShellExecute = true 
        });
    }
}
