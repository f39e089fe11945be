/*
 * Hosts the WinUI application. The constructor shows a splash screen, opens a log file for this
 * launch, loads the UI strings and builds the dependency-injection host. Every page, view model
 * and helper is later resolved from that host through GetService. OnLaunched starts the
 * single-instance listener, wires the main window's close and activation handlers and runs
 * activation. It then raises NoInternetEvent so that AppInit performs the network-dependent
 * start-up, and AppInit runs again each time the user retries after a failure. Links in the app's
 * own URI scheme, whether they come at launch, at first install or through
 * SignalExternalCommandLineArgs, pass through ParseUriArguments and NavigateApp, and
 * ExitGracefullyAsync disconnects before quitting.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Account;
using Account.ViewModel;
using Analytics;
using BackendCommunicationManager;
using Elrator.Apps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using H.NotifyIcon;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Infrastructure.Interfaces.Analytics;
using Infrastructure.Tools;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Options;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Windows.AppLifecycle;
using Microsoft.Windows.AppNotifications;
using Miranda2.Activation;
using Miranda2.Contracts.Services;
using Miranda2.Core.Contracts.Services;
using Miranda2.Core.Services;
using Miranda2.Helpers;
using Miranda2.Helpers.DeeplinkHelpers;
using Miranda2.Models;
using Miranda2.Notifications;
using Miranda2.Services;
using Miranda2.Utils;
using Miranda2.ViewModels;
using Miranda2.ViewModels.Dashboard;
using Miranda2.ViewModels.LoginViewModels;
using Miranda2.ViewModels.SettingsViewModels;
using Miranda2.ViewModels.SidePanelViewModels;
using Miranda2.Views;
using Miranda2.Views.AlertViews;
using Miranda2.Views.Dashaboard;
using Miranda2.Views.Dashboard;
using Miranda2.Views.EnhancersViews;
using Miranda2.Views.LoginViews;
using Miranda2.Views.SettingsViews;
using Miranda2.Views.ShortcutsViews;
using NetWfpProvider;
using Sentry;
using ShortcutDashboard;
using ShortcutHelpers.IssueReport;
using SingleInstanceService;
using static Singleinstance.SingleInstance;
using System.Text.Json;
using Unleash;
using Utils;
using WinRT.Interop;
using WinUIEx;
using Application = Microsoft.UI.Xaml.Application;
using Action = System.Action;
using ElraTor.External.Locale;
using Microsoft.Win32;

namespace Miranda2;

public partial class App : Application, INotifyPropertyChanged
{
    /// <summary>
    /// Built once in the constructor and never replaced afterwards. GetService reads from it, so no
    /// service can be resolved until the constructor has finished building it.
    /// </summary>
    public IHost Host
    {
        get;
    }

    /// <summary>
    /// Resolves the type from the running App's host. An unregistered type yields null from the
    /// provider, and that null is turned into an ArgumentException naming the type, so callers
    /// never receive null. Transient registrations give a new instance on each call, while
    /// singletons give the same instance every time.
    /// </summary>
    public static T GetService<T>()
        where T : class
    {
        if ((Current as App)!.Host.Services.GetService(typeof(T)) is not T service)
        {
            throw new ArgumentException($"{typeof(T)} needs to be registered in ConfigureServices within App.xaml.cs.");
        }

        return service;
    }

    public static App CurrentApp => Current as App;

    /// <summary>
    /// Stays null until AppInit creates and starts it, which is why the ShortcutsTtl setter checks
    /// for null before touching it.
    /// </summary>
    public DispatcherTimer ShortcutUpdateTimer { get; set; }
    public DateTime LastShortcutsUpdated { get; set; }
    /// <summary>
    /// Stamped only after a successful refresh in the window Activated handler. It starts at
    /// DateTime.MinValue, so the first activation that qualifies always passes the one-minute
    /// throttle.
    /// </summary>
    DateTime LastProfileUpdated { get; set; }

    /// <summary>
    /// Refresh period, in seconds, of the timer that refreshes the profile and the shortcuts: 5 *
    /// 60 = 300 seconds, or five minutes.
    /// </summary>
    int shortcutsTtl = 5 * 60;

    public int ShortcutsTtl
    {
        get => shortcutsTtl;
        // Zero, negative and unchanged values are ignored. A value set before AppInit still takes
        // effect, because AppInit reads this property when it sets the timer's Interval. A later
        // change, for example to 600, retunes the running timer to ten minutes.
        set
        {
            if (value > 0 && shortcutsTtl != value)
            {
                shortcutsTtl = value;
                if (ShortcutUpdateTimer != null)
                {
                    ShortcutUpdateTimer.Interval = new TimeSpan(0, 0, ShortcutsTtl);
                }
            }
        }
    }

    /// <summary>
    /// Raised only by the Locale setter in the shown code, so that bindings to App.Locale pick up a
    /// newly loaded string table.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    Locale locale;

    public Locale Locale
    {
        get => locale;
        set
        {
            // Notifies only when the assigned value differs, so assigning the current instance
            // again causes no rebinding.
            if (locale != value)
            {
                locale = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Locale)));
            }
        }
    }

    /// <summary>
    /// Static and created when the App type is first initialised, before the instance constructor
    /// runs, so every handler here can reach the single window without passing it around.
    /// </summary>
    public static MainWindow MainWindow { get; } = new MainWindow();

    /// <summary>
    /// Whether Windows lets the app show its notifications (the user can turn them off in Settings).
    /// </summary>
    public static bool AppNotificationIsEnabled => AppNotificationManager.Default.Setting == AppNotificationSetting.Enabled;

    /// <summary>
    /// Raised at the end of OnLaunched and by the retry button of the no-internet alert. The
    /// handler subscribed in OnLaunched runs AppInit in response.
    /// </summary>
    public static event EventHandler NoInternetEvent;
    /// <summary>
    /// Raised when the user confirms the quit dialog, just before graceful shutdown begins.
    /// </summary>
    public static event EventHandler QuitedOk;

    /// <summary>
    /// While this is true, closing the main window only hides it. The cancel button of the quit
    /// dialog sets it back to true.
    /// </summary>
    public static bool HandleClosedEvents { get; set; } = true;
    /// <summary>
    /// ExitGracefullyAsync sets this right before exiting, so that the Closed handler lets the
    /// window close without hiding it or asking.
    /// </summary>
    public static bool ForceQuit { get; set; } = false;
    /// <summary>
    /// True while the quit confirmation is on screen, so further close requests during that time
    /// are ignored instead of opening a second dialog.
    /// </summary>
    public static bool closing = false;

    /// <summary>
    /// Assigned in AppInit and handed to the account view model, which invokes it. It may be called
    /// from any thread, because it marshals its work onto dispatcherQueue.
    /// </summary>
    public Action AccountDeleted { get; set; }

    /// <summary>
    /// Captured for the thread that constructs App, which is the UI thread. It is registered as the
    /// DispatcherQueue singleton, so injected classes post UI work to this same thread.
    /// </summary>
    public DispatcherQueue dispatcherQueue = DispatcherQueue.GetForCurrentThread();

    SingleInstanceServiceServer singleInstanceServiceServer;

    /// <summary>
    /// Resolved in OnLaunched. NavigateApp calls it, so links can only be handled once OnLaunched
    /// has assigned it.
    /// </summary>
    DeepLinkAppNavigator appNavigator;

    public App()
    {
        this.InitializeComponent();

        // Started first so the splash screen appears while logging, locale loading and host
        // construction run. SplashLaunch returns control here at its first await.
        SplashLaunch();

        // Each launch writes to a new file named after the current Unix time in seconds, for
        // example log<seconds>.log, in the Logs folder next to the entry assembly.
        Logger.Open(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\Logs\" + string.Format("log{0}.log", DateTimeOffset.Now.ToUnixTimeSeconds().ToString()));

        UnhandledException += App_UnhandledException;

        // The stored language's long name selects the file: a name X loads X.xml.
        // LoadLocaleFromFile falls back to en.xml if that file is missing or cannot be read.
        var locale = LocalizationHelper.Current.ReadSelectedLanguageLong();
        LoadLocaleFromFile(locale + ".xml");

        // Registers every service, view and view model. Views are transient, so each resolve gives
        // a fresh page, while services that hold shared state are singletons.
        Host = Microsoft.Extensions.Hosting.Host.CreateDefaultBuilder()
            .UseContentRoot(AppContext.BaseDirectory)
            .ConfigureServices((context, services) =>
            {
                // Activation Handlers
                services.AddTransient<ActivationHandler<LaunchActivatedEventArgs>, DefaultActivationHandler>();
                services.AddTransient<IActivationHandler, AppNotificationActivationHandler>();

                // Services
                services.AddSingleton<IAppNotificationService, AppNotificationService>();
                services.AddSingleton<ILocalSettingsService, LocalSettingsService>();
                services.AddSingleton<IWhatsNewService, WhatsNewService>();
                services.AddSingleton<IThemeSelectorService, ThemeSelectorService>();
                services.AddTransient<INavigationViewService, NavigationViewService>();

                services.AddSingleton<IActivationService, ActivationService>();
                services.AddSingleton<IPageService, PageService>();
                services.AddSingleton<INavigationService, NavigationService>();
                services.AddSingleton<ISidePaneNavigationService, SidePaneNavigationService>();

                services.AddSingleton<IReleaseManager, ReleaseManager>();

                // Core Services
                services.AddSingleton<IFileService, FileService>();

                services.AddSingleton<IAnalyticsConverter, AnalyticsConverter>();
                services.AddSingleton<IAnalyticsController, AnalyticsController>();

                // Views and ViewModels
                services.AddTransient<AdditionalFeaturesViewModel>();
                services.AddTransient<AdditionalFeaturesPage>();

                services.AddTransient<SettingsViewModel>();
                services.AddTransient<SettingsPage>();

                services.AddTransient<ShellPageV3>();
                services.AddSingleton<ShellViewModelV3>();

                services.AddTransient<MainPage>();
                services.AddSingleton<MainViewModel>();

                services.AddTransient<ConnectionViewModel>();

                services.AddTransient<WelcomeViewModel>();
                services.AddTransient<WelcomeView>();

                //Side-panel view models
                services.AddTransient<CountriesViewModel>();
                services.AddTransient<CountriesPanel>();

                services.AddTransient<StreamingViewModel>();
                services.AddTransient<StreamingPanel>();

                //Right pane panels for dashboard

                services.AddTransient<DebugMenuViewModel>();
                services.AddTransient<DebugMenuPage>();

                services.AddTransient<DashboardViewModel>();
                services.AddTransient<DashboardPage>();

                services.AddTransient<SpeedTestViewModel>();
                services.AddTransient<SpeedTestPanel>();

                services.AddSingleton<EnhancersViewModel>();
                services.AddTransient<EnhancersPanel>();


                services.AddTransient<VpnUsageViewModel>();
                services.AddTransient<VpnUsagePanel>();

                //settings
                services.AddTransient<SubscriptionViewModel>();

                services.AddTransient<SettingsAccountViewModel>();
                services.AddTransient<SettingsAccountPage>();

                services.AddTransient<DevicesViewModel>();
                services.AddTransient<DevicesPage>();

                services.AddTransient<SystemSettingsViewModel>();
                services.AddTransient<SystemSettingsPage>();

                services.AddTransient<HelpViewModel>();
                services.AddTransient<HelpPage>();

                services.AddTransient<StandWithUkraineViewModel>();
                services.AddTransient<StandWithUkrainePage>();

                services.AddTransient<SplitTunnelViewModel>();
                services.AddTransient<SplitTunnelPage>();


                //login
                services.AddTransient<IWelcomeLogInViewModel, WelcomeLogInViewModel>();

                services.AddTransient<LoginOneTimeCodeViewModel>();
                services.AddTransient<LoginOneTimeCodeView>();

                services.AddTransient<SetOneTimeCodeViewModel>();
                services.AddTransient<SetOneTimeCodeView>();
                
                services.AddSingleton<IUserInfoGetter, UserInfoGetter>();
                
                services.AddSingleton<ICredentialManager, CredentialManager>();
                services.AddSingleton<IAppsGatewayServiceClient, AppsGatewayServiceClient>();

                services.AddSingleton<IAccountViewModel, AccountViewModel>();
                services.AddSingleton<IAccountController, AccountController>();
                services.AddSingleton<ISignInPolicyProvider, SignInPolicyProvider>();

                services.AddSingleton<IConnectionInfoPanelViewModel, ConnectionInfoPanelViewModel>();

                // Registers the UI-thread queue captured in the field above, so
                // constructor-injected classes post to the same thread that App uses.
                services.AddSingleton(sp => dispatcherQueue);

                services.AddSingleton<ShortcutDashboardController>();
                // The interface is mapped through a factory to the concrete singleton. Both types
                // therefore resolve to one shared controller rather than two separate instances.
                services.AddSingleton<IShortcutDashboardController>(sp => sp.GetRequiredService<ShortcutDashboardController>());

                services.AddSingleton<IIssueReporter, IssueReporter>();

                services.AddTransient<OptimalLocationBuilder>();

                services.AddSingleton<IKillswitch, Killswitch>();
                services.AddSingleton<IKillswitchHelper, KillsitchHelper>();
                services.AddSingleton<IEnhancersHelper, EnhancersHelper>();
                services.AddSingleton<IAutoConnectHelper, AutoConnectHelper>();
                services.AddSingleton<IGDPRHelper, GDPRHelper>();

                services.AddSingleton<IProtocolSelectionHelper, ProtocolSelectionHelper>();
                services.AddSingleton<IDriverSelectionHelper, DriverSelectionHelper>();

                services.AddTransient<IUrlBuilderHelper, UrlBuilderHelper>();
                services.AddSingleton<ISplitTunnelHelper, SplitTunnelHelper>();

                services.AddTransient<ReportViewModel>();
                services.AddTransient<ReportView>();
                services.AddSingleton<IReportWindow, ReportWindow>();

                services.AddSingleton<PingProvider>();

                //Onboarding
                services.AddTransient<OnboardingHelper>();
                services.AddTransient<DeepLinkAppNavigator>();

                // Deeplink helpers
                services.AddTransient<PermanentTokenHelper>();
                services.AddTransient<OneTimeCodeHelper>();

                // The Unleash client is built by RemoteConfigManager on first resolve and then
                // reused as a singleton.
                services.AddSingleton<IUnleash>(c =>
                {
                    var unleash = RemoteConfigManager.BuildUnleash();
                    return unleash;
                });

                // Shortcut groups are cached on disk under the roaming application data folder.
                services.AddSingleton(c =>
                {
                    return new FileBasedCache<List<ShortcutsGroup>>($"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\ElraTor\\");
                });

                services.AddTransient<INdt7SpeedTestService, Ndt7SpeedTestService>();

                // Usage statistics are loaded from storage once, when first resolved, and that
                // single loaded instance is shared afterwards.
                services.AddSingleton(provider =>
                {
                    var usageStats = new VpnUsageStats();
                    usageStats.LoadData();
                    return usageStats;
                });

                // Configuration
                services.Configure<LocalSettingsOptions>(context.Configuration.GetSection(nameof(LocalSettingsOptions)));
            }).
            Build();

        // Runs after Build because it needs the finished host.
        GetService<IAppNotificationService>().Initialize();
    }

    public SplashScreen SplashScreen
    {
        get;
        set;
    }

    /// <summary>
    /// This method is async void: the constructor continues as soon as GetBitmap starts, and the
    /// splash is drawn once the bitmap has loaded. An exception raised here is not observed by the
    /// constructor.
    /// </summary>
    private async void SplashLaunch()
    {
        SplashScreen = new SplashScreen();
        SplashScreen.Initialize();
        var splashBitmap = await SplashScreen.GetBitmap(@"Assets\splash.png");
        SplashScreen.DisplaySplash(nint.Zero, splashBitmap);
    }

    /// <summary>
    /// Marking the exception as handled keeps the process running after any unhandled exception
    /// raised to this handler. The log line is the only trace it leaves.
    /// </summary>
    void App_UnhandledException(object sender, Microsoft.UI.Xaml.UnhandledExceptionEventArgs e)
    {
        Logger.Log("Unhandled: " + e.Exception?.ToString());

        e.Handled = true;
    }

    protected override async void OnLaunched(LaunchActivatedEventArgs args)
    {
        base.OnLaunched(args);

        // The single-instance listener binds only to the loopback address, on
        // Program.SingleInstancePort.
        singleInstanceServiceServer = new SingleInstanceServiceServer(new SingleInstantServiceImpl(), IPAddress.Loopback.ToString(), Program.SingleInstancePort);
        singleInstanceServiceServer.Start();

        appNavigator = GetService<DeepLinkAppNavigator>();

        Logger.Log("Init dialogs with ShortcutDashboardController");
        var dashController = GetService<ShortcutDashboardController>();
        // The dashboard controller calls this callback, possibly off the UI thread, so it posts
        // its work to dispatcherQueue. isDialogOpen drops any report that arrives while an error
        // alert is already visible, so at most one alert shows at a time.
        dashController.ErrorShow = () =>
        {
            dispatcherQueue.TryEnqueue(async () =>
            {
                if (isDialogOpen)
                {
                    return;
                }

                isDialogOpen = true;

                var alert = new GenericErrorAlertView()
                {
                    XamlRoot = MainWindow.Content.XamlRoot
                };

                alert.PrimaryButtonClick += (s, e) =>
                {
                    // The retry runs unawaited. The continuation fires only when the task faults
                    // and logs the exception, so failures still reach the log.
                    _ = dashController.RetryConnectAfterErrorAsync().ContinueWith(t =>
                    {
                        Logger.Log(t.Exception);
                    }, TaskContinuationOptions.OnlyOnFaulted);
                };

                await alert.ShowAsync();
                // Reset after the dialog closes, whichever button was pressed, so the next error
                // can show a new alert.
                isDialogOpen = false;

            });
        };

        // Three checks decide the outcome, in order: ForceQuit lets the window close;
        // HandleClosedEvents cancels the close and hides the window; otherwise a quit confirmation
        // is shown, at most once at a time.
        MainWindow.Closed += async (sender, args) =>
        {
            Logger.Log("MainWindow.Closed: ForceQuit=" + ForceQuit);
            if (ForceQuit)
            {
                return;
            }

            Logger.Log("MainWindow.Closed: HandleClosedEvents=" + HandleClosedEvents);
            if (HandleClosedEvents)
            {
                // Cancelling the close keeps the window object alive, so it can be activated again
                // later instead of being destroyed.
                args.Handled = true;
                MainWindow.Hide();

                Logger.Log("MainWindow.Closed: Hide");
                return;
            }

            Logger.Log("MainWindow.Closed: closing=" + closing);

            if (closing)
            {
                return;
            }

            // Brings the window back first, because the dialog is hosted in the window's own
            // content through its XamlRoot.
            MainWindow.Activate();

            closing = true;
            args.Handled = true;

            var alert = new QuitAlertView()
            {
                XamlRoot = MainWindow.Content.XamlRoot
            };

            alert.PrimaryButtonClick += (async (s, e) =>
            {
                // The deferral keeps the button click pending until ExitGracefullyAsync has
                // finished disconnecting.
                var deferral = e.GetDeferral();
                try
                {
                    QuitedOk?.Invoke(this, EventArgs.Empty);

                    await ExitGracefullyAsync();
                }
                finally
                {
                    deferral.Complete();
                }
            });

            alert.CloseButtonClick += (s, e) =>
            {
                // Cancelling the quit restores hide-on-close, so the next close hides the window
                // rather than asking again.
                HandleClosedEvents = true;
            };

            Logger.Log("MainWindow.Closed: Show Exit Dialog");

            await alert.ShowAsync();

            // Cleared after the dialog closes, so a later close request can ask again.
            closing = false;

            Logger.Log("MainWindow.Closed: Exit");
        };

        MainWindow.Activated += async (s, e) =>
        {
            var accountViewModel = GetService<IAccountViewModel>();

            // A payment counts as pending when a purchase was started, no subscription is recorded
            // yet, and the window is gaining focus rather than losing it.
            var isPaymentProcessed = accountViewModel.IsPurchaseInitiated && !accountViewModel.IsSubscription && (e.WindowActivationState != WindowActivationState.Deactivated);

            // Only a pointer activation or a pending payment triggers a refresh. A code activation
            // alone, or a deactivation, returns here.
            if (!(e.WindowActivationState == WindowActivationState.PointerActivated || isPaymentProcessed))
            {
                return;
            }

            var diff = DateTime.Now - LastProfileUpdated;

            // The && binds tighter than ||, so a refresh happens when more than a minute has
            // passed, when no profile is loaded, or when a payment is pending and more than ten
            // seconds have passed. For example, a pending payment 15 s after the last refresh
            // triggers one, but a pointer click 30 s after it, with a profile loaded, does not.
            if (!(diff > new TimeSpan(0, 1, 0) || (accountViewModel.UserProfile == null || isPaymentProcessed && diff > new TimeSpan(0, 0, 10))))
            {
                return;
            }

            try
            {
                await UpdateProfile();
                // Stamped only on success, so a failed refresh is tried again on the next
                // qualifying activation.
                LastProfileUpdated = DateTime.Now;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
            }
        };

        Logger.Log("Done init dialogs with ShortcutDashboardController");
        // The release manager is started now and again every time the remote toggles change.
        InitUpdater();
        RemoteConfigManager.OnTogglesUpdated += InitUpdater;

        Logger.Log("Window ActivateAsync");

        // Awaited, so activation completes before the network-dependent start-up below is
        // triggered.
        await GetService<IActivationService>().ActivateAsync(args);

        Logger.Log("Done Window ActivateAsync");

        // Any exception thrown by AppInit is treated as a connectivity failure. The no-internet
        // alert then appears once the window content is available, and its retry button raises
        // this event again, which reruns AppInit from the top.
        NoInternetEvent += async (s, e) =>
        {
            try
            {
                AppInit();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);

                dispatcherQueue.TryEnqueue(() =>
                {
                    if (MainWindow.Content is not FrameworkElement element)
                    {
                        return;
                    }

                    // If the content has not loaded yet, showing the alert waits for the Loaded
                    // event.
                    if (element.IsLoaded)
                    {
                        ShowNoInternetAlert();
                        return;
                    }

                    element.Loaded += (s, e) =>
                    {
                        ShowNoInternetAlert();
                        return;
                    };
                });
            }
        };

        // Raising the event here is what runs AppInit for this launch.
        NoInternetEvent?.Invoke(this, EventArgs.Empty);
    }

    private void InitUpdater()
    {
        // Posted to dispatcherQueue, so each call, whether from OnLaunched or from the toggle
        // callback, starts the release manager on the UI thread.
        dispatcherQueue.TryEnqueue(() =>
        {
            GetService<IReleaseManager>().Start();
        });
    }

    void ShowNoInternetAlert()
    {
        var alert = new NoInternetAlertView()
        {
            XamlRoot = MainWindow.Content.XamlRoot
        };

        // Dismissing the alert quits through the graceful path. The primary button instead retries
        // by raising NoInternetEvent.
        alert.CloseButtonClick += (async (s, e) =>
        {
            var deferral = e.GetDeferral();
            try
            {
                await ExitGracefullyAsync();
            }
            finally
            {
                deferral.Complete();
            }
        });

        alert.PrimaryButtonClick += ((s, e) =>
        {
            NoInternetEvent?.Invoke(this, EventArgs.Empty);
        });

        alert.ShowAsync();
    }

    /// <summary>
    /// Runs the network-dependent start-up and is called by the NoInternetEvent handler. An
    /// exception from any unguarded step here surfaces as the no-internet alert.
    /// </summary>
    public void AppInit()
    {
        // With the -fts argument, the lines of a shared data file are replayed as external
        // command-line arguments. The file is then emptied so the same lines are not replayed on a
        // later start.
        if (Environment.GetCommandLineArgs().Contains("-fts"))
        {
            try
            {
                var file = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\ElraTor\Data\targ.dat";
                var argss = File.ReadAllLines(file, Encoding.UTF8);

                Logger.Log("Commandlien args: " + string.Join(" ", LogSanitizer.MaskSecrets(argss)));

                SignalExternalCommandLineArgs(argss);

                File.WriteAllLines(file, new List<string>(), Encoding.UTF8);
            }
            catch (Exception ex)
            {
                // A failure in this step is reported to Sentry and logged, but start-up continues.
                SentrySdk.CaptureException(new Exception("Failed to SignalExternalCommandLineArgs", ex));
                Logger.Log(ex);
            }
        }

        var analyticsController = GetService<IAnalyticsController>();
        analyticsController.Initialize();
        analyticsController.Run();

        // The alert is posted to the UI thread, because the account view model may invoke this
        // callback from another thread.
        AccountDeleted = () =>
        {
            dispatcherQueue.TryEnqueue(DispatcherQueuePriority.Normal, async () =>
            {
                var alert = new AccountDeletedAlertView()
                {
                    XamlRoot = MainWindow.Content.XamlRoot
                };

                // Opens the localized support link with the shell's default handler.
                alert.PrimaryButtonClick += ((s, e) =>
                {
                    var psi = new ProcessStartInfo
                    {
                        FileName = AppConstants.GetSupportLinkLocalized(),
                        UseShellExecute = true
                    };

                    Process.Start(psi);
                });

                alert.CloseButtonClick += ((s, e) =>
                {
                    var navigationService = GetService<INavigationService>();
                    // Dismissing the alert returns to the login screen. Navigation targets are
                    // addressed by a view model's full type name.
                    navigationService.NavigateTo(typeof(WelcomeLogInViewModel).FullName);
                });

                await alert.ShowAsync();
            });
        };

        GetService<IAccountViewModel>().AccountDeleted = AccountDeleted;

        var accountController = GetService<IAccountController>();
        accountController.Initialize();
        accountController.Run();

        // Created here but started only after the launch activities and any launch link have been
        // handled, with its Interval taken from ShortcutsTtl.
        ShortcutUpdateTimer = new DispatcherTimer();
        ShortcutUpdateTimer.Tick += ShortcutsUpdateTimerTick;

        PerformLaunchActivities();

        // A link that started the app runs as a running instance runs it, after start-up.
        var launchLink = Environment.GetCommandLineArgs().Skip(1).FirstOrDefault(arg => arg.StartsWith("elrator:", StringComparison.OrdinalIgnoreCase));
        // Skip(1) drops the executable path. The first remaining argument that starts with the
        // scheme, compared case-insensitively, is handled as a deferred link.
        if (launchLink != null)
        {
            ParseUriArguments(launchLink, true);
        }
        // Records the running version in the registry.
        SendUpdateAnalytics();

        ShortcutUpdateTimer.Interval = new TimeSpan(0, 0, ShortcutsTtl);
        ShortcutUpdateTimer.Start();

        Logger.Log("Shortcut Update Timer Started");
    }

    bool isDialogOpen = false;

    void ShortcutsUpdateTimerTick(object sender, object e)
    {
        // On each tick the profile refresh runs first, then the shortcut fetch, one after the
        // other on the UI thread.
        dispatcherQueue.TryEnqueue(async () =>
        {
            await UpdateProfile();
            await FetchShortcutsMethod();
        });
    }

    async Task UpdateProfile(bool force = false)
    {
        // Skip background profile updates during login/auth flows and signup to avoid interference
        var page = GetService<INavigationService>()?.Frame?.CurrentSourcePageType?.FullName;
        // Unless force is set, the refresh is skipped while any login, sign-up, one-time-code or
        // password page is the current page. ParseUriArguments passes force = true after storing
        // tokens from a link, so that refresh happens even while a login page is showing.
        var skip = !force
                   && (page == typeof(WelcomeView).FullName
                   || page == typeof(WelcomeLogInView).FullName
                   || page == typeof(SignUpView).FullName
                   || page == typeof(LoginOneTimeCodeView).FullName
                   || page == typeof(SetOneTimeCodeView).FullName
                   || page == typeof(ForgotPasswordView).FullName
                   || page == typeof(SetPasswordView).FullName
                   || page == typeof(LogInView).FullName);
        if (skip)
        {
            Logger.Log($"UpdateProfile: skipped on {page}");
            return;
        }

        // UpdateUserProfile runs in a task started by Task.Factory.StartNew, so the calling thread
        // is not blocked. Its exceptions are caught and logged inside the task, so the awaited
        // task completes normally.
        await Task.Factory.StartNew(() =>
        {
            var accountViewModel = GetService<IAccountViewModel>();
            if (accountViewModel is not null)
            {
                try
                {
                    accountViewModel.UpdateUserProfile();
                }
                catch (Exception ex)
                {
                    Logger.Log(ex);
                }
            }
        });
    }

    /// <summary>
    /// Holds 0 until shutdown starts and 1 from then on. Interlocked.Exchange lets only the first
    /// caller proceed, even when several threads call at once.
    /// </summary>
    static int exitGuard = 0;

    /// <summary>
    /// Volatile.Read makes a guard set on another thread visible here, so signals that arrive after
    /// shutdown has started are dropped.
    /// </summary>
    public static bool IsExiting => Volatile.Read(ref exitGuard) != 0;

    public static async Task ExitGracefullyAsync()
    {
        if (Interlocked.Exchange(ref exitGuard, 1) != 0)
        {
            return;
        }

        Logger.Log("ExitGracefullyAsync: shutdown initiated");

        try
        {
            var dashController = GetService<ShortcutDashboardController>();

            // Stop any background reconnects from firing while we disconnect
            dashController.IsShuttingDown = true;

            // The hide is posted to the window's own queue, because this method may run off the UI
            // thread. The window disappears while the disconnect carries on.
            MainWindow.DispatcherQueue.TryEnqueue(() =>
            {
                MainWindow.Hide();
            });

            // Set before the disconnect, so the controller treats it as user-initiated.
            dashController.NeedReconnect = false;
            dashController.DisconnectInitiatedByUser = true;

            // Bring the tunnel down before we exit. Timeout falls back to exit.
            try
            {
                // Deactivation runs on the thread pool and races a 20-second delay. If the delay
                // finishes first, shutdown continues and the deactivation task is left running.
                var deactivateTask = Task.Run(() => dashController.DeactivateShortcut(dashController.CurrentShortcut));
                var timeout = Task.Delay(TimeSpan.FromSeconds(20));
                var finished = await Task.WhenAny(deactivateTask, timeout);
                if (finished == deactivateTask)
                {
                    await deactivateTask; // surface any exception via logger below
                }
                else
                {
                    Logger.Log("ExitGracefullyAsync: disconnect timed out, exiting anyway");
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }

            // Reasserted after the attempt, so the controller ends in the no-reconnect,
            // user-disconnect state whatever happened during the disconnect.
            dashController.NeedReconnect = false;
            dashController.DisconnectInitiatedByUser = true;

            try
            {
                // Asks the kill switch to enable internet access before quitting. A failure is
                // logged and does not stop the exit.
                GetService<IKillswitch>().EnableInternet();
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }

            Logger.Log("ExitGracefullyAsync: disconnect attempted, exiting");
        }
        catch (Exception ex)
        {
            Logger.Log(ex);
        }
        finally
        {
            // ForceQuit is set first, so the Closed handler lets the window close instead of
            // hiding it. This finally block posts Exit even when an earlier step threw.
            ForceQuit = true;
            MainWindow.DispatcherQueue.TryEnqueue(() =>
            {
                Current.Exit();
            });
        }
    }

    /// <summary>
    /// Handles an argument list passed in from outside, such as the lines that AppInit replays for
    /// -fts.
    /// </summary>
    public void SignalExternalCommandLineArgs(string[] args)
    {
        Logger.Log("External program commandline: " + string.Join(" ", LogSanitizer.MaskSecrets(args)));

        // Drop any signal that arrives during/after exit.
        if (IsExiting)
        {
            Logger.Log("SignalExternalCommandLineArgs: app is exiting, ignored");
            return;
        }

        // Brings the main window forward through its native handle, on the UI thread.
        dispatcherQueue.TryEnqueue(() =>
        {
            WindowHelper.Activate(WindowNative.GetWindowHandle(MainWindow));
        });

        // Only the first argument is treated as a link. An -exit anywhere in the array also starts
        // graceful shutdown once the link has been processed.
        if (args.Length > 0)
        {
            ParseUriArguments(args[0]);

            if (args.Contains("-exit"))
                ExitGracefullyAsync();
        }
    }

    private void ParseUriArguments(string commandline, bool isDeferred = false)
    {
        var credentialManager = Host.Resolve<ICredentialManager>();

        // Anything that is not an absolute URI in the app's own scheme is ignored, including plain
        // switches such as -exit.
        if (!Uri.TryCreate(commandline, UriKind.Absolute, out var uri) || uri.Scheme != "elrator")
        {
            return;
        }

        // Parse the query string part of the URI for access_token and refresh_token
        try
        {
            var query = System.Web.HttpUtility.ParseQueryString(uri.Query);
            if (query != null)
            {
                var accessToken = query.Get("access_token");
                var refreshToken = query.Get("refresh_token");

                // Get returns null for a missing key, so a link without UTM parameters overwrites
                // the stored UTM values with null.
                SetUtmAnalytics(query.Get("utm_source"), query.Get("utm_medium"), query.Get("utm_campaign"));

                // Tokens are applied only when both are non-empty. Storing them and deleting the
                // guest id switches the app to the signed-in account.
                if (!string.IsNullOrEmpty(accessToken) && !string.IsNullOrEmpty(refreshToken))
                {
                    credentialManager.StoreAccessToken(accessToken);
                    credentialManager.StoreRefreshToken(refreshToken);
                    credentialManager.DeleteGuestId();

                    // After a forced profile refresh and a shortcut fetch, the user goes either to
                    // onboarding or, if onboarding does not navigate, to the main view.
                    dispatcherQueue.TryEnqueue(async () =>
                    {
                        await UpdateProfile(true);
                        await FetchShortcutsMethod();

                        if (GetService<OnboardingHelper>().NavigateOnboarding())
                        {
                            Logger.Log("Onboarding after social login");
                        }
                        else
                        {
                            GetService<INavigationService>().NavigateTo(typeof(MainViewModel).FullName);
                        }
                    });

                    AnalyticsTracker.Current.SendEvent(
                        CategoryAnalytics.ImportantPoint,
                        ActionAnalytics.SignInSocial,
                        AnalyticsTracker.Current.DeferredScreen,
                        null,
                        StartAppType.Normal,
                        "external_link",
                        "",
                        false,
                        "",
                        "external_link");
                    // Cleared after use, so a later sign-in does not report a stale screen.
                    AnalyticsTracker.Current.DeferredScreen = "";
                }
            }
        }
        catch (Exception ex)
        {
            SentrySdk.CaptureException(new Exception("Failed to parse deeplink tokens", ex));
            Logger.Log(ex);
        }

        // Navigation runs even when token parsing failed, using the URI already parsed above.
        NavigateApp(uri, isDeferred);
    }

    private void SetUtmAnalytics(string utmSource, string utmMedium, string utmCampaign)
    {
        AnalyticsTracker.Current.UtmSource = utmSource;
        AnalyticsTracker.Current.UtmMedium = utmMedium;
        AnalyticsTracker.Current.UtmCampaign = utmCampaign;
    }

    public void LoadLocaleFromFile(string filename, int retryCount = 0)
    {
        // Locale files sit in a Locale folder next to the entry assembly.
        var xmlPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\Locale\" + filename;

        // A missing file, or a retryCount that has reached 3 after tries 0, 1 and 2, falls back to
        // en.xml. If en.xml itself fails, loading stops and Locale keeps whatever it held before.
        if (retryCount > 2 || !File.Exists(xmlPath))
        {
            if (filename != "en.xml")
            {
                LoadLocaleFromFile("en.xml", 0);
            }
            return;
        }

        FileStream fs = null;
        try
        {
            if (!File.Exists(xmlPath))
            {
                return;
            }

            fs = File.Open(xmlPath, FileMode.Open, FileAccess.Read);
            XmlSerializer serializer = new XmlSerializer(typeof(Locale));

            // The as-cast leaves Locale null when the document does not deserialize to a Locale,
            // which triggers the retry in the finally block.
            Locale = serializer.Deserialize(fs) as Locale;
            return;
        }
        catch (Exception ex)
        {
            Logger.Log(ex);
        }
        finally
        {
            if (fs != null)
            {
                fs.Close();
            }

            try
            {
                // The finally block also runs after the successful return. The retry checks the
                // Locale property rather than this attempt's result, so a failure while an earlier
                // locale is loaded keeps that earlier locale without retrying.
                if (Locale == null)
                {
                    retryCount = retryCount + 1;
                    LoadLocaleFromFile(filename, retryCount);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }
    }

    /// <summary>
    /// Asks the main view model to reload the shortcut groups, passing false. Any exception is
    /// logged rather than rethrown, so the timer tick and the link flow continue.
    /// </summary>
    internal async Task FetchShortcutsMethod()
    {
        Logger.Log("Fetching shortcuts");

        try
        {
            var viewModel = GetService<MainViewModel>();
            await viewModel.FetchShortcutGroupsItems(false);
        }
        catch (Exception ex)
        {
            Logger.Log(ex);
        }
    }

    void PerformLaunchActivities()
    {
        Logger.Log("PerformLaunchActivities");
        int launchCount = RegistryHelper.GetIntValue("LaunchCount", "");
        // The Start event carries the stored count, and the post-increment then raises it. A
        // stored 0 sends 0 and becomes 1, which counts as the install launch; a stored 1 sends 1
        // and becomes 2.
        AnalyticsTracker.Current.SendEvent(CategoryAnalytics.App, ActionAnalytics.Start, "", launchCount++, StartAppType.Normal);

        if (launchCount <= 1)
        {
            AnalyticsTracker.Current.SendEvent(CategoryAnalytics.App, ActionAnalytics.install);

            // On the install launch, an app URL known to the user info getter is replayed as a
            // deferred link, with that getter's UTM values applied first.
            var userInfoGetter = Host.Resolve<IUserInfoGetter>();
            var appUrlVal = userInfoGetter.AppUrl ?? string.Empty;
            if (!string.IsNullOrEmpty(appUrlVal)
                && Uri.TryCreate(appUrlVal, UriKind.Absolute, out var firstUri)
                && firstUri.Scheme == "elrator")
            {
                try
                {
                    SetUtmAnalytics(userInfoGetter.UtmSource, userInfoGetter.UtmMedium, userInfoGetter.UtmCampaign);
                    NavigateApp(firstUri, true);
                }
                catch (Exception ex)
                {
                    SentrySdk.CaptureException(ex);
                    Logger.Log(ex);
                }
            }
        }

        // Written back on every launch, so the stored count grows by one on each start.
        RegistryHelper.CreateRegIntValue("LaunchCount", launchCount, "");
    }

    void SendUpdateAnalytics()
    {
        // The stored value is replaced only when none exists or when the running version compares
        // as newer, so running an older build leaves the higher stored version in place.
        var assemblyVersion = AppConstants.GetVersion();
        var assemblyVersion2 = new Version(assemblyVersion);
        var lastVersion = RegistryHelper.GetStringValue("version", "");

        if (!string.IsNullOrEmpty(lastVersion))
        {
            var lastAppVersion = new Version(lastVersion);
            if (assemblyVersion2.CompareTo(lastAppVersion) > 0)
            {
                RegistryHelper.CreateRegStringValue("version", assemblyVersion, "");
            }
        }
        else
        {
            RegistryHelper.CreateRegStringValue("version", assemblyVersion, "");
        }
    }

    private void NavigateApp(Uri appUri, bool isDeferred)
    {
        // A null URI is ignored.
        if (appUri == null)
        {
            return;
        }

        // Either of these two hosts enables the debug menu in the shell and in the connection
        // panel. Neither host is go, so the check below returns right after.
        if (appUri.Host.Equals("iddqd", StringComparison.OrdinalIgnoreCase)
            || appUri.Host.Equals("idgaf", StringComparison.OrdinalIgnoreCase))
        {
            dispatcherQueue.TryEnqueue(() =>
            {
                GetService<ShellViewModelV3>().IsDebugMenuEnabled = true;
                GetService<IConnectionInfoPanelViewModel>().IsDebugMenuEnabled = true;
            });
        }

        // Only go links with at least one path segment navigate. Segments[0] is always the root
        // '/'.
        if (appUri.Host != "go" || appUri.Segments.Length < 2)
        {
            return;
        }

        // For a go link with path /settings/account, Segments is '/', 'settings/', 'account',
        // which gives screen 'settings' and action 'account'. With no second segment the action is
        // empty.
        var screen = appUri.Segments[1].Trim('/');
        var action = appUri.Segments.Length > 2
            ? appUri.Segments[2].Trim('/')
            : string.Empty;

        var tokenTuple = (String.Empty, String.Empty);
        // For these screens, a permanent_token takes precedence over an otc. The tuple holds the
        // key name and its value, and stays a pair of empty strings when neither key is present.
        if (screen is "register" or "auth" or "a")
        {
            try
            {
                var query = System.Web.HttpUtility.ParseQueryString(appUri.Query);
                if (query.AllKeys.Contains("permanent_token"))
                {
                    tokenTuple = ("permanent_token", query["permanent_token"]);
                }
                else if (query.AllKeys.Contains("otc"))
                {
                    tokenTuple = ("otc", query["otc"]);
                }
            }
            catch (Exception ex)
            {
                SentrySdk.CaptureException(new Exception($"Failed to parse deeplink: {LogSanitizer.MaskSecrets(appUri.ToString())}", ex));
                Logger.Log(ex);
            }
        }

        // isDeferred is true for launch-time and install links and false for links handed in while
        // the app is running.
        appNavigator.ExecuteCommand(screen, action, isDeferred, tokenTuple);
    }
}
