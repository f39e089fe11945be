/*
 * Hosts the app's navigation frame and navigation view, sizes and locks the main window, and
 * routes keyboard input by the page currently shown. The constructor hands the frame to the view
 * model's navigation service and subscribes OnNavigated, which hides the navigation pane on login
 * and welcome pages. ShellPage_KeyDown and the accelerators added in OnLoaded both read
 * ViewModel.NavigationService.Frame to find the current page type and content. Depending on the
 * key and page, they go back, close the settings shortcuts pane, open country search, call Connect
 * on the main page, move between settings tabs, or close the window.
 */
using System;
using Infrastructure.Interfaces;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Miranda2.Helpers;
using Miranda2.ViewModels;
using Miranda2.Views.ShortcutsViews;
using Windows.System;
using Windows.UI.Core;
using WinUIEx;

namespace Miranda2.Views;

/* ShellPageV3 */
/* To avoid conflicts with the shell Viewmodel, the V3 adopts the shell viewmodel v3 */

public sealed partial class ShellPageV3 : Page
{
    /// <summary>
    /// Injected view model whose NavigationService.Frame is the shared state every key handler
    /// reads to learn which page is showing.
    /// </summary>
    public ShellViewModelV3 ViewModel { get; }

    /* Methods */

    public ShellPageV3(ShellViewModelV3 viewModel)
    {
        ViewModel = viewModel;
        InitializeComponent();

        // The frame is given to the navigation service before Navigated is subscribed, so page
        // changes through the service land in this page and raise OnNavigated.
        ViewModel.NavigationService.Frame = NavigationFrame;
        ViewModel.NavigationService.Navigated += OnNavigated;
        ViewModel.NavigationViewService.Initialize(NavigationViewControl);

        var hwnd = WinRT.Interop.WindowNative.GetWindowHandle(App.MainWindow);
        // Converts the 1000x608 design size to physical pixels; at 144 DPI the factor is 1.5,
        // giving a 1500x912 client area.
        var scaleAdjustment = hwnd.GetDpiForWindow() / 96.0;

        App.MainWindow.AppWindow.ResizeClient(new(
            (int)Math.Round(1000 * scaleAdjustment),
            (int)Math.Round(608 * scaleAdjustment)
        ));
        // Centering runs after the resize so it uses the new window size.
        WindowHelper.CenterToScreen(hwnd);

        // Title bar
        App.MainWindow.SetTitleBarBackgroundColors((Windows.UI.Color)Application.Current.Resources["ClearSidePaneTopColor"]);
        App.MainWindow.IsMaximizable = false;
        App.MainWindow.IsResizable = false;

        // Page-level key handling for keys that are not registered as accelerators in OnLoaded.
        KeyDown += ShellPage_KeyDown;
    }

