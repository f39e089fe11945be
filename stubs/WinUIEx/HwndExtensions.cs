// Stand-in for the WinUIEx package (not served): window-handle helpers over user32.
using System.Runtime.InteropServices;

namespace WinUIEx;

public static class HwndExtensions
{
    /// <summary>
    /// Loads the .ico file at its large and small system sizes and sets both as the window's icons.
    /// </summary>
    public static void SetIcon(IntPtr hwnd, string iconPath)
    {
        var bigIcon = LoadImage(IntPtr.Zero, iconPath, IMAGE_ICON,
            GetSystemMetrics(SM_CXICON), GetSystemMetrics(SM_CYICON), LR_LOADFROMFILE);
        var smallIcon = LoadImage(IntPtr.Zero, iconPath, IMAGE_ICON,
            GetSystemMetrics(SM_CXSMICON), GetSystemMetrics(SM_CYSMICON), LR_LOADFROMFILE);
        if (bigIcon != IntPtr.Zero)
        {
            SendMessage(hwnd, WM_SETICON, ICON_BIG, bigIcon);
        }

        if (smallIcon != IntPtr.Zero)
        {
            SendMessage(hwnd, WM_SETICON, ICON_SMALL, smallIcon);
        }
    }

    public static uint GetDpiForWindow(this IntPtr hwnd)
    {
        return NativeGetDpiForWindow(hwnd);
    }

    const uint WM_SETICON = 0x0080;
    const nuint ICON_SMALL = 0;
    const nuint ICON_BIG = 1;
    const uint IMAGE_ICON = 1;
    const uint LR_LOADFROMFILE = 0x00000010;
    const int SM_CXICON = 11;
    const int SM_CYICON = 12;
    const int SM_CXSMICON = 49;
    const int SM_CYSMICON = 50;

    [DllImport("user32.dll", EntryPoint = "GetDpiForWindow")]
    static extern uint NativeGetDpiForWindow(IntPtr hwnd);

    [DllImport("user32.dll")]
    static extern int GetSystemMetrics(int nIndex);

    [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    static extern IntPtr LoadImage(IntPtr hInst, string name, uint type, int cx, int cy, uint fuLoad);

    [DllImport("user32.dll")]
    static extern IntPtr SendMessage(IntPtr hWnd, uint msg, nuint wParam, IntPtr lParam);
}
