namespace Utils;

/// <summary>
/// The browser registered for http links, as UserInfoGetter.GetDefaultBrowser reads it.
/// </summary>
public enum DefaultBrowserApp
{
    Unknown,
    InternetExplorer,
    Firefox,
    Chrome,
    Opera,
    Vivaldi,
    Edge
}
