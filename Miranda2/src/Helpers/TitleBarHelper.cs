/*
 * Restyles the main window's custom title-bar caption for a theme by writing brushes into the
 * application resources, then prompts the window to redraw them. Nothing happens unless the main
 * window extends content into the title bar. For Dark and Light, the caption foreground, disabled
 * foreground, button hover and pressed backgrounds and close-button strokes become white or black
 * shades; for Default they are left as they are. The caption backgrounds are made transparent for
 * every theme. Two activation messages are then sent, in an order that leaves the window in its
 * current activation state.
 */
using System.Runtime.InteropServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using WinRT.Interop;
using Windows.UI;

using static Microsoft.UI.Colors;

namespace Miranda2.Helpers
{
  internal class TitleBarHelper
  {
    /// <summary>
    /// The WM_ACTIVATE message id and its wParam values for inactive and active.
    /// </summary>
    private const int WAINACTIVE = 0x00;
    private const int WAACTIVE = 0x01;
    private const int WMACTIVATE = 0x0006;

    [DllImport("user32.dll")]
    private static extern IntPtr GetActiveWindow();


    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);
    public static void UpdateTitleBar(ElementTheme theme)
    {
      if (!App.MainWindow.ExtendsContentIntoTitleBar) return;
      IntPtr hWnd;

      if (theme != ElementTheme.Default)
      {
        // The enclosing check rules out Default, so the transparent arm only catches other
        // ElementTheme values.
        Application.Current.Resources["WindowCaptionForeground"] = theme switch
        {
          ElementTheme.Dark => new SolidColorBrush(White),
          ElementTheme.Light => new SolidColorBrush(Black),
          _ => new SolidColorBrush(Transparent)
        };

        Application.Current.Resources["WindowCaptionForegroundDisabled"] = theme switch
        {
          ElementTheme.Dark => new SolidColorBrush(Color.FromArgb(255 * 40 / 100, 255, 255, 255)),
          ElementTheme.Light => new SolidColorBrush(Color.FromArgb(255 * 40 / 100, 0, 0, 0)),
          _ => new SolidColorBrush(Transparent)
        };

        // MMaximized drag zone mouse hover color
        Application.Current.Resources["WindowCaptionButtonBackgroundPointerOver"] = theme switch
        {
          ElementTheme.Dark => new SolidColorBrush(Color.FromArgb(255 * 20 / 100, 255, 255, 255)),
          ElementTheme.Light => new SolidColorBrush(Color.FromArgb(255 * 20 / 100, 0, 0, 0)),
          _ => new SolidColorBrush(Transparent)
        };

        // MMaximized drag zone onclick color
        Application.Current.Resources["WindowCaptionButtonBackgroundPressed"] = theme switch
        {
          ElementTheme.Dark => new SolidColorBrush(Color.FromArgb(255 * 40 / 100, 255, 255, 255)),
          ElementTheme.Light => new SolidColorBrush(Color.FromArgb(255 * 40 / 100, 0, 0, 0)),
          _ => new SolidColorBrush(Transparent)
        };

        // Window close
        Application.Current.Resources["WindowCaptionButtonStrokePointerOver"] = theme switch
        {
          ElementTheme.Dark => new SolidColorBrush(White),
          ElementTheme.Light => new SolidColorBrush(Black),
          _ => new SolidColorBrush(Transparent)
        };
        Application.Current.Resources["WindowCaptionButtonStrokePressed"] = theme switch
        {
          ElementTheme.Dark => new SolidColorBrush(White),
          ElementTheme.Light => new SolidColorBrush(Black),
          _ => new SolidColorBrush(Transparent)
        };
      }

      // These run even for Default, so the caption background is transparent in every case.
      Application.Current.Resources["WindowCaptionBackground"] = new SolidColorBrush(Transparent);
      Application.Current.Resources["WindowCaptionBackgroundDisabled"] = new SolidColorBrush(Transparent);

      // The Win32 handle of the WinUI main window, used for the activation messages below.
      hWnd = WindowNative.GetWindowHandle(App.MainWindow);

      // The pair flips the activation state and back. An active window gets inactive then active,
      // and an inactive window gets active then inactive, so the last message always matches its
      // real state.
      if (hWnd == GetActiveWindow())
      {
        SendMessage(hWnd, WMACTIVATE, WAINACTIVE, IntPtr.Zero);
        SendMessage(hWnd, WMACTIVATE, WAACTIVE, IntPtr.Zero);
      }
      else
      {
        SendMessage(hWnd, WMACTIVATE, WAACTIVE, IntPtr.Zero);
        SendMessage(hWnd, WMACTIVATE, WAINACTIVE, IntPtr.Zero);
      }
    }
  }
}
