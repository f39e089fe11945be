/*
 * Supplies an animated visual built on one embedded image, which is decoded from a base64 string
 * and loaded into a LoadedImageSurface on first request. TryCreateAnimatedVisual marks the source
 * as used, starts the load, and builds the visual from that surface. In asynchronous mode it
 * returns null until the load has completed. HandleLoadCompleted records completion, raises
 * PropertyChanged, and in asynchronous mode calls each AnimatedVisualInvalidated handler so the
 * host can ask again.
 */
using Microsoft.UI;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Hosting;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Numerics;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
namespace AnimatedVisuals;
internal sealed partial class MainPageActiveBackGround: IDynamicAnimatedVisualSource, global::Microsoft.UI.Xaml.Controls.IAnimatedVisualSource, INotifyPropertyChanged
{
    /// <summary>
    /// TryCreateAnimatedVisual compares the completion count against this value to decide whether
    /// every image surface has finished loading.
    /// </summary>
    const int c_loadedImageSurfaceCount = 1;
    int _loadCompleteEventCount;
    bool _isImageLoadingAsynchronous;
    bool _isTryCreateAnimatedVisualCalled;
    bool _isImageLoadingStarted;
    global::Microsoft.UI.Xaml.Media.LoadedImageSurface _image_image_0;
    static readonly string s_Image_image_0_Bytes_base64;
    /// <summary>
    /// A HashSet stores a delegate only once, so adding the same handler twice gives a single call
    /// on invalidation, and one remove detaches it.
    /// </summary>
    readonly global::System.Collections.Generic.HashSet<global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.Controls.IDynamicAnimatedVisualSource, object>> _animatedVisualInvalidatedEventTokenTable = new global::System.Collections.Generic.HashSet<global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.Controls.IDynamicAnimatedVisualSource, object>>();
    public event global::Windows.Foundation.TypedEventHandler<global::Microsoft.UI.Xaml.Controls.IDynamicAnimatedVisualSource, object> AnimatedVisualInvalidated
    {
        add
        {
            _animatedVisualInvalidatedEventTokenTable.Add(value);
        }
        remove
        {
            _animatedVisualInvalidatedEventTokenTable.Remove(value);
        }
    }
    public event PropertyChangedEventHandler PropertyChanged;
    public bool IsImageLoadingAsynchronous
    {
        get
        {
            return _isImageLoadingAsynchronous;
        }
        set
        {
            // Setting IsImageLoadingAsynchronous after TryCreateAnimatedVisual has been called has no effect.
            if (!_isTryCreateAnimatedVisualCalled && _isImageLoadingAsynchronous != value)
            {
                _isImageLoadingAsynchronous = value;
                NotifyPropertyChanged(nameof(IsImageLoadingAsynchronous));
            }
        }
    }
    public bool IsImageLoadingCompleted { get; private set; }
    /// <summary>
    /// In synchronous mode the visual is built even if the image is still loading; asynchronous
    /// callers get null until the load-completed event has run.
    /// </summary>
    public IAnimatedVisual TryCreateAnimatedVisual(Compositor compositor, out object diagnostics)
    {
        _isTryCreateAnimatedVisualCalled = true;
        diagnostics = null;
        EnsureImageLoadingStarted();
        if (_isImageLoadingAsynchronous && _loadCompleteEventCount != c_loadedImageSurfaceCount)
        {
            // The image loading did not complete before this method was called.
            return null;
        }
        return new MainPageActiveBackGround_AnimatedVisual(compositor, _image_image_0);
    }
    /// <summary>
    /// The flag keeps repeated calls from decoding the bytes or creating the surface more than
    /// once.
    /// </summary>
    void EnsureImageLoadingStarted()
    {
        if (!_isImageLoadingStarted)
        {
            TypedEventHandler<LoadedImageSurface, LoadedImageSourceLoadCompletedEventArgs> loadCompleted = HandleLoadCompleted;
            // The base64 text is decoded to bytes and wrapped as a random-access stream, the form
            // StartLoadFromStream accepts.
            _image_image_0 = LoadedImageSurface.StartLoadFromStream(System.Convert.FromBase64String(s_Image_image_0_Bytes_base64).AsBuffer().AsStream().AsRandomAccessStream());
            _image_image_0.LoadCompleted += loadCompleted;
            _isImageLoadingStarted = true;
        }
    }
    void HandleLoadCompleted(LoadedImageSurface sender, LoadedImageSourceLoadCompletedEventArgs e)
    {
        _loadCompleteEventCount++;
        // The handler detaches itself so the surface keeps no reference to this source after the
        // load finishes.
        sender.LoadCompleted -= HandleLoadCompleted;
        // Notifications are raised only on the first completion.
        if (_loadCompleteEventCount == 1)
        {
            IsImageLoadingCompleted = true;
            NotifyPropertyChanged(nameof(IsImageLoadingCompleted));
            // Synchronous callers already received a visual, so only asynchronous mode needs
            // invalidation to trigger a retry.
            if (_isImageLoadingAsynchronous)
            {
                foreach (var handler in _animatedVisualInvalidatedEventTokenTable)
                {
                    handler(this, null);
                }
            }
        }
    }
    void NotifyPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
    public double FrameCount
    {
        get
        {
            return 151;
        }
    }
    public double Framerate
    {
        get
        {
            return 8;
        }
    }
    /// <summary>
    /// 188,750,000 ticks of 100 ns is 18.875 seconds, which equals 151 frames at 8 frames per
    /// second.
    /// </summary>
    public global::System.TimeSpan Duration
    {
        get
        {
            return global::System.TimeSpan.FromTicks(188750000);
        }
    }
    /// <summary>
    /// Progress is a fraction of the 151 frames, so frame 75.5 maps to 0.5.
    /// </summary>
    public double FrameToProgress(double frameNumber)
    {
        return frameNumber / 151;
    }
    /// <summary>
    /// A new empty dictionary is returned on each call.
    /// </summary>
    public IReadOnlyDictionary<string, double> Markers
    {
        get
        {
            return new global::System.Collections.Generic.Dictionary<string, double>();
        }
    }
    /// <summary>
    /// Both property setters have empty bodies and change nothing.
    /// </summary>
    public void SetColorProperty(string propertyName, global::Windows.UI.Color value)
    {
    }
    public void SetScalarProperty(string propertyName, double value)
    {
    }
}
