/*
 * Looks up localized strings by resource key, using one ResourceLoader shared by every call.
 */
using Microsoft.Windows.ApplicationModel.Resources;
using System.Text;

namespace Miranda2.Helpers
{
    public static class ResourceExtensions
    {
        private static readonly ResourceLoader _resourceLoader = new();

        public static string GetLocalized(this string resourceKey)
        {
            return _resourceLoader.GetString(resourceKey);
        }
    }
}
