/*
 * Formats a duration given in seconds or milliseconds as short text such as "1d 2h 5m". Each unit
 * suffix is looked up in localizedUnits under the keys "d", "h", "m" and "s", and the key itself
 * is used when the lookup finds nothing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

public static class DoubleExtensions
{
	public static string ToHumanReadableDurationFromSeconds(this double seconds, Dictionary<string, string> localizedUnits)
	{
		return ToHumanReadableDuration(TimeSpan.FromSeconds(seconds), localizedUnits);
	}

	public static string ToHumanReadableDurationFromMilliseconds(this double milliseconds, Dictionary<string, string> localizedUnits)
	{
		return ToHumanReadableDuration(TimeSpan.FromMilliseconds(milliseconds), localizedUnits);
	}

	private static string ToHumanReadableDuration(this TimeSpan timeSpan, Dictionary<string, string> localizedUnits)
	{
		var durationParts = new List<string>();

		string GetUnit(string key) =>
			localizedUnits.TryGetValue(key, out string? localizedUnit) ? localizedUnit : key;

		if (timeSpan.Days > 0)
			durationParts.Add(string.Format(CultureInfo.InvariantCulture, "{0}{1}",
				timeSpan.Days, GetUnit("d")));

		if (timeSpan.Hours > 0)
			durationParts.Add(string.Format(CultureInfo.InvariantCulture, "{0}{1}",
				timeSpan.Hours, GetUnit("h")));

		if (timeSpan.Minutes > 0)
			durationParts.Add(string.Format(CultureInfo.InvariantCulture, "{0}{1}",
				timeSpan.Minutes, GetUnit("m")));

		// Seconds are shown only when no larger unit was added, so 3725 s gives "1h 2m" and drops
		// the 5 s, while 45 s gives "45s".
		if ((timeSpan.Seconds > 0 && durationParts.Count == 0))
			durationParts.Add(string.Format(CultureInfo.InvariantCulture, "{0}{1}",
				timeSpan.Seconds, GetUnit("s")));

		// A zero, sub-second or negative span leaves no parts and gives "0" followed by the
		// seconds unit.
		return durationParts.Count > 0 ? string.Join(" ", durationParts) : $"0{GetUnit("s")}";
	}
}
