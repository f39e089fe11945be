using Miranda2.Helpers.DeeplinkHelpers;
using Miranda2.Services;
using Xunit;

namespace Tests.App;

/// <summary>
/// The part of a deep link that runs without the window: every screen and settings page an
/// elrator://go/&lt;screen&gt;/&lt;action&gt; link can name opens a page the shell knows. (The URI parsing
/// itself sits in App, and the navigator runs on the window's dispatcher.)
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
}
