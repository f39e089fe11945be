/*
 * Each input of the tile is a dependency property, so the parent page can bind every value
 * separately. The class holds no logic beyond its constructor, and nothing here ties one property
 * to another. Flags default to false except the two visibility flags, strings default to empty,
 * and the image and tag list default to null.
 */
using Infrastructure.Enums;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System.Collections.ObjectModel;

namespace Miranda2.Controls
{
    /// <summary>
    /// A country row of the picker and the dashboard: flag, name, the selected city while the
    /// country's cities are expanded, its hashtags, the connection dots, the lock badge and the ping.
    /// </summary>
    public sealed partial class CountryTile : UserControl
    {
        /// <summary>
        /// Null by default, so no flag image shows until one is set.
        /// </summary>
        public ImageSource Flag
        {
            get { return (ImageSource)GetValue(FlagProperty); }
            set { SetValue(FlagProperty, value); }
        }

        /// <summary>
        /// IsConnected and IsConnecting are separate flags, each false by default; the tile derives
        /// neither from the other.
        /// </summary>
        public bool IsConnected
        {
            get { return (bool)GetValue(IsConnectedProperty); }
            set { SetValue(IsConnectedProperty, value); }
        }

        public bool IsConnecting
        {
            get { return (bool)GetValue(IsConnectingProperty); }
            set { SetValue(IsConnectingProperty, value); }
        }

        /// <summary>
        /// False by default, so a tile shows no lock unless it is set.
        /// </summary>
        public bool IsLocked
        {
            get { return (bool)GetValue(IsLockedProperty); }
            set { SetValue(IsLockedProperty, value); }
        }

        /// <summary>
        /// Defaults to an empty string rather than null, so bindings read "" before a title
        /// arrives.
        /// </summary>
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// Whole numbers only; a caller converts a measured ping to int before setting it.
        /// </summary>
        public int PingData
        {
            get { return (int)GetValue(PingDataProperty); }
            set { SetValue(PingDataProperty, value); }
        }

        /// <summary>
        /// The summary's city line depends on this flag together with City, which defaults to
        /// empty.
        /// </summary>
        public bool IsCitiesExpanded
        {
            get { return (bool)GetValue(IsCitiesExpandedProperty); }
            set { SetValue(IsCitiesExpandedProperty, value); }
        }

        public string City
        {
            get { return (string)GetValue(CityProperty); }
            set { SetValue(CityProperty, value); }
        }

        /// <summary>
        /// An ObservableCollection, so a bound list can follow tags added or removed later; it is
        /// null until assigned.
        /// </summary>
        public ObservableCollection<Hashtag> Hashtags
        {
            get { return (ObservableCollection<Hashtag>)GetValue(HashtagsProperty); }
            set { SetValue(HashtagsProperty, value); }
        }

        /// <summary>
        /// Unlike the other flags this defaults to true, so tags show unless turned off.
        /// </summary>
        public bool AreHashtagsVisible
        {
            get { return (bool)GetValue(AreHashtagsVisibleProperty); }
            set { SetValue(AreHashtagsVisibleProperty, value); }
        }

        /// <summary>
        /// Also defaults to true, so the ping shows unless a caller hides it.
        /// </summary>
        public bool IsPingVisible
        {
            get { return (bool)GetValue(IsPingVisibleProperty); }
            set { SetValue(IsPingVisibleProperty, value); }
        }

        /// <summary>
        /// Each registered name must match its CLR property and the owner must be CountryTile, or
        /// bindings to the tile will not find the property.
        /// </summary>
        public static readonly DependencyProperty FlagProperty =
            DependencyProperty.Register("Flag", typeof(ImageSource), typeof(CountryTile), new PropertyMetadata(null));

        public static readonly DependencyProperty IsConnectedProperty =
            DependencyProperty.Register("IsConnected", typeof(bool), typeof(CountryTile), new PropertyMetadata(false));

        public static readonly DependencyProperty IsConnectingProperty =
            DependencyProperty.Register("IsConnecting", typeof(bool), typeof(CountryTile), new PropertyMetadata(false));

        public static readonly DependencyProperty IsLockedProperty =
            DependencyProperty.Register("IsLocked", typeof(bool), typeof(CountryTile), new PropertyMetadata(false));

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(CountryTile), new PropertyMetadata(string.Empty));

        // -1 is the ping indicator's loading state, shown until a measurement arrives.
        public static readonly DependencyProperty PingDataProperty =
            DependencyProperty.Register("PingData", typeof(int), typeof(CountryTile), new PropertyMetadata(-1));

        public static readonly DependencyProperty IsCitiesExpandedProperty =
            DependencyProperty.Register("IsCitiesExpanded", typeof(bool), typeof(CountryTile), new PropertyMetadata(false));

        public static readonly DependencyProperty CityProperty =
            DependencyProperty.Register("City", typeof(string), typeof(CountryTile), new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty HashtagsProperty =
            DependencyProperty.Register("Hashtags", typeof(ObservableCollection<Hashtag>), typeof(CountryTile), new PropertyMetadata(null));

        /// <summary>
        /// The true default here and for IsPingVisible is what makes both sections visible on a
        /// fresh tile.
        /// </summary>
        public static readonly DependencyProperty AreHashtagsVisibleProperty =
            DependencyProperty.Register("AreHashtagsVisible", typeof(bool), typeof(CountryTile), new PropertyMetadata(true));

        public static readonly DependencyProperty IsPingVisibleProperty =
            DependencyProperty.Register("IsPingVisible", typeof(bool), typeof(CountryTile), new PropertyMetadata(true));

        public CountryTile()
        {
            // InitializeComponent loads the tile's layout; named elements in it cannot be used
            // before it runs.
            this.InitializeComponent();
        }
    }
}
