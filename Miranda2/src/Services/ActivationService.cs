/*
 * Activation runs in a fixed order: theme initialization, shell creation, handler dispatch, window
 * activation and then the requested theme. As a result, the theme service is initialized before
 * the shell is built and is asked to set the theme only after the window is shown.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Activation;
using Miranda2.Contracts.Services;
using Miranda2.Views;

namespace Miranda2.Services;

/// <summary>
/// Puts the shell page into the main window, runs the first activation handler that accepts the
/// launch (or the default one), shows the window and closes the splash screen.
/// </summary>
public class ActivationService : IActivationService
{
    private readonly ActivationHandler<LaunchActivatedEventArgs> _defaultHandler;
    private readonly IEnumerable<IActivationHandler> _activationHandlers;
    private readonly IThemeSelectorService _themeSelectorService;
    private UIElement? _shell = null;

    public ActivationService(ActivationHandler<LaunchActivatedEventArgs> defaultHandler, IEnumerable<IActivationHandler> activationHandlers, IThemeSelectorService themeSelectorService)
    {
        _defaultHandler = defaultHandler;
        _activationHandlers = activationHandlers;
        _themeSelectorService = themeSelectorService;
    }

    public async Task ActivateAsync(object activationArgs)
    {
        await InitializeAsync();

        // The shell is created only while the window has no content, so a later activation keeps
        // the existing page. If the service gives null, a bare Frame is used instead.
        if (App.MainWindow.Content == null)
        {
            _shell = App.GetService<ShellPageV3>();
            App.MainWindow.Content = _shell ?? new Frame();
        }

        await HandleActivationAsync(activationArgs);

        App.MainWindow.Activate();
        App.CurrentApp.SplashScreen?.HideSplash();

        await StartupAsync();
    }

    private async Task HandleActivationAsync(object activationArgs)
    {
        // Only the first handler whose CanHandle accepts the arguments runs, in enumeration order.
        var activationHandler = _activationHandlers.FirstOrDefault(h => h.CanHandle(activationArgs));

        if (activationHandler != null)
        {
            await activationHandler.HandleAsync(activationArgs);
        }

        // The default handler is checked on its own, so it can run after a specific handler too;
        // its CanHandle alone decides.
        if (_defaultHandler.CanHandle(activationArgs))
        {
            await _defaultHandler.HandleAsync(activationArgs);
        }
    }

    private async Task InitializeAsync()
    {
        await _themeSelectorService.InitializeAsync().ConfigureAwait(false);
    }

    private async Task StartupAsync()
    {
        await _themeSelectorService.SetRequestedThemeAsync();
    }
}
