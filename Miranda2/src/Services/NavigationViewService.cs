/*
 * Links one NavigationView to the navigation and page services. Until Initialize runs, no events
 * are hooked and GetSelectedItem returns null. Menu items carry their page key in the
 * NavigationHelper.NavigateTo attached property. Invoking an item sends that key to NavigateTo,
 * and finding the item for a shown page turns each item's key back into a page type through the
 * page service, so items and pages are matched by key.
 */
using System.Diagnostics.CodeAnalysis;
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Contracts.Services;
using Miranda2.Helpers;
using Miranda2.ViewModels;

namespace Miranda2.Services;

/// <summary>
/// Joins the shell's NavigationView to the navigation service: an invoked item navigates to the
/// key in its NavigationHelper.NavigateTo, the back button goes back, and the item of the shown
/// page is looked up for the selection.
/// </summary>
public class NavigationViewService : INavigationViewService
{
    private readonly INavigationService _navigationService;

    private readonly IPageService _pageService;

    private NavigationView? _navigationView;

    public NavigationViewService(INavigationService navigationService, IPageService pageService)
    {
        _navigationService = navigationService;
        _pageService = pageService;
    }

    /// <summary>
    /// Each call subscribes again and does not unhook an earlier view.
    /// </summary>
    [MemberNotNull(nameof(_navigationView))]
    public void Initialize(NavigationView navigationView)
    {
        _navigationView = navigationView;
        _navigationView.BackRequested += OnBackRequested;
        _navigationView.ItemInvoked += OnItemInvoked;
    }

    public NavigationViewItem? GetSelectedItem(Type pageType)
    {
        if (_navigationView != null)
        {
            // The footer items are searched only when the main menu has no match.
            return GetSelectedItem(_navigationView.MenuItems, pageType) ?? GetSelectedItem(_navigationView.FooterMenuItems, pageType);
        }

        return null;
    }

    /// <summary>
    /// GoBack's result is ignored; with no back history the request does nothing.
    /// </summary>
    private void OnBackRequested(NavigationView sender, NavigationViewBackRequestedEventArgs args) => _navigationService.GoBack();

    private void OnItemInvoked(NavigationView sender, NavigationViewItemInvokedEventArgs args)
    {
        if (args.IsSettingsInvoked)
        {
            // The built-in settings item has no NavigateTo value, so the key is built from the
            // view model's full type name, the key format PageService registers.
            _navigationService.NavigateTo(typeof(SettingsViewModel).FullName!);
        }
        else
        {
            var selectedItem = args.InvokedItemContainer as NavigationViewItem;

            // A container that is not a NavigationViewItem, or an item without a string key, is
            // ignored.
            if (selectedItem?.GetValue(NavigationHelper.NavigateToProperty) is string pageKey)
            {
                _navigationService.NavigateTo(pageKey);
            }
        }
    }

    /// <summary>
    /// Depth-first: an item is tested before its children, and its children before the next
    /// sibling, so the first match in that order wins.
    /// </summary>
    private NavigationViewItem? GetSelectedItem(IEnumerable<object> menuItems, Type pageType)
    {
        foreach (var item in menuItems.OfType<NavigationViewItem>())
        {
            if (IsMenuItemForPageType(item, pageType))
            {
                return item;
            }

            var selectedChild = GetSelectedItem(item.MenuItems, pageType);
            if (selectedChild != null)
            {
                return selectedChild;
            }
        }

        return null;
    }

    private bool IsMenuItemForPageType(NavigationViewItem menuItem, Type sourcePageType)
    {
        if (menuItem.GetValue(NavigationHelper.NavigateToProperty) is string pageKey)
        {
            // GetPageType throws for a key that is not configured, so such an item stops the
            // search with an exception.
            return _pageService.GetPageType(pageKey) == sourcePageType;
        }

        return false;
    }
}
