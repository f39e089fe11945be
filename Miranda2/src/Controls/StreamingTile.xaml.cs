using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Miranda2.Controls.ConnectionIndicationControls;

namespace Miranda2.Controls
{
    public partial class StreamingTile
    {        
        /// <summary>
        /// Defaults to null, which leaves the bound Image empty until a source is set.
        /// </summary>
        public ImageSource Icon
        {
            get { return (ImageSource)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        /// <summary>
        /// Drives its own dot through BoolToVis. It is independent of IsConnecting, so if both are
        /// true, both dots are visible at once.
        /// </summary>
        public bool IsConnected
        {
            get { return (bool)GetValue(IsConnectedProperty); }
            set { SetValue(IsConnectedProperty, value); }
        }

        /// <summary>
        /// Shows a second dot. Nothing here clears IsConnected when this is set, so callers keep
        /// the two flags consistent.
        /// </summary>
        public bool IsConnecting
        {
            get { return (bool)GetValue(IsConnectingProperty); }
            set { SetValue(IsConnectingProperty, value); }
        }

        /// <summary>
        /// True shows the crown badge over the tile and does not hide the other elements.
        /// </summary>
        public bool IsLocked
        {
            get { return (bool)GetValue(IsLockedProperty); }
            set { SetValue(IsLockedProperty, value); }
        }

        /// <summary>
        /// Defaults to an empty string rather than null, so the bound TextBlock starts blank.
        /// </summary>
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Icon.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IconProperty =
            DependencyProperty.Register("Icon", typeof(ImageSource), typeof(StreamingTile), new PropertyMetadata(null));

        // Using a DependencyProperty as the backing store for IsConnected.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsConnectedProperty =
            DependencyProperty.Register("IsConnected", typeof(bool), typeof(StreamingTile), new PropertyMetadata(false));

        // Using a DependencyProperty as the backing store for IsConnecting.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsConnectingProperty =
            DependencyProperty.Register("IsConnecting", typeof(bool), typeof(StreamingTile), new PropertyMetadata(false));

        // Using a DependencyProperty as the backing store for IsLocked.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsLockedProperty =
            DependencyProperty.Register("IsLocked", typeof(bool), typeof(StreamingTile), new PropertyMetadata(false));

        // Using a DependencyProperty as the backing store for Title.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(StreamingTile), new PropertyMetadata(string.Empty));

        public StreamingTile()
        {
            // Builds the XAML tree that the OneWay x:Bind bindings update when these properties
            // change.
            this.InitializeComponent();
        }
    }
}
