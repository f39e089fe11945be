/*
 * GetSelectedItem may return null, so callers check it before use.
 */
using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Contracts.Services;

public interface INavigationViewService
{
    void Initialize(NavigationView navigationView);

    NavigationViewItem? GetSelectedItem(Type pageType);
}
