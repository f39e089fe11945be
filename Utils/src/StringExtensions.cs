/*
 * Static string extensions that limit length, capitalise, validate and shorten email addresses,
 * strip a subnet suffix from an address, and extract or validate a domain. Each works on its input
 * alone with no shared state.
 */
using System;
using System.Text.RegularExpressions;

namespace Utils
{
    public static class StringExtensions
    {
        public static string LimitLength(this string source, int maxLength)
        {
            if (source == null) return null;

            // A zero or negative maxLength means no limit, so the string comes back unchanged.
            if (source.Length <= maxLength || maxLength <= 0) return source;

            return source.Substring(0, maxLength);
        }

        /// <summary>
        /// Null and empty input both return null. Only the first character is upper-cased, using
        /// the current culture.
        /// </summary>
        public static string FirstCharToUpper(this string input) =>
            string.IsNullOrEmpty(input) ? null : input[0].ToString().ToUpper() + input.Substring(1);

        public static bool IsValidEmailAddress(this string email)
        {
            if (string.IsNullOrEmpty(email)) return false;

            // The whole address is capped at 254 characters and the part before the first '@' at
            // 64 before the regex runs. The pattern itself requires a dotted domain that ends in
            // at least two letters.
            if (email.Length > 254) return false;

            int atIndex = email.IndexOf('@');
            if (atIndex == -1) return false;

            string localPart = email.Substring(0, atIndex);
            string domainPart = email.Substring(atIndex + 1);

            if (localPart.Length > 64) return false;

            string emailPattern = @"\A[a-zA-Z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-zA-Z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-zA-Z0-9](?:[a-zA-Z0-9-]*[a-zA-Z0-9])?\.)+[a-zA-Z]{2,}\Z";
            Regex emailRegex = new Regex(emailPattern);
            return emailRegex.IsMatch(email);
        }

        public static string TruncateEmail(this string email, int maxLength)
        {
            // A negative maxLength, or a string that is already short enough, returns the input
            // untouched.
            if (string.IsNullOrEmpty(email) || email.Length <= maxLength || maxLength < 0)
            {
                return email;
            }

            int atIndex = email.IndexOf('@');
            if (atIndex == -1)
            {
                // When there is no room for text, the result is only dots; for example, maxLength
                // 2 gives "..".
                if (maxLength <= 3) return new string('.', maxLength);
                return email.Substring(0, maxLength - 3) + "...";
            }

            if (maxLength <= 3)
            {
                return new string('.', maxLength);
            }

            string localPart = email.Substring(0, atIndex);
            string domainPart = email.Substring(atIndex);

            int totalAvailableLength = maxLength;
            int ellipsisLength = 3;

            if (localPart.Length + domainPart.Length + ellipsisLength <= totalAvailableLength)
            {
                return email;
            }

            int nonDomainLength = totalAvailableLength - domainPart.Length - ellipsisLength;

            // If the domain alone fills the budget, the email is cut from the start instead.
            if (nonDomainLength <= 0)
            {
                return email.Substring(0, maxLength - ellipsisLength) + "...";
            }

            int localPartLength = (nonDomainLength + 1) / 2;
            int localPartEndLength = nonDomainLength - localPartLength;

            string truncatedLocalPart = localPart.Substring(0, localPartLength) + "..." + localPart.Substring(localPart.Length - localPartEndLength);

            return truncatedLocalPart + domainPart;
        }

        public static string TruncateIp(this string ipWithSubnet)
        {
            if (ipWithSubnet == null) return null;

            if (ipWithSubnet.Contains("/"))
            {
                return ipWithSubnet.Split('/')[0];
            }

            return ipWithSubnet;
        }

        public static string ExtractDomain(this string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                throw new ArgumentException("URL cannot be null or empty.", nameof(url));

            try
            {
                // Ensure URL is properly formatted with a protocol
                if (!url.Contains("://"))
                {
                    url = "http://" + url;
                }

                // Parse the URL and get the host (domain)
                var uri = new Uri(url);
                string domain = uri.Host;

                // Optionally remove "www." if it exists
                if (domain.StartsWith("www.", StringComparison.OrdinalIgnoreCase))
                {
                    domain = domain.Substring(4);
                }

                return domain;
            }
            catch (UriFormatException)
            {
                throw new ArgumentException("Invalid URL format.", nameof(url));
            }
        }

        /// <summary>
        /// Validates the domain name format, length, and restrictions.
        /// </summary>
        /// <param name="url">The url to validate.</param>
        /// <returns>True if the string is a valid URL, false otherwise.</returns>
        public static bool IsValidUrl(this string url)
        {
            if (string.IsNullOrWhiteSpace(url)) return false;


            url = url.Trim();


            // Accepts an optional http or https scheme, labels of up to 63 characters, and a
            // top-level domain of 2 to 6 letters, with an optional port and path.
            const string regexPattern = @"^(http[s]?://)?(www\.)?([a-zA-Z0-9]([a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?\.)+[a-zA-Z]{2,6}(:\d+)?(/.*)?$";
            if (!Regex.IsMatch(url, regexPattern))
            {
                return false;
            }
            try
            {
                var uriBuilder = new UriBuilder(url.StartsWith("http") ? url : "http://" + url);
                string domain = uriBuilder.Uri.Host;


                // The parsed host is checked again: a host of 253 or more characters makes the URL
                // invalid, as does any label longer than 63 characters or starting or ending with
                // a hyphen.
                if (domain.Length >= 253)
                {
                    return false;
                }

                string[] labels = domain.Split('.');
                foreach (var label in labels)
                {
                    if (label.Length > 63 || label.StartsWith("-") || label.EndsWith("-"))
                    {
                        return false;
                    }
                }
            }
            catch (UriFormatException)
            {
                return false;
            }

            return true;
        }
    }
}
