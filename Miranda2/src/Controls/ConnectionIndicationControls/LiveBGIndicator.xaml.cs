/*
 * Switches a background indicator between connected and disconnected by changing the opacity of
 * two named XAML elements. Each bool dependency property has a change callback that acts only when
 * the new value is true: it raises its own element to 0.8 and drops the other to 0. The last
 * property to turn true therefore decides what is shown, and setting a property to false changes
 * nothing on screen.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Miranda2.Controls.ConnectionIndicationControls
{
	public sealed partial class LiveBGIndicator : UserControl
	{
        public LiveBGIndicator()
        {
            this.InitializeComponent();
        }

        public bool IsConnected
        {
            get => (bool)GetValue(IsConnectedProperty);
            set => SetValue(IsConnectedProperty, value);
        }


        public static readonly DependencyProperty IsConnectedProperty =
            DependencyProperty.Register("IsConnected", typeof(bool), typeof(LiveBGIndicator), new PropertyMetadata(false, new PropertyChangedCallback(ChangeStatusToConnected)));

        private static void ChangeStatusToConnected(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            if(source != null && e != null)
            {
                var newValue = e.NewValue as bool?;
                bool b = newValue ?? false;

                // A false value is ignored; for example, if IsConnected goes from true to false,
                // connectedIndicator stays at 0.8 until IsDisconnected turns true.
                if (b)
                {
                    // This is a direct cast, so a source that is not a LiveBGIndicator throws here
                    // instead of yielding null.
                    var sourceAsLiveBGIndicator = (LiveBGIndicator)source;

                    (sourceAsLiveBGIndicator.connectedIndicator as UIElement).Opacity = 0.8d;
                    (sourceAsLiveBGIndicator.disconnectedIndicator as UIElement).Opacity = 0d;
                }
                
            }


        }


        public bool IsDisconnected
        {
            get => (bool)GetValue(IsDisconnectedProperty);
            set => SetValue(IsDisconnectedProperty, value);
        }


        /// <summary>
        /// The callback fires only when the value changes, so if this property is already true it
        /// must be set false before setting it true again will show disconnectedIndicator.
        /// </summary>
        public static readonly DependencyProperty IsDisconnectedProperty =
            DependencyProperty.Register("IsDisconnected", typeof(bool), typeof(LiveBGIndicator), new PropertyMetadata(false, new PropertyChangedCallback(ChangeStatusToDisconnected)));

        private static void ChangeStatusToDisconnected(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            if (source != null && e != null)
            {
                var newValue = e.NewValue as bool?;
                bool b = newValue ?? false;

                // Mirrors the connected callback with the two elements swapped.
                if (b)
                {
                    var sourceAsLiveBGIndicator = (LiveBGIndicator)source;

                    (sourceAsLiveBGIndicator.disconnectedIndicator as UIElement).Opacity = 0.8d;
                    (sourceAsLiveBGIndicator.connectedIndicator as UIElement).Opacity = 0d;
                }
                
            }


        }
    }
}
