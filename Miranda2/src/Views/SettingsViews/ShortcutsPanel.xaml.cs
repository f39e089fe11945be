using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Views.SettingsViews;

/// <summary>
/// The settings pane that lists the keyboard shortcuts the shell handles (ShellPageV3's KeyDown).
/// </summary>
public sealed partial class ShortcutsPanel : UserControl
{
    /// <summary>
    /// Raised by the close button; the settings page closes the pane.
    /// </summary>
    public event EventHandler CloseRequested;

    public ShortcutsPanel()
    {
        this.InitializeComponent();
    }

    private void CloseClick(object sender, RoutedEventArgs e)
    {
        CloseRequested?.Invoke(this, EventArgs.Empty);
    }
}
