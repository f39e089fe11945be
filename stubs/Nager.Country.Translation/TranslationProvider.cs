// Stand-in for the Nager.Country.Translation package (not served): country names by ISO 3166 code,
// built from .NET's own region data (RegionInfo), so no name tables ship with it.
using System.Globalization;

namespace Nager.Country.Translation;

public class TranslationProvider
{
    /// <summary>
    /// The name of the country with the given two- or three-letter code in the given language
    /// (two-letter ISO 639 code). English names are always known; another language's name comes
    /// from the platform's locale data (the region name of the "language-COUNTRY" culture, e.g.
    /// "uk-DE" gives "Німеччина"), and the English name is given where that culture is unknown.
    /// Throws ArgumentException for an unknown country code.
    /// </summary>
    public string GetCountryTranslatedName(string countryCode, string languageCode)
    {
        var region = new RegionInfo(countryCode);
        if (string.IsNullOrEmpty(languageCode)
            || string.Equals(languageCode, "en", StringComparison.OrdinalIgnoreCase))
        {
            return region.EnglishName;
        }

        try
        {
            var culture = CultureInfo.GetCultureInfo($"{languageCode}-{region.TwoLetterISORegionName}");
            var localRegion = new RegionInfo(culture.Name);
            if (string.Equals(culture.TwoLetterISOLanguageName, languageCode, StringComparison.OrdinalIgnoreCase)
                && localRegion.TwoLetterISORegionName == region.TwoLetterISORegionName)
            {
                return localRegion.NativeName;
            }
        }
        catch (CultureNotFoundException)
        {
        }
        catch (ArgumentException)
        {
        }

        return region.EnglishName;
    }
}
