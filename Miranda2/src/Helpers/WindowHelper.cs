/*
 * Win32 helpers for window handles: centering a window in the primary monitor's work area,
 * restoring it and bringing it to the foreground, and blocking maximize for a WinUIEx window.
 * Centering reads the work area and the window rectangle, then moves the window without resizing
 * it or changing its z-order. Maximize is blocked by a message hook that swallows caption
 * double-clicks and maximize system commands. If a size message still reports maximized, the hook
 * posts a restore.
 */
using System.Runtime.InteropServices;
using System.Numerics;
using Microsoft.UI.Xaml;
using WinRT.Interop;
using WinUIEx;
using WinUIEx.Messaging;

namespace Miranda2.Helpers;

public class WindowHelper { 

  [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)] 

  static extern bool SystemParametersInfo(uint uiAction, uint uiParam, ref RECT pvParam, uint fWinIni); 
  [DllImport("user32.dll", SetLastError = true)] 

  static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect); 
  [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)] 

  static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags); 

  [StructLayout(LayoutKind.Sequential)] 

  private struct RECT { 
    public int left; 
    public int top; 
    public int right; 
    public int bottom; 
  } 

  private const uint SPI_GETWORKAREA = 0x30; 
  private const uint SWP_NOSIZE = 0x0001; 
  private const uint SWP_NOZORDER = 0x0004; 
  private const uint SWP_FRAMECHANGED = 0x0020; 

  public static void CenterToScreen(IntPtr hWnd) { 
        RECT workArea; 
        workArea = new RECT(); 
        SystemParametersInfo(SPI_GETWORKAREA, 0, ref workArea, 0); 

        GetWindowRect(hWnd, out RECT windowRect); 

        // A work area spanning 0..1920 and an 800-pixel-wide window give newX = 960 - 400 = 560;
        // the result is truncated to int.
        int newX = (int)((workArea.left + workArea.right) / 2.0 - (windowRect.right - windowRect.left) / 2.0); 
        int newY = (int)((workArea.top + workArea.bottom) / 2.0 - (windowRect.bottom - windowRect.top) / 2.0); 

        // SWP_NOSIZE makes SetWindowPos ignore the -1 width and height.
        SetWindowPos(hWnd, IntPtr.Zero, newX, newY, -1, -1, SWP_NOSIZE | SWP_NOZORDER | SWP_FRAMECHANGED);
    }

    /// <summary>
    /// ShowWindow nCmdShow codes; Maximize and ShowMaximized share the value 3.
    /// </summary>
    private enum ShowWindowCommands : int {
        Hide = 0,
        ShowNormal = 1,
        ShowMinimized = 2,
        ShowMaximized = 3,
        Maximize = 3,
        ShowNormalNoActivate = 4,
        Show = 5,
        Minimize = 6,
        ShowMinNoActivate = 7,
        ShowNoActivate = 8,
        Restore = 9,
        ShowDefault = 10,
        ForceMinimized = 11
    }
    [DllImport("user32.dll")]
    private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

    [DllImport("user32.dll")]
    private static extern bool SetForegroundWindow(IntPtr hWnd);
    public static void Activate(IntPtr hWnd) {

      // 1 is ShowNormal, which shows and activates the window and restores it if it is minimized
      // or maximized.
      ShowWindow(hWnd, 1); 
      SetForegroundWindow(hWnd);
    }


    private const uint WM_SIZE = 0x0005;
    private const uint WM_NCLBUTTONDBLCLK = 0x00A3; 
    private const uint WM_SYSCOMMAND = 0x0112; 
    private const nuint HTCAPTION = 0x0002; 
    private const nuint SIZE_MAXIMIZED = 2; 
    private const nuint SC_MAXIMIZE = 0xF030; 
    private const nuint SC_RESTORE = 0xF120;
    public static void PreventMaximize(WindowEx window) {
      WindowManager currentWindowManager = WindowManager.Get(window);
      // Each call adds another subscription of the same static handler, and nothing here removes
      // it.
      currentWindowManager.WindowMessageReceived += OnPreventMaximizeMessage;
    } 
    private static void OnPreventMaximizeMessage(object? sender, WindowMessageEventArgs e) {
        Message message = e.Message;
 
        // && binds tighter than ||, so this matches either a double-click on the caption or
        // WM_SYSCOMMAND whose command, with its low four bits masked off, is SC_MAXIMIZE.
        if (message.MessageId == WM_NCLBUTTONDBLCLK &&
            (nint)message.WParam == (nint)HTCAPTION || 
            message.MessageId == WM_SYSCOMMAND &&
            ((nint)message.WParam & 0xfff0) == (nint)SC_MAXIMIZE) { // Suppress maximize.
            // Handled with result 0 means the message is answered here and the maximize does not
            // go ahead.
            e.Result = 0;
            e.Handled = true;
            return;
        }
 
        if (message.MessageId == WM_SIZE &&
            (nint)message.WParam == (nint)SIZE_MAXIMIZED) { // Restore if maximized for some other reason.
            // Posted rather than sent, so the restore runs after this WM_SIZE has been handled.
            PostMessage(message.Hwnd, WM_SYSCOMMAND, SC_RESTORE, 0);     
        }
    }

    [DllImport("user32.dll", SetLastError = true)] 

    static extern bool PostMessage(IntPtr hWnd, uint Msg, nuint wParam, nint lParam);
}
