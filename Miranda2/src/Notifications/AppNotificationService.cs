/*
 * Connects the app to Windows app notifications through the default AppNotificationManager.
 * Initialize subscribes OnNotificationInvoked and then registers, and Unregister, which the
 * finalizer also runs, reverses the registration. Show sends a payload the caller builds.
 * ShowToastPaidOnly builds a two-line toast from localized strings, and ParseArguments splits
 * query-string style activation arguments into name/value pairs.
 */
using System.Collections.Specialized;
using Infrastructure.Interfaces;
using Microsoft.Windows.AppNotifications;
using Microsoft.Windows.AppNotifications.Builder;
using Miranda2.Contracts.Services;
using System.Web;
using WinUIEx;

namespace Miranda2.Notifications;

public class AppNotificationService : IAppNotificationService
{
    private readonly INavigationService _navigationService;

    public AppNotificationService(INavigationService navigationService)
    {
        _navigationService = navigationService;
    }

    ~AppNotificationService()
    {
        Unregister();
    }

    /// <summary>
    /// The handler is attached before Register so that invocations arriving right after
    /// registration already have a subscriber.
    /// </summary>
    public void Initialize()
    {
        AppNotificationManager.Default.NotificationInvoked += OnNotificationInvoked;

        AppNotificationManager.Default.Register();
    }

    public void OnNotificationInvoked(AppNotificationManager sender, AppNotificationActivatedEventArgs args)
    {
        // Invocation events can arrive off the UI thread, so the dialog and the window work are
        // queued to the main window's dispatcher.
        App.MainWindow.DispatcherQueue.TryEnqueue(() =>
        {
            App.MainWindow.ShowMessageDialogAsync("TODO: Handle notification invocations when your app is already running.", "Notification Invoked");
            App.MainWindow.BringToFront();
        });
    }

    public bool Show(string payload)
    {
        var appNotification = new AppNotification(payload);

        AppNotificationManager.Default.Show(appNotification);

        return appNotification.Id != 0;
    }

    /// <summary>
    /// The system toast telling that a location is for paid plans only.
    /// </summary>
    public void ShowToastPaidOnly()
    {
        var locale = App.CurrentApp.Locale;
        AppNotificationManager.Default.Show(new AppNotificationBuilder()
            .AddText(locale.Premiumtitle)
            .AddText(locale.PremiumSubTitle)
            .BuildNotification());
    }

    public NameValueCollection ParseArguments(string arguments) => HttpUtility.ParseQueryString(arguments);

    public void Unregister()
    {
        AppNotificationManager.Default.Unregister();
    }
}