    /* Back and forward using the keyboard events */
    private void ShellPage_KeyDown(object sender, KeyRoutedEventArgs e)
    {
        // Either value is null before any page has been navigated to; the handler then ignores the
        // key.
        var navigationFrame = ViewModel?.NavigationService?.Frame;
        var frameSource = navigationFrame?.CurrentSourcePageType?.FullName;

        if (navigationFrame == null || frameSource == null)
        {
            return;
        }

        // Close the shortcuts pane
        if (e.Key == Windows.System.VirtualKey.Escape)
        {
            // Escape first closes an open shortcuts pane on the settings page and returns, so the
            // same press does not also navigate back.
            if (navigationFrame.Content is SettingsPage settingsPage && settingsPage.ShortcutsSplitView.IsPaneOpen)
            {
                settingsPage.ShortcutsSplitView.IsPaneOpen = false;
                e.Handled = true;
                return;
            }
        }

        // On every page except MainPage, Escape goes back; the key is marked handled only if
        // GoBack reports success.
        if (e.Key == Windows.System.VirtualKey.Escape && frameSource != typeof(MainPage).FullName)
        {
            var navigationService = App.GetService<INavigationService>();
            bool Handled = navigationService.GoBack();
            e.Handled = Handled;
        }

        else if (frameSource == typeof(CountriesPanel).FullName && char.IsLetterOrDigit(Convert.ToChar(e.Key)))
        {
            // Convert.ToChar maps the key's numeric value to a char, e.g. VirtualKey.A (65) gives
            // 'A'; any letter or digit opens search and focuses the box so typing continues there.
            if (navigationFrame.Content is CountriesPanel countriesPanel)
            {
                countriesPanel.GoToSearchState();
                countriesPanel.SearchBox.Focus(FocusState.Keyboard);
            }
        }

        else if (frameSource == typeof(MainPage).FullName)
        {
            // Connect/Disconnect
            if (navigationFrame.Content is MainPage mainPage && e.Key == Windows.System.VirtualKey.Up &&
                !InputKeyboardSource.GetKeyStateForCurrentThread(VirtualKey.Control).HasFlag(CoreVirtualKeyStates.Down))
            {
                // The Control check leaves Ctrl+Up to the accelerator handled in
                // OnEnterKeyboardAcceleratorInvoked.
                mainPage.ViewModel.Connect();
            }
        }

        else if (frameSource == typeof(SettingsPage).FullName)
        {
            if (navigationFrame.Content is SettingsPage settingsPage && !settingsPage.ShortcutsSplitView.IsPaneOpen)
            {
                // Arrow keys inside input or list controls keep their normal behavior, so the
                // handler returns without switching tabs.
                FrameworkElement focusedElement = FocusManager.GetFocusedElement(settingsPage.XamlRoot) as FrameworkElement;
                if (
                    focusedElement is TextBox ||
                    focusedElement is ComboBox ||
                    focusedElement is AutoSuggestBox ||
                    focusedElement is Slider ||
                    focusedElement is ToggleSwitch ||
                    focusedElement is ListViewBase
                )
                    return;

                ListView list = settingsPage.TabBarList;
                int selectedIndex = list.SelectedIndex;
                int listCount = list.Items.Count;
                // Bounds keep the index in range: with 3 tabs, Right at index 2 and Left at index
                // 0 do nothing.
                if (e.Key == Windows.System.VirtualKey.Right && (selectedIndex < listCount - 1))
                {
                    list.SelectedIndex = selectedIndex + 1;
                }

                else if (e.Key == Windows.System.VirtualKey.Left && (selectedIndex > 0))
                {
                    list.SelectedIndex = selectedIndex - 1;
                }
            }
        }
    }

    /* Event Handlers */

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        TitleBarHelper.UpdateTitleBar(RequestedTheme);

