/*
 * Groups settings cards under an optional header and keeps the separator off the last visible
 * card. When the control loads and its Content is a Panel, each SettingsCard then in that panel
 * gets a Visibility callback that reruns TrimLastSeparator, which hides the last visible card's
 * separator and restores the previous one's.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Linq;

namespace Miranda2.Controls
{
    public sealed partial class SettingsGroup : ContentControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(
            nameof(Header),
            typeof(string),
            typeof(SettingsGroup),
            new(string.Empty, (d, _) =>
            {
                ((SettingsGroup)d).UpdateHeader();
            }));

        public SettingsGroup()
        {
            this.InitializeComponent();
            this.Loaded += (_, _) => WatchCards();
        }


        public string Header
        {
            get => (string)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }


        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            UpdateHeader();
        }

        private void UpdateHeader()
        {
            if (GetTemplateChild("HeaderText") is TextBlock headerText)
            {
                headerText.Visibility = string.IsNullOrEmpty(Header)
                    ? Visibility.Collapsed
                    : Visibility.Visible;
            }

        }

        /// <summary>
        /// trimmed is the card whose separator is hidden here; trimmedSeparator is its earlier
        /// value, restored when another card takes its place.
        /// </summary>
        private bool watchingCards;
        private SettingsCard? trimmed;
        private bool trimmedSeparator;

        private void WatchCards()
        {
            // The flag stops a repeated Loaded from registering callbacks twice; cards added later
            // get none.
            if (!watchingCards && Content is Panel panel)
            {
                watchingCards = true;

                foreach (SettingsCard card in panel.Children.OfType<SettingsCard>())
                {
                    card.RegisterPropertyChangedCallback(VisibilityProperty, (_, _) =>
                    {
                        TrimLastSeparator();
                    });
                }
            }

            TrimLastSeparator();
        }

        private void TrimLastSeparator()
        {
            if (Content is not Panel panel)
                return;

            SettingsCard? trim = panel.Children.OfType<SettingsCard>()
                .LastOrDefault(c => c.Visibility == Visibility.Visible);

            // Returning on the same card keeps trimmedSeparator from being overwritten with the
            // false set earlier.
            if (trim == trimmed)
                return;

            // Example: with A, B and C visible, C is trimmed; collapsing C gives C its saved value
            // back, then B's is saved and hidden.
            if (trimmed != null)
            {
                trimmed.IsSeparatorVisible = trimmedSeparator;
            }

            trimmed = trim;
            if (trim != null)
            {
                trimmedSeparator = trim.IsSeparatorVisible;
                trim.IsSeparatorVisible = false;
            }
        }
    }
}
