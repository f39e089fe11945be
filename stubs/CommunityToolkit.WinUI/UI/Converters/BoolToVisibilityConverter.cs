// Stand-in for the CommunityToolkit.WinUI.UI 7.x package (not served): true shows, false collapses.
using Microsoft.UI.Xaml;

namespace CommunityToolkit.WinUI.UI.Converters;

public class BoolToVisibilityConverter : BoolToObjectConverter
{
    public BoolToVisibilityConverter()
    {
        TrueValue = Visibility.Visible;
        FalseValue = Visibility.Collapsed;
    }
}
