/*
 * A notification click still arrives as LaunchActivatedEventArgs, so the handler checks the
 * current app instance's activation kind instead of the args. When that kind is AppNotification,
 * it reads the notification's argument string from the same instance and navigates to the main
 * page with it.
 */
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml;
using Microsoft.Windows.AppLifecycle;
using Microsoft.Windows.AppNotifications;
using Miranda2.ViewModels;

namespace Miranda2.Activation;

/// <summary>
/// A launch by a click on one of the app's notifications opens the main page with the
/// notification's arguments.
/// </summary>
public class AppNotificationActivationHandler : ActivationHandler<LaunchActivatedEventArgs>
{
    private readonly INavigationService _navigationService;

    public AppNotificationActivationHandler(INavigationService navigationService)
    {
        _navigationService = navigationService;
    }

    protected override bool CanHandleInternal(LaunchActivatedEventArgs args)
    {
        // The ?. turns a missing activation record into an unequal comparison, so the handler
        // declines instead of throwing.
        return AppInstance.GetCurrent().GetActivatedEventArgs()?.Kind == ExtendedActivationKind.AppNotification;
    }

    protected async override Task HandleInternalAsync(LaunchActivatedEventArgs args)
    {
        // This cast only holds because CanHandleInternal already confirmed the AppNotification
        // kind; without that check it would throw InvalidCastException.
        var activatedEventArgs = (AppNotificationActivatedEventArgs)AppInstance.GetCurrent().GetActivatedEventArgs().Data;

        _navigationService.NavigateTo(typeof(MainViewModel).FullName!, activatedEventArgs.Argument);

        // Navigation is synchronous; awaiting a completed task only fits the async signature.
        await Task.CompletedTask;
    }
}
