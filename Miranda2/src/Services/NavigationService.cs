/*
 * Wraps a XAML Frame so that pages are reached by a string key, which the page service turns into
 * a page type, and so that the view models of the page left and the page reached are both told.
 * NavigateTo and GoBack call OnNavigatedFrom on the old page's view model once the frame has
 * moved. OnNavigated, hooked to the frame's Navigated event, calls OnNavigatedTo on the new one
 * and then re-raises the event. The clear-history flag passes from NavigateTo to OnNavigated
 * through the frame's Tag.
 */
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Miranda2.Contracts.Services;
using Miranda2.Contracts.ViewModels;
using Miranda2.Helpers;

namespace Miranda2.Services;

/// <summary>
/// Navigates a frame by view-model key; the page's view model hears OnNavigatedTo/From when it
/// implements INavigationAware. The shell, the settings page and the side pane each have one.
/// </summary>
public class NavigationService : INavigationService
{
    private readonly IPageService _pageService;
    /// <summary>
    /// Set only after a successful NavigateTo, so that a repeat to the shown page with an equal
    /// parameter can be skipped.
    /// </summary>
    private object? _lastParameterUsed;
    private Frame? _frame;

    public event NavigatedEventHandler Navigated;

    public Frame? Frame
    {
        get
        {
            // If the window's content is not a Frame, _frame stays null and the next read tries
            // again.
            if (_frame == null)
            {
                _frame = App.MainWindow.Content as Frame;
                RegisterFrameEvents();
            }

            return _frame;
        }

        set
        {
            // Unhooking first means a frame that is replaced stops calling OnNavigated, and
            // setting the same frame twice still leaves one subscription.
            UnregisterFrameEvents();
            _frame = value;
            RegisterFrameEvents();
        }
    }

    /// <summary>
    /// Reads through the Frame getter, so it can trigger the lazy lookup of the window's frame.
    /// </summary>
    public bool CanGoBack => Frame != null && Frame.CanGoBack;

    public NavigationService(IPageService pageService)
    {
        _pageService = pageService;
    }

    private void RegisterFrameEvents()
    {
        if (_frame != null)
        {
            _frame.Navigated += OnNavigated;
        }
    }

    private void UnregisterFrameEvents()
    {
        if (_frame != null)
        {
            _frame.Navigated -= OnNavigated;
        }
    }

    public bool GoBack()
    {
        if (CanGoBack)
        {
            // Read before GoBack because afterwards the frame already holds the previous page and
            // its view model.
            var vmBeforeNavigation = _frame.GetPageViewModel();
            _frame.GoBack();
            if (vmBeforeNavigation is INavigationAware navigationAware)
            {
                navigationAware.OnNavigatedFrom();
            }

            return true;
        }

        return false;
    }

    public bool NavigateTo(string pageKey, object? parameter = null, bool clearNavigation = false)
    {
        var pageType = _pageService.GetPageType(pageKey);

        // Uses _frame directly, so a frame that was never set or looked up makes this return
        // false. Navigation happens when the page type differs, or when a non-null parameter
        // differs from the last one; navigating to the shown page with a null parameter returns
        // false.
        if (_frame != null && (_frame.Content?.GetType() != pageType || (parameter != null && !parameter.Equals(_lastParameterUsed))))
        {
            // OnNavigated reads this from the frame to decide whether to clear the back stack.
            _frame.Tag = clearNavigation;
            var vmBeforeNavigation = _frame.GetPageViewModel();
            var navigated = _frame.Navigate(pageType, parameter);
            if (navigated)
            {
                _lastParameterUsed = parameter;
                if (vmBeforeNavigation is INavigationAware navigationAware)
                {
                    navigationAware.OnNavigatedFrom();
                }
            }

            return navigated;
        }

        return false;
    }

    private void OnNavigated(object sender, NavigationEventArgs e)
    {
        if (sender is Frame frame)
        {
            // Only a boxed true counts; a null or any other Tag keeps the history.
            var clearNavigation = frame.Tag is true;
            if (clearNavigation)
            {
                // Clearing after the move leaves the new page with no back entries, so CanGoBack
                // becomes false.
                frame.BackStack.Clear();
            }

            if (frame.GetPageViewModel() is INavigationAware navigationAware)
            {
                navigationAware.OnNavigatedTo(e.Parameter);
            }

            // Outside subscribers hear of the navigation only after the new view model has had
            // OnNavigatedTo.
            Navigated?.Invoke(sender, e);
        }
    }
}
