using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Controls.AdditionalFeaturesCards;

public sealed partial class SplitTunnelControl : UserControl
{
    /// <summary>
    /// Card content with an empty layout; the card's title, text and button carry the feature.
    /// </summary>
    public SplitTunnelControl()
    {
        InitializeComponent();
    }
}
