// Stand-in for the SkiaSharp.Views.WinUI package (not served): a canvas whose PaintSurface
// handlers draw with SkiaSharp into a pixel buffer that is shown as the canvas background.
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

namespace SkiaSharp.Views.Windows;

public class SKPaintSurfaceEventArgs : EventArgs
{
    public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
    {
        Surface = surface;
        Info = info;
    }

    public SKSurface Surface { get; }

    /// <summary>
    /// The surface's size in physical pixels and its pixel format.
    /// </summary>
    public SKImageInfo Info { get; }
}

public class SKXamlCanvas : Canvas
{
    WriteableBitmap bitmap;
    byte[] pixels;
    int paintQueued;

    public SKXamlCanvas()
    {
        SizeChanged += (_, _) => Invalidate();
        Loaded += (_, _) => Invalidate();
    }

    public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

    /// <summary>
    /// Asks for a repaint on the UI thread; may be called from any thread, and calls made before
    /// the repaint runs share it.
    /// </summary>
    public void Invalidate()
    {
        if (Interlocked.Exchange(ref paintQueued, 1) == 0 && !DispatcherQueue.TryEnqueue(Paint))
        {
            paintQueued = 0;
        }
    }

    void Paint()
    {
        paintQueued = 0;
        var scale = XamlRoot?.RasterizationScale ?? 1.0;
        var width = (int)Math.Round(ActualWidth * scale);
        var height = (int)Math.Round(ActualHeight * scale);
        if (width <= 0 || height <= 0)
        {
            return;
        }

        if (bitmap == null || bitmap.PixelWidth != width || bitmap.PixelHeight != height)
        {
            bitmap = new WriteableBitmap(width, height);
            pixels = new byte[width * height * 4];
            Background = new ImageBrush { ImageSource = bitmap, Stretch = Stretch.Fill };
        }

        // WriteableBitmap holds premultiplied BGRA, so Skia draws in that format directly.
        var info = new SKImageInfo(width, height, SKColorType.Bgra8888, SKAlphaType.Premul);
        var handle = GCHandle.Alloc(pixels, GCHandleType.Pinned);
        try
        {
            using (var surface = SKSurface.Create(info, handle.AddrOfPinnedObject(), info.RowBytes))
            {
                PaintSurface?.Invoke(this, new SKPaintSurfaceEventArgs(surface, info));
                surface.Canvas.Flush();
            }
        }
        finally
        {
            handle.Free();
        }

        pixels.CopyTo(bitmap.PixelBuffer);
        bitmap.Invalidate();
    }
}
