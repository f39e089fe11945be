/*
 * Defines an attached NavIcon property so XAML can give any element an icon; its default is null.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Controls;

namespace Miranda2.Helpers
{
    public class NavIconHelper
    {
        public static readonly DependencyProperty IconProperty = DependencyProperty.RegisterAttached("Icon", typeof(NavIcon), typeof(NavIconHelper), new PropertyMetadata(null));
        /// <summary>
        /// Returns null for elements where the icon was never set.
        /// </summary>
        public static NavIcon GetIcon(DependencyObject element)
        {
            return (NavIcon)element.GetValue(IconProperty);
        }

        // Sets value for the property

        public static void SetIcon(DependencyObject element, NavIcon value)

        {
            element.SetValue(IconProperty, value);
        }
    }
}
