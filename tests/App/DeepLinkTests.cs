using System.Reflection;
using Infrastructure.Interfaces;
using Miranda2.Helpers.DeeplinkHelpers;
using Miranda2.Services;
using Miranda2.ViewModels;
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
        var calls = new List<string>();
        var navigator = new DeepLinkAppNavigator(Recorder.Of<INavigationService>(calls), null, null, null, Recorder.Of<IAccountViewModel>(calls));

        // What App.NavigateApp hands on for elrator://go/diia-success and elrator://go/purchase.
        await navigator.RunAsync("diia-success", "", ("", ""));
        await navigator.RunAsync("purchase", "", ("", ""));

        Assert.Equal(new[] { "UpdateUserProfileAsync", "NavigateTo " + typeof(SettingsViewModel).FullName, "PurchaseDeepLink" }, calls);
        Assert.NotNull(new PageService().GetPageType(DeepLinkAppNavigator.SettingsPages["ukraine"]));
    }

    /// <summary>
    /// Records the methods called on an interface (property reads left out).
    /// </summary>
    public class Recorder : DispatchProxy
    {
        private List<string> calls;

        public static T Of<T>(List<string> calls) where T : class
        {
            var proxy = Create<T, Recorder>();
            ((Recorder)(object)proxy).calls = calls;
            return proxy;
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            if (!method.Name.StartsWith("get_"))
            {
                calls.Add(method.Name == "NavigateTo" ? "NavigateTo " + args[0] : method.Name);
            }
            return method.ReturnType == typeof(Task) ? Task.CompletedTask
                : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
        }
    }
}
