using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Utils
{
	/// <summary>
	/// Masks bearer tokens and one-time codes in URLs and command-line arguments
	/// by replacing the values of known secret parameters with <see cref="Mask"/>.
	/// </summary>
	public static class LogSanitizer
	{
		public const string Mask = "***";

		/// <summary>
		/// The lookbehind stops names such as xaccess_token from matching. The value ends at &amp;,
		/// whitespace, #, or a quote.
		/// </summary>
		private static readonly Regex SecretParameter = new(
			@"(?<![\w])(access_token|refresh_token|permanent_token|otc|deep_link_sub1)=[^&\s#""']*",
			RegexOptions.Compiled | RegexOptions.IgnoreCase);

		public static string MaskSecrets(string text)
		{
			if (string.IsNullOrEmpty(text))
				return text;

			// The parameter name is kept in its original case and only the value is replaced.
			// Example: "?otc=1234&x=1" becomes "?otc=***&x=1".
			return SecretParameter.Replace(text, match => match.Groups[1].Value + "=" + Mask);
		}

		public static string[] MaskSecrets(string[] args)
		{
			if (args == null)
				return Array.Empty<string>();

			return args.Select(MaskSecrets).ToArray();
		}
	}
}
