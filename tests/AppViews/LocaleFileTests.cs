/*
 * Deserializes the English locale file with XmlSerializer and fails if any public string property
 * of Locale comes out null, empty or whitespace. It then checks that two texts used as format
 * strings still hold their placeholders.
 */
using System.Reflection;
using System.Xml.Serialization;
using Xunit;
using Locale = ElraTor.External.Locale.Locale;

namespace Tests.AppViews;

public class LocaleFileTests
{
    // The app's fallback language file, read as App.LoadLocaleFromFile reads it.
    private static readonly string EnXml = Path.Combine(AppContext.BaseDirectory, "AppViews", "Locale", "en.xml");

    [Fact]
    public void EnXmlFillsEveryLocaleText()
    {
        Locale locale;
        using (var fs = File.Open(EnXml, FileMode.Open, FileAccess.Read))
        {
            locale = new XmlSerializer(typeof(Locale)).Deserialize(fs) as Locale;
        }

        Assert.NotNull(locale);
        var empty = typeof(Locale).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.PropertyType == typeof(string) && string.IsNullOrWhiteSpace((string)p.GetValue(locale)))
            .Select(p => p.Name)
            .ToList();
        Assert.Empty(empty);
        // Texts the code passes to string.Format keep their slots.
        Assert.Contains("{0}", locale.EnhancersAdBlockTestSubTitle);
        // Both arguments must land in their own places; swapped slots would give 5 of 3.
        Assert.Equal("3 of 5 devices in use", string.Format(locale.BannerDevicesCta, 3, 5));
    }
}
