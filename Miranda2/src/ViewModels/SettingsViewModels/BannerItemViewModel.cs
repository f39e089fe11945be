using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace Miranda2.ViewModels.SettingsViewModels
{
    /// <summary>
    /// ViewModel for promo/information banner in settings.
    /// </summary>
    public class BannerItemViewModel : ObservableRecipient
    {
        /// <summary>
        /// Every string argument except isDiia is required and throws ArgumentNullException on
        /// null; an empty description is allowed and just hides the text.
        /// </summary>
        public BannerItemViewModel(string title, string description, string cta, string icon, Action commandAction, bool isDiia = false)
        {
            Title = title ?? throw new ArgumentNullException(nameof(title));
            Description = description ?? throw new ArgumentNullException(nameof(description));
            // Computed once here, since Description is read-only after construction.
            IsDescriptionVisible = !string.IsNullOrEmpty(Description);
            Cta = cta ?? throw new ArgumentNullException(nameof(cta));
            Icon = icon ?? throw new ArgumentNullException(nameof(icon));
            IsDiia = isDiia;
            // commandAction is passed straight to RelayCommand, so clicking the banner runs it on
            // whatever thread raises the command.
            BannerCommand = new RelayCommand(commandAction);
        }

        /// <summary>
        /// Defines action what should be done if it's clicked on the banner.
        /// </summary>
        public ICommand BannerCommand { get; }

        /// <summary>
        /// Title of the message. H4 heading style.
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// Description of the message. Body text description.
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Post fix of the message. It's a link in standard banner.
        /// Button in Diia branding
        /// </summary>
        public string Cta { get; }

        /// <summary>
        /// Icon of the message.
        /// </summary>
        public string Icon { get; }

        /// <summary>
        /// Flag to indicate if description should be shown
        /// </summary>
        public bool IsDescriptionVisible { get; }

        /// <summary>
        /// Flag to indicate if banner is Diia Branding or standard one;
        /// It changes title typography; 
        /// Changes CTA appearance to Button;
        /// Adds image to the header  
        /// </summary>
        public bool IsDiia { get; }

        /// <summary>
        /// Flag to indicate if image of flag is visible in header.
        /// </summary>
        public bool IsFlagVisible => IsDiia;

        /// <summary>
        /// Letter spacing for CTA
        /// </summary>
        public int CtaCharacterSpacing => IsDiia ? 20 : 0;

        /// <summary>
        /// CTA Background.
        /// </summary>
        public Brush CtaBackground => Resource<Brush>("ColorBasicsWhiteBrush", "ClearButtonRadiantBrush");

        /// <summary>
        /// CTA Foreground.
        /// </summary>
        public Brush CtaForeground => Resource<Brush>("ClearDiiaCtaForegroundBrush", "ColorBasicsWhiteBrush");

        /// <summary>
        /// Title Style.
        /// </summary>
        public Style TitleStyle => Resource<Style>("BannerTitleStyle", "SettingsCardHeaderStyle");

        /// <summary>
        /// Description Style.
        /// </summary>
        public Style DescriptionStyle => Resource<Style>("BannerDescriptionStyle", "SettingsCardDescriptionStyle");

        /// <summary>
        /// Find the banner resource based on the branding.
        /// </summary>
        private T Resource<T>(string diiaKey, string defaultKey)
        {
            // The key must exist in the application resources, or the cast or lookup fails when
            // the binding reads the property. Each getter reads the resource again, and since
            // IsDiia never changes, every getter always returns the same key's value.
            return (T)Application.Current.Resources[IsDiia ? diiaKey : defaultKey];
        }
    }
}
