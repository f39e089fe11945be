/*
 * Defines an attached string property that navigation view items carry to name their navigation
 * target. Items where it is unset read as null.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Helpers
{
    public class NavigationHelper
    {
        public static readonly DependencyProperty NavigateToProperty = DependencyProperty.RegisterAttached("NavigateTo", typeof(string), typeof(NavigationHelper), new PropertyMetadata(default(string)));

        /// <summary>
        /// The typed accessors accept only NavigationViewItem.
        /// </summary>
        public static string? GetNavigateTo(NavigationViewItem item)
        {
            return (string?)item.GetValue(NavigateToProperty);
        }

        // Sets value for the property
        public static void SetNavigateTo(NavigationViewItem item, string? value)
        {
            item.SetValue(NavigateToProperty, value);
        }
    }
}
