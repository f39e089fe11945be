// Stand-in for the WinUIEx package (not served): subclasses a window's procedure and hands each
// message to WindowMessageReceived before the window's own handling.
using System.Runtime.InteropServices;
using Microsoft.UI.Xaml;
using WinRT.Interop;
using WinUIEx.Messaging;

namespace WinUIEx;

public class WindowManager
{
    static readonly Dictionary<IntPtr, WindowManager> Managers = new Dictionary<IntPtr, WindowManager>();

    readonly IntPtr hwnd;
    readonly WndProc procedure;
    readonly IntPtr previousProcedure;

    WindowManager(IntPtr hwnd)
    {
        this.hwnd = hwnd;
        // Kept in a field so the delegate lives as long as the window uses it.
        procedure = OnMessage;
        previousProcedure = SetWindowLongPtr(hwnd, GWLP_WNDPROC, Marshal.GetFunctionPointerForDelegate(procedure));
    }

    /// <summary>
    /// The window's manager; one per window, made on first use.
    /// </summary>
    public static WindowManager Get(Window window)
    {
        var handle = WindowNative.GetWindowHandle(window);
        lock (Managers)
        {
            if (!Managers.TryGetValue(handle, out var manager))
            {
                manager = new WindowManager(handle);
                Managers[handle] = manager;
            }

            return manager;
        }
    }

    public event EventHandler<WindowMessageEventArgs> WindowMessageReceived;

    IntPtr OnMessage(IntPtr hWnd, uint msg, nuint wParam, nint lParam)
    {
        var handler = WindowMessageReceived;
        if (handler != null)
        {
            var args = new WindowMessageEventArgs(new Message(hWnd, msg, wParam));
            handler(this, args);
            if (args.Handled)
            {
                return args.Result;
            }
        }

        if (msg == WM_NCDESTROY)
        {
            SetWindowLongPtr(hwnd, GWLP_WNDPROC, previousProcedure);
            lock (Managers)
            {
                Managers.Remove(hwnd);
            }
        }

        return CallWindowProc(previousProcedure, hWnd, msg, wParam, lParam);
    }

    const int GWLP_WNDPROC = -4;
    const uint WM_NCDESTROY = 0x0082;

    [UnmanagedFunctionPointer(CallingConvention.Winapi)]
    delegate IntPtr WndProc(IntPtr hWnd, uint msg, nuint wParam, nint lParam);

    [DllImport("user32.dll", EntryPoint = "SetWindowLongPtrW")]
    static extern IntPtr SetWindowLongPtr(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

    [DllImport("user32.dll", EntryPoint = "CallWindowProcW")]
    static extern IntPtr CallWindowProc(IntPtr lpPrevWndFunc, IntPtr hWnd, uint msg, nuint wParam, nint lParam);
}
