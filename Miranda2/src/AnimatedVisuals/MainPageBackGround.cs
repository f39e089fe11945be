using Microsoft.UI.Composition;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;

namespace AnimatedVisuals
{
    internal sealed partial class MainPageBackGround : global::Microsoft.UI.Xaml.Controls.IDynamicAnimatedVisualSource, global::Microsoft.UI.Xaml.Controls.IAnimatedVisualSource, global::System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// This must equal the number of LoadedImageSurface instances started in
        /// EnsureImageLoadingStarted, or loading never counts as complete.
        /// </summary>
        private const int c_loadedImageSurfaceCount = 1;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private int _loadCompleteEventCount;

        private bool _isImageLoadingAsynchronous;

        private bool _isTryCreateAnimatedVisualCalled;

        private bool _isImageLoadingStarted;

        private LoadedImageSurface _image_image_0;

        private static readonly string s_Image_image_0_Bytes_base64;

        public bool IsImageLoadingAsynchronous
        {
            get
            {
                return this._isImageLoadingAsynchronous;
            }
            set
            {
                // Changes are ignored once TryCreateAnimatedVisual has run, because the load mode
                // has already been applied to the started image load.
                if (!this._isTryCreateAnimatedVisualCalled && this._isImageLoadingAsynchronous != value)
                {
                    this._isImageLoadingAsynchronous = value;
                    this.NotifyPropertyChanged("IsImageLoadingAsynchronous");
                }
            }
        }

        public bool IsImageLoadingCompleted
        {
            get;
            private set;
        }

        public event TypedEventHandler<global::Microsoft.UI.Xaml.Controls.IDynamicAnimatedVisualSource, object> AnimatedVisualInvalidated
        {
            add
            {
                this._animatedVisualInvalidatedEventTokenTable.Add(value);
            }
            remove
            {
                this._animatedVisualInvalidatedEventTokenTable.Remove(value);
            }
        }

        /// <summary>
        /// Creates an AnimatedVisual.
        /// </summary>
        public IAnimatedVisual TryCreateAnimatedVisual(Compositor compositor, out object diagnostics)
        {
            this._isTryCreateAnimatedVisualCalled = true;

            diagnostics = null;

            EnsureImageLoadingStarted();

            // Return null if the Image is loading asynchronously because there is no point
            // in returning an object that hasn't loaded its Image yet.
            if (this._isImageLoadingAsynchronous && this._loadCompleteEventCount != c_loadedImageSurfaceCount)
            {
                return null;
            }

            // In synchronous mode the visual is built right away, even if the image surface has
            // not finished decoding.
            return new MainPageBackGround_AnimatedVisual(
                compositor,
                this._image_image_0
);        }

        /// <summary>
        /// Starts the loading of images asynchronously.
        /// </summary>
        private void EnsureImageLoadingStarted()
        {
            // The image is decoded only once per instance, so repeated TryCreateAnimatedVisual
            // calls share the same surface.
            if (!this._isImageLoadingStarted)
            {
                var loadCompletedHandler = new TypedEventHandler<LoadedImageSurface, LoadedImageSourceLoadCompletedEventArgs>(HandleLoadCompleted);

				this._image_image_0 = LoadedImageSurface.StartLoadFromStream(Convert.FromBase64String(s_Image_image_0_Bytes_base64).AsBuffer().AsStream().AsRandomAccessStream());                this._image_image_0.LoadCompleted += loadCompletedHandler;

                this._isImageLoadingStarted = true;
            }
        }

        /// <summary>
        /// Event handler for the LoadedImageSurface.LoadCompleted event.
        /// </summary>
        private void HandleLoadCompleted(LoadedImageSurface sender, LoadedImageSourceLoadCompletedEventArgs e)
        {
            _loadCompleteEventCount++;

            // The handler detaches after the first completion, so each surface adds at most one to
            // the count.
            sender.LoadCompleted -= HandleLoadCompleted;

            // All images are loaded...
            if (_loadCompleteEventCount == c_loadedImageSurfaceCount)
            {
                this.IsImageLoadingCompleted = true;
                this.NotifyPropertyChanged("IsImageLoadingCompleted");

                // Raise the AnimatedVisualInvalidated event if the Image is loading asynchronously.
                if (this._isImageLoadingAsynchronous)
                {
                    // Handlers get a null argument; they are expected to call
                    // TryCreateAnimatedVisual again.
                    foreach (var eventHandler in this._animatedVisualInvalidatedEventTokenTable)
                    {
                        eventHandler(this, null);
                    }
                }
            }
        }

        private void NotifyPropertyChanged(string name)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call does not cause a null dereference.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        ///<summary>
        /// Gets the number of frames in the animation.
        /// </summary>
        public double FrameCount
        {
            get
            {
                return 151;
            }
        }

        ///<summary>
        /// Gets the frame rate of the animation in Frames Per Second.
        /// </summary>
        public double Framerate
        {
            get
            {
                // Integer arithmetic: 30 / 30 is 1, times 8 gives 8 frames per second.
                return 30 / 30 * 8;
            }
        }

        /// <summary>
        /// Gets the native duration of the animation.
        /// </summary>
        public TimeSpan Duration
        {
            get
            {
                // 188,750,000 ticks is 18.875 seconds, which is FrameCount / Framerate (151 / 8).
                return TimeSpan.FromTicks(188750000);
            }
        }

        /// <summary>
        /// Converts a frame number to a progress value (0 to 1).
        /// </summary>
        /// <param name="frameNumber">The frame number to convert.</param>
        /// <returns>A value between 0 and 1.</returns>
        public double FrameToProgress(double frameNumber)
        {
            // Frame 151 maps to 1.0 and frame 75.5 to 0.5; values outside 0 to 151 are not
            // clamped.
            return frameNumber / 151;
        }

        public IReadOnlyDictionary<string, double> Markers
        {
            get
            {
                // A new empty dictionary is returned on every read; the animation defines no
                // markers.
                var markers = new Dictionary<string, double>();
                return markers;
            }
        }

        /// <summary>
        /// Sets the color of the given color property. The animation has no color properties,
        /// so this does nothing.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The value.</param>
        public void SetColorProperty(string propertyName, global::Windows.UI.Color value)
        {
        }

        /// <summary>
        /// Sets the scalar property. The animation has no scalar properties, so this does nothing.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The value.</param>
        public void SetScalarProperty(string propertyName, double value)
        {
        }

        /// <summary>
        /// A HashSet keeps one entry per delegate, so adding the same handler twice means one
        /// Remove detaches it and it is raised only once.
        /// </summary>
        private System.Collections.Generic.HashSet<TypedEventHandler<global::Microsoft.UI.Xaml.Controls.IDynamicAnimatedVisualSource, object>> _animatedVisualInvalidatedEventTokenTable = new System.Collections.Generic.HashSet<TypedEventHandler<global::Microsoft.UI.Xaml.Controls.IDynamicAnimatedVisualSource, object>>();
    }
}