        // Alt+Left and the hardware GoBack key both go back; the following lines add Ctrl+F,
        // Ctrl+Q, Ctrl+W and Ctrl+Up.
        KeyboardAccelerators.Add(BuildKeyboardAccelerator(VirtualKey.Left, VirtualKeyModifiers.Menu, OnBackKeyboardAcceleratorInvoked));
        KeyboardAccelerators.Add(BuildKeyboardAccelerator(VirtualKey.GoBack, invokedHandler: OnBackKeyboardAcceleratorInvoked));
        KeyboardAccelerators.Add(BuildKeyboardAccelerator(VirtualKey.F, VirtualKeyModifiers.Control, OnFindKeyboardAcceleratorInvoked));
        KeyboardAccelerators.Add(BuildKeyboardAccelerator(VirtualKey.Q, VirtualKeyModifiers.Control, OnQuitKeyboardAcceleratorInvoked));
        KeyboardAccelerators.Add(BuildKeyboardAccelerator(VirtualKey.W, VirtualKeyModifiers.Control, OnWindowsCloseeyboardAcceleratorInvoked));
        KeyboardAccelerators.Add(BuildKeyboardAccelerator(VirtualKey.Up, VirtualKeyModifiers.Control, OnEnterKeyboardAcceleratorInvoked));
    }

    private void OnNavigated(object sender, NavigationEventArgs e)
    {
        // Pages are matched by full type name; these login and welcome pages hide the navigation
        // pane and every other page shows it.
        if
        (
            e.SourcePageType.FullName == "Miranda2.Views.LoginViews.SetOneTimeCodeView" ||
            e.SourcePageType.FullName == "Miranda2.Views.LoginViews.LoginOneTimeCodeView" ||
            e.SourcePageType.FullName == "Miranda2.Views.LoginViews.LogInView" ||
            e.SourcePageType.FullName == "Miranda2.Views.LoginViews.SetPasswordView" ||
            e.SourcePageType.FullName == "Miranda2.Views.LoginViews.ForgotPasswordView" ||
            e.SourcePageType.FullName == "Miranda2.Views.LoginViews.SignUpView" ||
            e.SourcePageType.FullName == "Miranda2.Views.LoginViews.WelcomeLogInView" ||
            e.SourcePageType.FullName == "Miranda2.Views.WelcomeView"
        )
        {
            NavigationViewControl.IsPaneVisible = false;
        }
        else
        {
            NavigationViewControl.IsPaneVisible = true;
        }
    }
    /* Keyboard shortcut */

    private static KeyboardAccelerator BuildKeyboardAccelerator(VirtualKey key, VirtualKeyModifiers? modifiers = null, Action<KeyboardAccelerator, KeyboardAcceleratorInvokedEventArgs> invokedHandler = null)
    {
        // When modifiers is null the accelerator keeps its default modifiers, so the key alone
        // triggers it.
        KeyboardAccelerator keyboardAccelerator = new() { Key = key };

        if (modifiers.HasValue)
        {
            keyboardAccelerator.Modifiers = modifiers.Value;
        }

        if (invokedHandler != null)
        {
            // The handler is wrapped in a lambda and subscribed to Invoked; with no handler the
            // accelerator is returned without one.
            keyboardAccelerator.Invoked += (sender, args) => { invokedHandler(sender, args); };
        }

        return keyboardAccelerator;
    }

    private static void OnKeyboardAcceleratorInvoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        // Resolves the navigation service from App and marks the event handled only if GoBack
        // succeeds.
        var navigationService = App.GetService<INavigationService>();
        bool Handled = navigationService.GoBack();

        args.Handled = Handled;
    }

    private static void OnBackKeyboardAcceleratorInvoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        // Same back behavior as OnKeyboardAcceleratorInvoked, used for Alt+Left and GoBack.
        var navigationService = App.GetService<INavigationService>();
        bool Handled = navigationService.GoBack();

        args.Handled = Handled;
    }

    private void OnFindKeyboardAcceleratorInvoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        // Ctrl+F acts only while the frame shows CountriesPanel, matching the letter-key search
        // path in ShellPage_KeyDown.
        if(ViewModel?.NavigationService?.Frame?.Content is CountriesPanel countriesPanel)
        {
            countriesPanel.GoToSearchState();
            countriesPanel.SearchBox.Focus(FocusState.Keyboard);
        }
    }

    private void OnQuitKeyboardAcceleratorInvoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        // Skipped once App.closing is set; otherwise App.HandleClosedEvents is cleared before
        // Close, so the close runs with that flag off.
        if (!App.closing)
        {
            App.HandleClosedEvents = false;
            App.MainWindow?.Close();
        }
    }

    private void OnWindowsCloseeyboardAcceleratorInvoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        // Unlike Ctrl+Q, Ctrl+W closes without checking App.closing or changing
        // App.HandleClosedEvents.
        App.MainWindow?.Close();
    }

    private void OnEnterKeyboardAcceleratorInvoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        var navigationFrame = ViewModel?.NavigationService?.Frame;
        var frameSource = navigationFrame?.CurrentSourcePageType?.FullName;

        // Same guard as ShellPage_KeyDown: no frame or no page yet means Ctrl+Up is ignored.
        if (navigationFrame == null || frameSource == null)
        {
            return;
        }
        if (frameSource == typeof(MainPage).FullName)
        {
            // Connect/Disconnect
            if (navigationFrame.Content is MainPage mainPage)
            {
                mainPage.ViewModel.Connect();
                // Marked handled only on MainPage; on other pages Ctrl+Up is left unhandled.
                args.Handled = true;
            }
        }
    }
}
