/*
 * Converts text and bytes to and from Base64 through UTF-8; the Special variants give the URL-safe
 * form, with trailing '=' padding removed and '+' and '/' replaced by '-' and '_'.
 */
using System;
using System.Text;

namespace Utils
{
	public class Base64Encoder
	{
		public static string Encode(string input)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(input));
		}

		public static string EncodeSpecial(string input)
		{
			return ToBase64Special(Encoding.UTF8.GetBytes(input));
		}

		public static string EncodeSpecial(byte[] input)
		{
			return ToBase64Special(input);
		}

		public static string Decode(string input)
		{
			byte[] bytes = Convert.FromBase64String(input);
			return Encoding.UTF8.GetString(bytes);
		}

		static char[] Padding => new char[] { '=' };

		static string ToBase64Special(byte[] input)
		{
			// For example, bytes 0xFB 0xFF encode to "+/8=" and come out as "-_8".
			return Convert.ToBase64String(input).TrimEnd(Padding).Replace('+', '-').Replace('/', '_');
		}
	}
}
