/*
 * Holds the current ElementTheme; setting it and applying it are separate async calls.
 */
using Microsoft.UI.Xaml;

namespace Miranda2.Contracts.Services;

public interface IThemeSelectorService
{
    ElementTheme Theme { get; }

    Task InitializeAsync();

    Task SetThemeAsync(ElementTheme theme);

    Task SetRequestedThemeAsync();
}
