/*
 * Loads a language file through the running app. It does nothing while App.CurrentApp is null and
 * never uses source.
 */
using Utils;

namespace Miranda2.Localization;

public static class LocalizationHelperExtensions
{
    public static void ChangeLanguage(this LocalizationHelper source, string lang)
    {
        if (App.CurrentApp != null)
        {
            App.CurrentApp.LoadLocaleFromFile(lang, 0);
        }
    }
}
