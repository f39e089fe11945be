/*
 * Lays out one settings row from its template: a header, an optional description, the content and
 * a separator line. Description, IsSeparatorVisible and ContentAlignment have change callbacks
 * that run Update, which finds the named template parts and sets their visibility or grid column;
 * Header and ContentPadding have no callback here. Update can run before the template exists, when
 * each part lookup yields nothing and is skipped, so OnApplyTemplate runs it again to bring the
 * parts in line with values set earlier.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Shapes;

namespace Miranda2.Controls
{
    public sealed partial class SettingsCard : ContentControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(
            nameof(Header),
            typeof(string),
            typeof(SettingsCard),
            new(string.Empty));

        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register(
            nameof(Description),
            typeof(string),
            typeof(SettingsCard),
            new(string.Empty, (d, _) =>
            {
                ((SettingsCard)d).Update();
            }));

        /// <summary>
        /// Uniform 16 on every side unless set.
        /// </summary>
        public static readonly DependencyProperty ContentPaddingProperty = DependencyProperty.Register(
            nameof(ContentPadding),
            typeof(Thickness),
            typeof(SettingsCard),
            new(new Thickness(16)));

        /// <summary>
        /// Defaults to true; SettingsGroup turns it off on its last visible card and later puts the
        /// saved value back.
        /// </summary>
        public static readonly DependencyProperty IsSeparatorVisibleProperty = DependencyProperty.Register(
            nameof(IsSeparatorVisible),
            typeof(bool),
            typeof(SettingsCard),
            new(true, (d, _) =>
            {
                ((SettingsCard)d).Update();
            }));

        /// <summary>
        /// Left puts the content in the header's column, for a card that shows only its content.
        /// </summary>
        public static readonly DependencyProperty ContentAlignmentProperty = DependencyProperty.Register(
            nameof(ContentAlignment),
            typeof(HorizontalAlignment),
            typeof(SettingsCard),
            new(HorizontalAlignment.Right, (d, _) =>
            {
                ((SettingsCard)d).Update();
            }));

        public SettingsCard()
        {
            this.InitializeComponent();
        }


        public string Header
        {
            get => (string)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public string Description
        {
            get => (string)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        public Thickness ContentPadding
        {
            get => (Thickness)GetValue(ContentPaddingProperty);
            set => SetValue(ContentPaddingProperty, value);
        }

        public bool IsSeparatorVisible
        {
            get => (bool)GetValue(IsSeparatorVisibleProperty);
            set => SetValue(IsSeparatorVisibleProperty, value);
        }

        public HorizontalAlignment ContentAlignment
        {
            get => (HorizontalAlignment)GetValue(ContentAlignmentProperty);
            set => SetValue(ContentAlignmentProperty, value);
        }


        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            Update();
        }

        /// <summary>
        /// Reads all three current property values each time, not just the changed one, so every
        /// callback can share this method and any call brings every part up to date.
        /// </summary>
        private void Update()
        {
            if (GetTemplateChild("DescriptionText") is TextBlock descriptionText)
            {
                // A null or empty description collapses the text so it takes no room in the row.
                descriptionText.Visibility = string.IsNullOrEmpty(Description)
                    ? Microsoft.UI.Xaml.Visibility.Collapsed
                    : Microsoft.UI.Xaml.Visibility.Visible;
            }

            if (GetTemplateChild("Separator") is Rectangle separator)
            {
                separator.Visibility = IsSeparatorVisible
                    ? Microsoft.UI.Xaml.Visibility.Visible
                    : Microsoft.UI.Xaml.Visibility.Collapsed;
            }

            if (GetTemplateChild("ContentPresenter") is ContentPresenter contentPresenter)
            {
                // Left uses column 0; Right, Center and Stretch all use column 1.
                Grid.SetColumn(contentPresenter, ContentAlignment == HorizontalAlignment.Left ? 0 : 1);
            }
        }

    }
}
