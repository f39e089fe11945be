// Stand-in for the WinUIEx package (not served): the Window extension methods the app calls.
using System.Runtime.InteropServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using WinRT.Interop;

namespace WinUIEx;

public static class WindowExtensions
{
    public static IntPtr GetWindowHandle(this Window window)
    {
        return WindowNative.GetWindowHandle(window);
    }

    /// <summary>
    /// Paints the title bar and its caption buttons in one color, active or not.
    /// </summary>
    public static void SetTitleBarBackgroundColors(this Window window, Windows.UI.Color color)
    {
        var titleBar = window.AppWindow.TitleBar;
        titleBar.BackgroundColor = color;
        titleBar.InactiveBackgroundColor = color;
        titleBar.ButtonBackgroundColor = color;
        titleBar.ButtonInactiveBackgroundColor = color;
    }

    /// <summary>
    /// Restores the window if it is minimized and makes it the foreground window.
    /// </summary>
    public static void BringToFront(this Window window)
    {
        var hwnd = window.GetWindowHandle();
        if (IsIconic(hwnd))
        {
            ShowWindow(hwnd, SW_RESTORE);
        }

        SetForegroundWindow(hwnd);
    }

    /// <summary>
    /// Shows a dialog with the text and a Close button over the window's content.
    /// </summary>
    public static async Task ShowMessageDialogAsync(this Window window, string content, string title = "")
    {
        var dialog = new ContentDialog
        {
            Title = title,
            Content = content,
            CloseButtonText = "Close",
            XamlRoot = window.Content.XamlRoot
        };
        await dialog.ShowAsync();
    }

    const int SW_RESTORE = 9;

    [DllImport("user32.dll")]
    static extern bool IsIconic(IntPtr hWnd);

    [DllImport("user32.dll")]
    static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

    [DllImport("user32.dll")]
    static extern bool SetForegroundWindow(IntPtr hWnd);
}
