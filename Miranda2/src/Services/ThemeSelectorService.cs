/*
 * Keeps the current theme in Theme. InitializeAsync loads it from local settings, and
 * SetThemeAsync applies it to the main window's root element and title bar before saving its name.
 * InitializeAsync only loads, so SetRequestedThemeAsync must run afterwards to apply the theme. It
 * does nothing while the window's content is not a FrameworkElement.
 */
using Microsoft.UI.Xaml;
using Miranda2.Contracts.Services;
using Miranda2.Helpers;

namespace Miranda2.Services;

/// <summary>
/// Applies the chosen theme to the window's content and keeps it in the local settings.
/// </summary>
public class ThemeSelectorService : IThemeSelectorService
{
    private const string SettingsKey = "AppBackgroundRequestedTheme";

    public ElementTheme Theme { get; set; } = ElementTheme.Default;

    private readonly ILocalSettingsService _localSettingsService;

    public ThemeSelectorService(ILocalSettingsService localSettingsService)
    {
        _localSettingsService = localSettingsService;
    }

    public async Task InitializeAsync()
    {
        Theme = await LoadThemeFromSettingsAsync();
    }

    public async Task SetThemeAsync(ElementTheme theme)
    {
        Theme = theme;

        await SetRequestedThemeAsync();
        await SaveThemeInSettingsAsync(Theme);
    }

    public async Task SetRequestedThemeAsync()
    {
        if (App.MainWindow.Content is FrameworkElement rootElement)
        {
            rootElement.RequestedTheme = Theme;

            TitleBarHelper.UpdateTitleBar(Theme);
        }

        await Task.CompletedTask;
    }

    private async Task<ElementTheme> LoadThemeFromSettingsAsync()
    {
        var themeName = await _localSettingsService.ReadSettingAsync<string>(SettingsKey);

        // A missing value or an unrecognised name falls back to Default.
        if (Enum.TryParse(themeName, out ElementTheme cacheTheme))
        {
            return cacheTheme;
        }

        return ElementTheme.Default;
    }

    private async Task SaveThemeInSettingsAsync(ElementTheme theme)
    {
        // Stored as the enum name, for example "Dark", which is what the load step parses back.
        await _localSettingsService.SaveSettingAsync(SettingsKey, theme.ToString());
    }
}
