using Infrastructure.Interfaces;
using Miranda2.Helpers.DeeplinkHelpers;
using Miranda2.Services;
using Miranda2.ViewModels;
using Tests.Vpn;
using Xunit;

namespace Tests.App;

/// <summary>
/// The part of a deep link that runs without the window: every screen and settings page an
/// elrator://go/&lt;screen&gt;/&lt;action&gt; link can name opens a page the shell knows, and the links
/// that do more than open a page do their work. (The URI parsing itself sits in App, and the
/// navigator is queued on the window's dispatcher.)
/// </summary>
public class DeepLinkTests
{
    [Fact]
    public void EveryLinkTargetIsAPage()
    {
        var pageService = new PageService();

        foreach (var key in DeepLinkAppNavigator.Screens.Values.Concat(DeepLinkAppNavigator.SettingsPages.Values))
        {
            Assert.NotNull(pageService.GetPageType(key));
        }
    }

    [Fact]
    public async Task DiiaReturnRefreshesTheProfileThenOpensSettings_PurchaseOpensThePaywall()
    {
        // Records the methods called (property reads left out).
        var calls = new List<string>();
        Func<string, object?[]?, object?> record = (name, args) =>
        {
            if (!name.StartsWith("get_"))
            {
                calls.Add(name == "NavigateTo" ? "NavigateTo " + args![0] : name);
            }
            return name == nameof(IAccountViewModel.UpdateUserProfileAsync) ? Task.CompletedTask : null;
        };
        var navigator = new DeepLinkAppNavigator(Fake<INavigationService>.Create(record), null, null, null, Fake<IAccountViewModel>.Create(record));

        // What App.NavigateApp hands on for elrator://go/diia-success and elrator://go/purchase.
        await navigator.RunAsync("diia-success", "", ("", ""));
        await navigator.RunAsync("purchase", "", ("", ""));

        Assert.Equal(new[] { "UpdateUserProfileAsync", "NavigateTo " + typeof(SettingsViewModel).FullName, "PurchaseDeepLink" }, calls);
        Assert.NotNull(new PageService().GetPageType(DeepLinkAppNavigator.SettingsPages["ukraine"]));
    }
}
