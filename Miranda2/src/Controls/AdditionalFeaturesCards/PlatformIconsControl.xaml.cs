using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Controls.AdditionalFeaturesCards;

public sealed partial class PlatformIconsControl : UserControl
{
    /// <summary>
    /// Lists the platforms the account can be used on, with the same device images as the devices
    /// page.
    /// </summary>
    public PlatformIconsControl()
    {
        InitializeComponent();
    }
}
