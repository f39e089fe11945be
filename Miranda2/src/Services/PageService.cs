/*
 * Builds, once in the constructor, a one-to-one map from each view model's namespace-qualified
 * type name to its page type, which the navigation services resolve keys through. Configure
 * rejects both a repeated key and a page type that is already mapped, so every page has exactly
 * one key. Both reads and writes lock the dictionary.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Contracts.Services;
using Miranda2.ViewModels;
using Miranda2.ViewModels.Dashboard;
using Miranda2.ViewModels.LoginViewModels;
using Miranda2.ViewModels.SettingsViewModels;
using Miranda2.ViewModels.SidePanelViewModels;
using Miranda2.Views;
using Miranda2.Views.Dashaboard;
using Miranda2.Views.Dashboard;
using Miranda2.Views.EnhancersViews;
using Miranda2.Views.LoginViews;
using Miranda2.Views.SettingsViews;
using Miranda2.Views.ShortcutsViews;

namespace Miranda2.Services;

/// <summary>
/// Maps each view model's full type name, the key every NavigateTo call passes, to its page.
/// </summary>
public class PageService : IPageService
{
    /// <summary>
    /// Keyed by Type.FullName of the view model, valued by the page type.
    /// </summary>
    private readonly Dictionary<string, Type> _pages = new();

    public PageService()
    {
        // Shell pages
        Configure<MainViewModel, MainPage>();
        // The order of these calls does not affect lookups, but any pairing that repeats a key or
        // a page makes the constructor throw.
        Configure<DashboardViewModel, DashboardPage>();
        Configure<AdditionalFeaturesViewModel, AdditionalFeaturesPage>();
        Configure<SettingsViewModel, SettingsPage>();
        Configure<DebugMenuViewModel, DebugMenuPage>();
        Configure<WelcomeViewModel, WelcomeView>();

        // Login
        Configure<WelcomeLogInViewModel, WelcomeLogInView>();
        Configure<LoginOneTimeCodeViewModel, LoginOneTimeCodeView>();
        Configure<SetOneTimeCodeViewModel, SetOneTimeCodeView>();

        // Side pane
        Configure<CountriesViewModel, CountriesPanel>();
        Configure<StreamingViewModel, StreamingPanel>();
        Configure<EnhancersViewModel, EnhancersPanel>();
        Configure<SpeedTestViewModel, SpeedTestPanel>();

        // Settings pages
        Configure<SettingsAccountViewModel, SettingsAccountPage>();
        Configure<DevicesViewModel, DevicesPage>();
        Configure<SystemSettingsViewModel, SystemSettingsPage>();
        Configure<HelpViewModel, HelpPage>();
        Configure<SplitTunnelViewModel, SplitTunnelPage>();
        Configure<StandWithUkraineViewModel, StandWithUkrainePage>();
    }

    public Type GetPageType(string key)
    {
        Type? pageType;
        // The lock is the same dictionary instance that Configure locks on.
        lock (_pages)
        {
            if (!_pages.TryGetValue(key, out pageType))
            {
                // An unknown key throws instead of returning null; NavigateTo and the menu-item
                // lookup do not catch it.
                throw new ArgumentException($"Page not found: {key}. Did you forget to call PageService.Configure?");
            }
        }

        return pageType;
    }

    private void Configure<VM, V>()
        where VM : ObservableObject
        where V : Page
    {
        lock (_pages)
        {
            // The key is the view model's namespace-qualified name, the same string callers get
            // from typeof(...).FullName.
            var key = typeof(VM).FullName!;
            if (_pages.ContainsKey(key))
            {
                throw new ArgumentException($"The key {key} is already configured in PageService");
            }

            var type = typeof(V);
            // ContainsValue scans every entry. For example, mapping DashboardPage to a second view
            // model throws and names DashboardViewModel's key.
            if (_pages.ContainsValue(type))
            {
                throw new ArgumentException($"This type is already configured with key {_pages.First(p => p.Value == type).Key}");
            }

            _pages.Add(key, type);
        }
    }
}
