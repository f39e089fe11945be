/*
 * Tests the Utils helpers: the JSON file cache, language fallback, masking secrets in command-line
 * arguments, VPN usage statistics saved to a file, duration text, start of week and currency
 * symbols. Each test that touches files gets its own new temp directory.
 */
using Utils;
using Xunit;

namespace Tests.Utils;

public class UtilsTests
{
    private static string TempDir() => Directory.CreateTempSubdirectory("utils-tests").FullName;

    [Fact]
    public async Task FileBasedCache_StoresAndReadsBackList()
    {
        var dir = TempDir();
        // A second instance reads the data back, so the value must come from the file and not from
        // memory.
        await new FileBasedCache<List<string>>(dir).UpdateCacheAsync("groups", new List<string> { "a", "b" });

        var read = await new FileBasedCache<List<string>>(dir).GetCachedDataAsync("groups");

        Assert.Equal(new[] { "a", "b" }, read);
    }

    [Fact]
    public async Task FileBasedCache_UnreadableFile_IsAMissAndDeleted()
    {
        var dir = TempDir();
        // A key maps to "<key>.json" in the cache directory.
        var file = Path.Combine(dir, "groups.json");
        File.WriteAllText(file, "{ not json");

        Assert.Null(await new FileBasedCache<List<string>>(dir).GetCachedDataAsync("groups"));
        Assert.False(File.Exists(file));
    }

    [Fact]
    public void Language_NoneStored_IsEnglish()
    {
        // Off Windows nothing is stored, as at a first start.
        Assert.Equal("en", LocalizationHelper.Current.ReadSelectedLanguage());
    }

    [Fact]
    public void LogSanitizer_MasksTokensInCommandLine()
    {
        // The first argument masks each token value up to "&" or "#". "xaccess_token" stays as it
        // is, because only the exact key name matches. Arguments without a secret are left
        // unchanged.
        var args = new[] { "elrator://login?access_token=abc.def&refresh_token=xyz#top", "OTC=1234", "xaccess_token=kept", "--minimized" };

        var masked = LogSanitizer.MaskSecrets(args);

        Assert.Equal(new[] { "elrator://login?access_token=***&refresh_token=***#top", "OTC=***", "xaccess_token=kept", "--minimized" }, masked);
    }

    [Fact]
    public void VpnUsageStats_RecordsConnectionsAndReadsThemBack()
    {
        var file = Path.Combine(TempDir(), "vpn_usage.json");
        var stats = new VpnUsageStats(file);
        stats.LoadData();
        // There are two sessions of about 20 ms and 200 ms.
        stats.StartConnection();
        Thread.Sleep(20);
        stats.StopConnection();
        stats.StartConnection();
        Thread.Sleep(200);
        stats.StopConnection();

        var fresh = new VpnUsageStats(file);
        fresh.LoadData();

        var total = fresh.GetTotalConnectionDuration();
        var longest = fresh.GetLongestConnection();
        // The longest is at least 0.2 s and at most the total less the other session's 0.02 s or
        // more.
        Assert.InRange(longest, 0.2, total - 0.02);
        // With two sessions the median is their mean, which is total / 2, compared to 6 digits.
        Assert.Equal(total / 2, fresh.GetMedianConnection(), 6);
        Assert.Equal(total, fresh.GetTodayUsage(), 6);
        Assert.Equal(total, fresh.GetWeekUsage(), 6);
        var today = Assert.Single(fresh.GetWeekUsageData());
        Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), today.Key);
        // Both sessions fall under today's "yyyy-MM-dd" key.
        Assert.Equal(2, today.Value.Count);
    }

    /// <summary>
    /// 90061 s = 86400 + 3600 + 60 + 1, giving "1d 1h 1m", so the leftover second is not shown. 61
    /// gives only "1m". Zero units are skipped, so 3600 gives "1h". Fractions are cut off, so 45.9
    /// gives "45s".
    /// </summary>
    [Theory]
    [InlineData(90061, "1d 1h 1m")]
    [InlineData(3600, "1h")]
    [InlineData(61, "1m")]
    [InlineData(45.9, "45s")]
    [InlineData(0.4, "0s")]
    public void UsageDuration_ShowsLargestNonZeroUnits(double seconds, string expected)
    {
        var units = new Dictionary<string, string> { { "d", "d" }, { "h", "h" }, { "m", "m" } };

        // "s" has no localized text here, so its key is shown.
        Assert.Equal(expected, seconds.ToHumanReadableDurationFromSeconds(units));
    }

    /// <summary>
    /// 2024-06-12 is a Wednesday, two days after Monday the 10th.
    /// </summary>
    [Theory]
    [InlineData("2024-06-09", "2024-06-03")] // Sunday: six days back to Monday
    [InlineData("2024-06-10", "2024-06-10")] // Monday: itself
    [InlineData("2024-06-12", "2024-06-10")]
    public void StartOfWeek_IsMostRecentMonday(string day, string expected)
    {
        // Monday is the first day when the user setting can't be read (as off Windows).
        var start = DateAndTimeHelper.GetStartOfWeek(DateTime.Parse(day).AddHours(15));

        // The 15:00 time was added, so this equality shows the time of day is dropped.
        Assert.Equal(DateTime.Parse(expected), start);
    }

    [Fact]
    public void CurrencySymbol_FoundByIsoCodeInAnyCase()
    {
        Assert.True(CurrencyHelper.TryGetCurrencySymbol("usd", out var dollar));
        Assert.Equal("$", dollar);
        Assert.True(CurrencyHelper.TryGetCurrencySymbol("EUR", out var euro));
        Assert.Equal("€", euro);
        Assert.False(CurrencyHelper.TryGetCurrencySymbol("XYZ", out var none));
        // An unknown code returns false and leaves the out value null.
        Assert.Null(none);
    }
}
