/*
 * Backs the account page of settings. It wraps the shared account view model, exposes derived
 * email state, lets the user pick an interface language from the locale files shipped beside the
 * executable, and handles sign-out. While the page is shown it listens to the account view model's
 * PropertyChanged and re-raises its own derived properties, so OnNavigatedTo and OnNavigatedFrom
 * must stay paired. A language change is stored, applied, and then pushed to the shortcut list;
 * when a shortcut is connected, that last step waits until the shortcut dashboard reports a
 * disconnect. Sign-out goes through a confirmation dialog whose secondary button clears the
 * account state and returns to login.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Account.ViewModel;
using Analytics;
using Infrastructure;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Contracts.ViewModels;
using Miranda2.ViewModels.LoginViewModels;
using Miranda2.Views.AlertViews;
using Sentry;
using ShortcutDashboard;
using Utils;
using LocalizationHelper = Utils.LocalizationHelper;
using System.Threading.Tasks;
using Miranda2.Localization;


namespace Miranda2.ViewModels.SettingsViewModels
{
    public partial class SettingsAccountViewModel : ObservableRecipient, INavigationAware
    {
       
        [ObservableProperty] 
        private AccountViewModel accountViewModel;

        public ICommand ResendVerificationEmailCommand { get; }
        public ICommand GoToEmailLogInCommand { get; }
        
        /// <summary>
        /// Shows the profile email only for a non-guest user with a non-empty email; guests and
        /// missing profiles get the localized no-account text.
        /// </summary>
        public string EmailOrPlaceholder =>
             !AccountViewModel.IsGuest && !string.IsNullOrEmpty(AccountViewModel.UserProfile?.Email) ? AccountViewModel.UserProfile.Email : App.CurrentApp.Locale.SettingsAccountNoAccount;

       /// <summary>
       /// True only when the user is not a guest, the profile reports an email set, and the email
       /// is not verified; a null profile counts as no email, so the result is false.
       /// </summary>
       public bool IsEmailUnverified =>  !AccountViewModel.IsGuest && (AccountViewModel.UserProfile?.IsEmailSet ?? false) ? !AccountViewModel.EmailVerified : false;

        public bool IsEmailSet => AccountViewModel.UserProfile?.IsEmailSet ?? false;
       
        /// <summary>
        /// Resolved from the service container when this view model is created, not injected
        /// through the constructor.
        /// </summary>
        public SubscriptionViewModel Subscription { get; } = App.GetService<SubscriptionViewModel>();

        /// <summary>
        /// Resolves HelpViewModel at execution time and reuses its support command, so the support
        /// link and its analytics event come from one place.
        /// </summary>
        public ICommand OpenSupportCommand { get; } = new RelayCommand(() =>
        {
            App.GetService<HelpViewModel>().OpenSupportCommand.Execute(null); 
        });

        public ICommand LogOutCommand { get; }



        private Infrastructure.Interfaces.IAppsGatewayServiceClient gatewayServiceClient;

        private ShortcutDashboardController shortcutDashboardController;

        private readonly INavigationService navigationService;
        
        [ObservableProperty]
        private Dictionary<string, string> interfaceLanguages;

        private string interfaceLanguage = "en";


        public SettingsAccountViewModel(IAccountViewModel accountViewModel,
            IAppsGatewayServiceClient gatewayServiceClient,
            ShortcutDashboardController shortcutDashboardController,
            INavigationService navigationService)
        {
            // The interface parameter is cast to the concrete type; any other implementation makes
            // this cast throw.
            this.accountViewModel = (AccountViewModel)accountViewModel;
            this.gatewayServiceClient = gatewayServiceClient;
            this.shortcutDashboardController = shortcutDashboardController;
            this.navigationService = navigationService;


            interfaceLanguages = new();
            // Must run after the dictionary is created, because it adds entries through the
            // generated InterfaceLanguages property.
            GetAvailableInterfaceLanguages();

            // Assigned to the backing field, so the setter's side effects, such as storing and
            // re-applying the locale, do not run during construction.
            interfaceLanguage = LocalizationHelper.Current.ReadSelectedLanguageLong();
            
            ResendVerificationEmailCommand = new RelayCommand(ResendVerificationEmail);
            GoToEmailLogInCommand = new RelayCommand(() =>
            {
                this.navigationService.NavigateTo(typeof(LoginOneTimeCodeViewModel).FullName, "settings");
            });

            LogOutCommand = new RelayCommand(SignOut);
        }

        public void OnNavigatedTo(object parameter)
        {
            // Removing first keeps a single subscription when the page is navigated to more than
            // once without leaving.
            AccountViewModel.PropertyChanged -= OnAccountViewModelPropertyChanged;
            AccountViewModel.PropertyChanged += OnAccountViewModelPropertyChanged;
            // Not awaited; any profile change it causes is picked up by the handler subscribed
            // just above.
            AccountViewModel.UpdateUserProfileAsync();
        }

        public void OnNavigatedFrom()
        {
            AccountViewModel.PropertyChanged -= OnAccountViewModelPropertyChanged;
        }

        private void OnAccountViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // These three account properties feed the derived email properties, so a change to any
            // of them refreshes all three bindings.
            if (e.PropertyName == nameof(AccountViewModel.UserProfile)
                || e.PropertyName == nameof(AccountViewModel.EmailVerified) 
                || e.PropertyName == nameof(AccountViewModel.IsGuest))
            {
                OnPropertyChanged(nameof(EmailOrPlaceholder));
                OnPropertyChanged(nameof(IsEmailUnverified));
                OnPropertyChanged(nameof(IsEmailSet));
            }
            
            if (e.PropertyName == nameof(AccountViewModel.UserProfile) || e.PropertyName == nameof(AccountViewModel.IsSubscription))
            {
                Subscription.Refresh();
            }
        }

        private void ResendVerificationEmail()
        {
            if (AccountViewModel?.UserProfile == null)
            {
                return;
            }
            
            // The request is only sent when the profile both reports an email set and holds a
            // non-empty address; gateway failures are logged and not rethrown.
            if (AccountViewModel.UserProfile.IsEmailSet &&  !string.IsNullOrEmpty(AccountViewModel.UserProfile.Email))
            {
                try
                {
                    gatewayServiceClient.ResendVerificationEmail();
                }
                catch (Exception e)
                {
                    Logger.Log(e);
                }
            }
        }

        void GetAvailableInterfaceLanguages()
        {
            // Each XML file in the Locale folder next to the entry assembly names one language;
            // for example de.xml yields the key de.
            var languages = Directory.GetFiles(
                    Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Locale\\", 
                    "*.xml", 
                    SearchOption.TopDirectoryOnly)
                .Select(f => Path.GetFileNameWithoutExtension(f));
            
            foreach (var language in languages)
            {
                try
                {
                    // The second argument turns off user overrides. An unrecognized name throws
                    // here, and that file is logged, reported to Sentry and skipped while the
                    // remaining files are still added.
                    var cultureInfo = new System.Globalization.CultureInfo(language, false);
                    InterfaceLanguages.Add(language, cultureInfo.NativeName.FirstCharToUpper());
                }
                catch (Exception e)
                {
                    Logger.Log(e);
                    SentrySdk.CaptureException(new Exception($"Failed to add {language}", e));
                }
            }
        }
        
        public string InterfaceLanguage
        {
            get { return interfaceLanguage; }
            set
            {            
                // Assigning the current value does nothing, so no event, storage or shortcut
                // refetch happens.
                if (interfaceLanguage != value)
                {
                    SetProperty(ref interfaceLanguage, value); 
                    Logger.Log("Change app locale to: " + value);
                    string localePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Locale\\" +
                                        value + ".xml";
                    Logger.Log("Get locale file form: " + localePath);
                    // When no locale file matches the chosen name, the value used from here on is
                    // en.
                    if (!File.Exists(localePath))
                    {
                        interfaceLanguage = "en";
                    }
                    
                    AnalyticsTracker.Current.SendEvent(CategoryAnalytics.MailBox, ActionAnalytics.LanguageChange, interfaceLanguage);
                    AnalyticsConverter.Current.SetLanguage(interfaceLanguage);
                    // The language is stored before the locale file is loaded and the language
                    // event is raised.
                    LocalizationHelper.Current.StoreSelectedLanguae(interfaceLanguage);
                                           
                    LocalizationHelper.Current?.ChangeLanguage(interfaceLanguage + ".xml");
                    LocalizationHelper.Current?.RaiseLanguageEvent();

                    // With no connected shortcut the list is refetched at once; otherwise the
                    // refetch waits for the dashboard's disconnect event.
                    if (shortcutDashboardController.ConnectedShortcut == null)
                    {
                        ApplyLocaleToShortcuts();
                        return;
                    }
                    shortcutDashboardController.OnDisconnectedEvent += ApplyLocaleToShortcutsEventhandler;
                   
                }
            }
        }

        private void ApplyLocaleToShortcuts()
        {
            // The work is queued onto the main window's dispatcher, so the fetch and navigation
            // run on the UI thread; the outer task only does the enqueueing.
            Task.Factory.StartNew(() =>
            {
                App.MainWindow.DispatcherQueue.TryEnqueue(new Microsoft.UI.Dispatching.DispatcherQueueHandler(async () =>
                {
                    Logger.Log(
                        "Fetching shortcuts (soft) on locale change");
                    // The true argument selects the fetch the log line calls soft; navigation to
                    // the main page waits until the fetch completes.
                    await App.GetService<MainViewModel>().FetchShortcutGroupsItems(true);
                    navigationService.NavigateTo(typeof(MainViewModel).FullName);
                }));
            });
        }
        
        

        private void ApplyLocaleToShortcutsEventhandler(object sender,  EventArgs eventArgs)
        {
            // Unsubscribing first makes the handler run once per subscription instead of on every
            // later disconnect.
            shortcutDashboardController.OnDisconnectedEvent -= ApplyLocaleToShortcutsEventhandler;
            ApplyLocaleToShortcuts();
        }

        private void SignOut()
        {
           // The dialog is built on the UI dispatcher because it needs the main window's XamlRoot
           // to be shown.
           App.CurrentApp.dispatcherQueue.TryEnqueue(async () =>
            {

                var alert = new LogoutAlertView()
                {
                    XamlRoot = App.MainWindow.Content.XamlRoot,
                };
                // Sign-out itself runs only from the secondary button's handler.
                alert.SecondaryButtonClick += logOutAnotherDevice;

                await alert.ShowAsync();
            });
           
        }

        public void GoToLogIn()
        {
            navigationService.NavigateTo(typeof(WelcomeLogInViewModel).FullName);
        }
        private void logOutAnotherDevice(ContentDialog s, ContentDialogButtonClickEventArgs e)
        {
            try
            {
                // Reconnection is turned off before the current shortcut is deactivated and the
                // groups are cleared.
                if (shortcutDashboardController != null)
                {
                    shortcutDashboardController.NeedReconnect = false;
                    shortcutDashboardController.DeactivateShortcut(shortcutDashboardController.CurrentShortcut);
                    shortcutDashboardController?.ShortcutGroups.Clear();
                }

                // Any exception from the shortcut teardown or the gateway sign-out is logged, and
                // the local sign-out below still runs.
                gatewayServiceClient.AccountSignOut();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }

            // The profile, subscription and expiry state are cleared on both the account view
            // model and the gateway client before navigating to login.
            AccountViewModel.UserProfile = null;
            gatewayServiceClient.Profile = null;
            AccountViewModel.IsSubscription = false;
            AccountViewModel.IsExpired = false;

            AnalyticsTracker.Current.SendEvent(CategoryAnalytics.MailBox, ActionAnalytics.Logout);

            GoToLogIn();
        }
    }
}
