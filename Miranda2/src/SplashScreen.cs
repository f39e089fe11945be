using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Storage;

namespace Miranda2;

/// <summary>
/// A borderless window showing the splash image while the app starts; it closes once the main
/// window is shown.
/// </summary>
public class SplashScreen
{
    private Window window;

    public void Initialize()
    {
        window = new Window();
        var presenter = OverlappedPresenter.CreateForDialog();
        presenter.SetBorderAndTitleBar(false, false);
        presenter.IsResizable = false;
        window.AppWindow.SetPresenter(presenter);
        window.AppWindow.IsShownInSwitchers = false;
    }

    /// <summary>
    /// Loads an image from a path relative to the app's folder.
    /// </summary>
    public async Task<BitmapImage> GetBitmap(string path)
    {
        var file = await StorageFile.GetFileFromPathAsync(Path.Combine(AppContext.BaseDirectory, path));
        using var stream = await file.OpenReadAsync();
        var bitmap = new BitmapImage();
        await bitmap.SetSourceAsync(stream);
        return bitmap;
    }

    /// <summary>
    /// Shows the image centred on the primary display's work area (the splash has no owner window).
    /// </summary>
    public void DisplaySplash(nint owner, BitmapImage bitmap)
    {
        if (window == null || bitmap == null)
        {
            return;
        }

        window.Content = new Image { Source = bitmap, Stretch = Microsoft.UI.Xaml.Media.Stretch.None };
        var area = DisplayArea.GetFromWindowId(window.AppWindow.Id, DisplayAreaFallback.Primary).WorkArea;
        var width = Math.Max(bitmap.PixelWidth, 1);
        var height = Math.Max(bitmap.PixelHeight, 1);
        window.AppWindow.MoveAndResize(new Windows.Graphics.RectInt32(
            area.X + (area.Width - width) / 2, area.Y + (area.Height - height) / 2, width, height));
        window.Activate();
    }

    public void HideSplash()
    {
        window?.Close();
        window = null;
    }
}
