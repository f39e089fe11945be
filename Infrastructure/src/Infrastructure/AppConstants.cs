using System;
using System.Globalization;
using System.Reflection;

namespace Infrastructure
{
    /// <summary>
    /// The app's version and the web pages it opens. Localized pages carry the UI language as
    /// their first path segment.
    /// </summary>
    public static class AppConstants
    {
        private const string WebSite = "https://website.example";

        private static string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        private static string Localized(string path) => $"{WebSite}/{Language}/{path}";

        public static string GetVersion()
        {
            return (Assembly.GetEntryAssembly() ?? typeof(AppConstants).Assembly).GetName().Version.ToString();
        }

        public static string GetTermLinkLocalized() => Localized("terms");

        public static string GetPrivacyPolicyLocalized() => Localized("privacy-policy");

        public static string GetHelpCenterLinkLocalized() => Localized("help-center");

        public static string GetFAQLocalized() => Localized("faq");

        public static string GetLearnMoreDonateLocalized() => Localized("donate");

        /// <summary>
        /// The support page, with the user's email filled in when there is one.
        /// </summary>
        public static string GetSupportLinkLocalized(string email = "")
        {
            var link = Localized("support");
            return string.IsNullOrEmpty(email) ? link : link + "?email=" + Uri.EscapeDataString(email);
        }

        public static string GetDonateLink() => $"{WebSite}/donate/checkout";

        public static string GetLearnMoreDiiaLink() => $"{WebSite}/diia";

        /// <summary>
        /// The page that sends a phone to the mobile app's store; callers append the deep link.
        /// </summary>
        public static string GetAppLink() => $"{WebSite}/app";

        public static string GetChromeExtLink() => $"{WebSite}/chrome-extension";
    }
}
