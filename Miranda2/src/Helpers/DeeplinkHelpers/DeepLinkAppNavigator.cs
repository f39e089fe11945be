using Infrastructure.Interfaces;
using Microsoft.UI.Dispatching;
using Miranda2.ViewModels;
using Miranda2.ViewModels.Dashboard;
using Miranda2.ViewModels.LoginViewModels;
using Miranda2.ViewModels.SettingsViewModels;
using Miranda2.Views;
using Utils;

namespace Miranda2.Helpers.DeeplinkHelpers;

/// <summary>
/// Runs an elrator://go/&lt;screen&gt;/&lt;action&gt; link: opens the screen (and on the settings
/// screen the page named by the action), or signs in with the link's permanent token or one-time
/// code; diia-success refreshes the profile and opens the Stand with Ukraine page, purchase opens
/// the paywall. Links arrive off the UI thread, so the work is queued on the dispatcher; a deferred
/// link (the installer's on first launch, or the one the app was started with) waits until the
/// start-up work queued before it is done.
/// </summary>
public class DeepLinkAppNavigator
{
    /// <summary>
    /// The screens a link can name, by the key of their view model.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, string> Screens = new Dictionary<string, string>
    {
        ["main"] = typeof(MainViewModel).FullName!,
        ["dashboard"] = typeof(DashboardViewModel).FullName!,
        ["features"] = typeof(AdditionalFeaturesViewModel).FullName!,
        ["settings"] = typeof(SettingsViewModel).FullName!,
        ["register"] = typeof(LoginOneTimeCodeViewModel).FullName!,
        ["auth"] = typeof(LoginOneTimeCodeViewModel).FullName!,
        ["a"] = typeof(LoginOneTimeCodeViewModel).FullName!,
    };

    /// <summary>
    /// The settings pages an action on the settings screen can name.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, string> SettingsPages = new Dictionary<string, string>
    {
        ["account"] = typeof(SettingsAccountViewModel).FullName!,
        ["devices"] = typeof(DevicesViewModel).FullName!,
        ["system"] = typeof(SystemSettingsViewModel).FullName!,
        ["help"] = typeof(HelpViewModel).FullName!,
        ["splittunnel"] = typeof(SplitTunnelViewModel).FullName!,
        ["ukraine"] = typeof(StandWithUkraineViewModel).FullName!,
    };

    private readonly INavigationService navigationService;
    private readonly DispatcherQueue dispatcherQueue;
    private readonly PermanentTokenHelper permanentTokenHelper;
    private readonly OneTimeCodeHelper oneTimeCodeHelper;
    private readonly IAccountViewModel accountViewModel;

    public DeepLinkAppNavigator(INavigationService navigationService, DispatcherQueue dispatcherQueue,
        PermanentTokenHelper permanentTokenHelper, OneTimeCodeHelper oneTimeCodeHelper, IAccountViewModel accountViewModel)
    {
        this.navigationService = navigationService;
        this.dispatcherQueue = dispatcherQueue;
        this.permanentTokenHelper = permanentTokenHelper;
        this.oneTimeCodeHelper = oneTimeCodeHelper;
        this.accountViewModel = accountViewModel;
    }

    /// <summary>
    /// tokenTuple is ("permanent_token" or "otc", value), or two empty strings.
    /// </summary>
    public void ExecuteCommand(string screen, string action, bool isDeferred, (string, string) tokenTuple)
    {
        Logger.Log($"DeepLinkAppNavigator: screen={screen} action={action} deferred={isDeferred}");

        var priority = isDeferred ? DispatcherQueuePriority.Low : DispatcherQueuePriority.Normal;
        dispatcherQueue.TryEnqueue(priority, async () => await RunAsync(screen, action, tokenTuple));
    }

    /// <summary>
    /// The link's work, on the dispatcher's thread.
    /// </summary>
    public async Task RunAsync(string screen, string action, (string, string) tokenTuple)
    {
        try
        {
            switch (tokenTuple.Item1)
            {
                case "permanent_token" when !string.IsNullOrEmpty(tokenTuple.Item2):
                    await permanentTokenHelper.LoginAsync(tokenTuple.Item2);
                    return;
                case "otc" when !string.IsNullOrEmpty(tokenTuple.Item2):
                    await oneTimeCodeHelper.LoginAsync(tokenTuple.Item2);
                    return;
            }

            switch (screen.ToLowerInvariant())
            {
                case "diia-success":
                    // Back from the Diia check in the browser: the subscription may have changed.
                    await accountViewModel.UpdateUserProfileAsync();
                    Navigate("settings", "ukraine");
                    return;
                case "purchase":
                    accountViewModel.PurchaseDeepLink();
                    return;
            }

            Navigate(screen.ToLowerInvariant(), action.ToLowerInvariant());
        }
        catch (Exception ex)
        {
            Logger.Log(ex);
        }
    }

    private void Navigate(string screen, string action)
    {
        if (!Screens.TryGetValue(screen, out var pageKey))
        {
            Logger.Log("DeepLinkAppNavigator: unknown screen " + screen);
            return;
        }

        navigationService.NavigateTo(pageKey, pageKey == typeof(LoginOneTimeCodeViewModel).FullName ? "deeplink" : null);

        if (pageKey == typeof(SettingsViewModel).FullName
            && SettingsPages.TryGetValue(action, out var settingsPageKey)
            && navigationService.Frame?.Content is SettingsPage settingsPage)
        {
            settingsPage.ViewModel.SelectedPage = settingsPage.ViewModel.Pages.FirstOrDefault(p => p.Item2 == settingsPageKey)
                ?? settingsPage.ViewModel.SelectedPage;
        }
    }
}
