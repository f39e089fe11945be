using System;

namespace Utils
{
	public static class DateAndTimeHelper
	{
		public static string GetIsoDate(DateTime dateTime)
		{
			return ConvertToLocalTime(dateTime).ToString("yyyy-MM-dd");
		}

		public static DateTime GetStartOfDay(DateTime dateTime)
		{
			return ConvertToLocalTime(dateTime).Date;
		}

		/// <summary>
		/// Returns local midnight on the most recent first day of the week, including today.
		/// </summary>
		public static DateTime GetStartOfWeek(DateTime dateTime)
		{
			// Get the first day of the week from user settings
			var firstDayOfWeek = GetSystemFirstDayOfWeek();

			// Convert to local time for calculation
			var localTime = ConvertToLocalTime(dateTime);
			// Adding 7 before the modulo keeps the difference in 0..6 when the day comes before
			// firstDayOfWeek. For example, with Monday first and a Sunday date: (7 + (0 - 1)) % 7
			// = 6 days back.
			var diff = (7 + (localTime.DayOfWeek - firstDayOfWeek)) % 7;
			return localTime.AddDays(-diff).Date;
		}

		private static DayOfWeek GetSystemFirstDayOfWeek()
		{
			try
			{
				using var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Control Panel\International", false);
				if (key != null)
				{
					var firstDayOfWeekValue = key.GetValue("iFirstDayOfWeek")?.ToString();
					if (int.TryParse(firstDayOfWeekValue, out int firstDayOfWeek))
					{
						// Convert from registry format (0=Monday, 1=Tuesday, ..., 6=Sunday)
						// to .NET format (0=Sunday, 1=Monday, ..., 6=Saturday)
						// Formula: (registryValue + 1) % 7
						return (DayOfWeek)((firstDayOfWeek + 1) % 7);
					}
				}
			}
			catch (UnauthorizedAccessException ex)
			{
				Logger.Log($"[WARNING] Access denied to registry while retrieving system first day of week: {ex.Message}");
			}
			catch (Exception ex)
			{
				Logger.Log($"[ERROR] Failed to retrieve system first day of week: {ex.Message}");
			}

			// Default to Monday
			return DayOfWeek.Monday;
		}

		/// <summary>
		/// Unspecified values are relabelled as Local without shifting the clock time.
		/// </summary>
		private static DateTime ConvertToLocalTime(DateTime dateTime)
		{
			// If the DateTime is in UTC, convert it to Local time
			if (dateTime.Kind == DateTimeKind.Utc)
				return TimeZoneInfo.ConvertTimeFromUtc(dateTime, TimeZoneInfo.Local);

			// If the DateTime is Unspecified, treat it as Local time
			if (dateTime.Kind == DateTimeKind.Unspecified)
				return DateTime.SpecifyKind(dateTime, DateTimeKind.Local);

			// Default to Local time for DateTimeKind.Local
			return dateTime;
		}
	}
}
