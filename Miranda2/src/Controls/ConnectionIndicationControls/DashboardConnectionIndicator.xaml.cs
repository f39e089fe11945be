/*
 * Shows a connection state by changing the opacity of three named XAML elements, one for each
 * public bool property. Each property is a dependency property whose change callback reads the new
 * value and makes its own element fully visible (1) or hidden (0). The three properties never
 * affect one another, so all three can be visible at once, and a caller that wants a single state
 * shown must clear the other two itself.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Miranda2.Controls.ConnectionIndicationControls
{
	public sealed partial class DashboardConnectionIndicator : UserControl
	{

		public DashboardConnectionIndicator()
		{
			this.InitializeComponent();
		}

        /// <summary>
        /// Reads and writes go through IsConnectedProperty, so a binding or a SetValue call reaches
        /// the callback below, which runs only when the value actually changes.
        /// </summary>
        public bool IsConnected
        {
            get => (bool)GetValue(IsConnectedProperty);
            set => SetValue(IsConnectedProperty, value);
        }


        /// <summary>
        /// The default is false, and the callback is not run for a default value, so
        /// connectedIndicator keeps the opacity set in XAML until the first change.
        /// </summary>
        public static readonly DependencyProperty IsConnectedProperty =
            DependencyProperty.Register("IsConnected", typeof(bool), typeof(DashboardConnectionIndicator), new PropertyMetadata(false, new PropertyChangedCallback(ChangeStatusToConnected)));

        private static void ChangeStatusToConnected(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            // A null or non-bool value fails the as-cast and falls back to false, which hides the
            // indicator.
            bool b = e.NewValue as bool? ?? false;

            if (b)
            {
                ((source as DashboardConnectionIndicator).connectedIndicator as UIElement).Opacity = 1d;
            }
            else
            {
                ((source as DashboardConnectionIndicator).connectedIndicator as UIElement).Opacity = 0d;
            }


        }


        public bool IsDisconnected
        {
            get => (bool)GetValue(IsDisconnectedProperty);
            set => SetValue(IsDisconnectedProperty, value);
        }


        public static readonly DependencyProperty IsDisconnectedProperty =
            DependencyProperty.Register("IsDisconnected", typeof(bool), typeof(DashboardConnectionIndicator), new PropertyMetadata(false, new PropertyChangedCallback(ChangeStatusToDisconnected)));

        /// <summary>
        /// Follows the same pattern as the connected callback, applied to disconnectedIndicator.
        /// </summary>
        private static void ChangeStatusToDisconnected(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            bool b = e.NewValue as bool? ?? false;

            if (b)
            {
                ((d as DashboardConnectionIndicator).disconnectedIndicator as UIElement).Opacity = 1d;
            }
            else
            {
                ((d as DashboardConnectionIndicator).disconnectedIndicator as UIElement).Opacity = 0d;
            }

        }

        public bool IsConnecting
        {
            get => (bool)GetValue(IsConnectingProperty);
            set => SetValue(IsConnectingProperty, value);
        }


        public static readonly DependencyProperty IsConnectingProperty =
            DependencyProperty.Register("IsConnecting", typeof(bool), typeof(DashboardConnectionIndicator), new PropertyMetadata(false, new PropertyChangedCallback(ChangeStatusToConnecting)));

        /// <summary>
        /// Follows the same pattern for connectingIndicator; for example, setting IsConnecting to
        /// true and then false leaves its opacity at 0.
        /// </summary>
        private static void ChangeStatusToConnecting(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            bool b = e.NewValue as bool? ?? false;

            if (b)
            {
                ((d as DashboardConnectionIndicator).connectingIndicator as UIElement).Opacity = 1d;
            }
            else
            {
                ((d as DashboardConnectionIndicator).connectingIndicator as UIElement).Opacity = 0d;
            }

        }
    }
}
