using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using WinRT.Interop;
using WinUIEx;
using WinUIEx.Messaging;
using Path = System.IO.Path;

namespace Miranda2.Helpers
{
  /// <summary>
  /// Sets the window title bar icon and taskbar icon.
  /// </summary>
  public static class WindowIconHelper
  {
    // This dictionary maps a window handle to its small icon handle.
    static readonly Dictionary<IntPtr, IntPtr> SmallIcons = new Dictionary<IntPtr, IntPtr>();

    /// <summary>
    /// Both icon paths are resolved against AppContext.BaseDirectory.
    /// </summary>
    const string AppIconFile = "Assets/WindowIcon.ico";
    const string TitleBarIconFile = "Assets/TitleBarIcon.ico";
    const uint WM_SETICON = 0x0080;
    const uint WM_DPICHANGED = 0x02E0;
    const nuint ICON_SMALL = 0;
    const int SM_CXSMICON = 49;
    const int SM_CYSMICON = 50;
    const uint IMAGE_ICON = 1;
    const uint LR_LOADFROMFILE = 0x00000010;

    /// <summary>
    /// Sets the window's icons.
    /// </summary>
    /// <param name="window">Window whose icons will be set.</param>
    public static void Apply(WindowEx window)
    {
      IntPtr hWnd = window.GetWindowHandle();

      // Apply app icon for the default small and large icon.
      HwndExtensions.SetIcon(hWnd, Path.Combine(AppContext.BaseDirectory, AppIconFile));

      // Apply small icon whose size match caption height
      SetSmallIcon(hWnd);

      // Update small icon when display size changed.
      var windowManager = WindowManager.Get(window);
      // The handler captures hWnd. On a DPI change, the icon is reloaded later on the window's
      // dispatcher queue, not inside message handling.
      windowManager.WindowMessageReceived += (_, e) =>
      {
        if (e.Message.MessageId == WM_DPICHANGED)
        {
          window.DispatcherQueue.TryEnqueue(() => SetSmallIcon(hWnd));
        }
      };

      // Release a small icon handle associated with the window handle when the window is closed.
      window.Closed += (_, _) =>
      {
        // Removing the window at the moment of closing triggers a DangerousWrapperRef assertion failure
        // within WinUI. However, removing the window after a minor delay avoids this problem.
        // To schedule a task in a short time, use the DispatcherQueue event.
        window.DispatcherQueue.TryEnqueue(() =>
        {
          // When closing a window through device errors or other reasons instead of WM_CLOSE,
          // IsWindow returns true after Closed processed, so determines whether the window is closed or not.
          if (!IsWindow(hWnd))
          {
            // The icon is released only once the handle no longer names a window.
            ReleaseSmallIcon(hWnd);
          }
        });
      };     
    }

    static void SetSmallIcon(nint hWnd)
    {
      var dpi = GetDpiForWindow(hWnd);
      // GetDpiForWindow returns 0 for an invalid handle; 96 is the 100% scaling DPI.
      if (dpi == 0)
      {
        dpi = 96;
      }

      // Get the icon width and height associated with the title bar height.
      int iconWidth = GetSystemMetricsForDpi(SM_CXSMICON, dpi);
      // The small icon size follows DPI, e.g. typically 16x16 at 96 and 24x24 at 144.
      int iconHeight = GetSystemMetricsForDpi(SM_CYSMICON, dpi);

      nint smallIcon = LoadImage(
          0,
          Path.Combine(AppContext.BaseDirectory, TitleBarIconFile),
          IMAGE_ICON,
          iconWidth, iconHeight,
          LR_LOADFROMFILE);

      // On a load failure, the current icon stays in place and nothing is stored or released.
      if (smallIcon == 0)
      {
        Debug.WriteLine($"Load icon failed ({SDKTools.GetLastErrorMessage()})");
        return;
      }

      SendMessage(hWnd, WM_SETICON, ICON_SMALL, smallIcon);

      // WM_SETICON does not release the old small icon.
      // Release after the new icon is set because Windows might continue using the icon internally.
      ReleaseSmallIcon(hWnd);

      // Keep the handle associated with the window.
      SmallIcons[hWnd] = smallIcon;
    }
    /// <summary>
    /// Does nothing if no icon is recorded for hWnd. The entry leaves the dictionary before the
    /// icon is destroyed, so a handle is never destroyed twice through it.
    /// </summary>
    static void ReleaseSmallIcon(nint hWnd)
    {
      if (SmallIcons.Remove(hWnd, out nint smallIcon))
      {
        // Destroys an icon and frees any memory the icon occupied.
        DestroyIcon(smallIcon);
      }
    }

    // [PInvoke.User32.GetDpiForWindow](https://learn.microsoft.com/en-us/windows/win32/api/winuser/nf-winuser-getdpiforwindow)
    [DllImport("User32.dll")]
    static extern uint GetDpiForWindow(nint hWnd);
    [DllImport("User32.dll")]
    static extern int GetSystemMetricsForDpi(int nIndex, uint dpi);

    // [PInvoke.User32.LoadImage](https://learn.microsoft.com/en-us/windows/win32/api/winuser/nf-winuser-loadimagea)
    [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    static extern nint LoadImage(nint hInst, string name, uint type, int cx, int cy, uint fuLoad);

    // [PInvoke.User32.SendMessage](https://learn.microsoft.com/en-us/windows/win32/api/Winuser/nf-winuser-sendmessage)
    [DllImport("user32.dll")]
    static extern nint SendMessage(nint hWnd, uint msg, nuint wParam, nint lParam);

    // [PInvoke.User32.DestroyIcon](https://learn.microsoft.com/en-us/windows/win32/api/winuser/nf-winuser-destroyicon)
    [DllImport("User32.dll")]
    static extern bool DestroyIcon(nint hIcon);

    // [PInvoke.User32.IsWindow](https://learn.microsoft.com/en-us/windows/win32/api/winuser/nf-winuser-iswindow)
    [DllImport("User32.dll")]
    static extern bool IsWindow(nint hWnd);
  }
}
