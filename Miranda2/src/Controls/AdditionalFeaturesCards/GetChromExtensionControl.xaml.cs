/*
 * Shows a card defined entirely in markup; the code-behind only loads it.
 */
using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Controls.AdditionalFeaturesCards;

public sealed partial class GetChromExtensionControl : UserControl
{
    public GetChromExtensionControl()
    {
        InitializeComponent();
    }
}
