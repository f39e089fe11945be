/*
 * Crossfades two markup layers, connectedIndicator and disconnectedIndicator, from two bool
 * dependency properties. Setting either property to true makes its own layer opaque and the other
 * transparent. Setting a property to false does nothing, so the most recent true decides which
 * layer shows. Both properties default to false, so the layers keep their markup opacity until a
 * true value arrives.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Controls.ConnectionIndicationControls;

public sealed partial class MainButtonBackgroundAnimationIndicator : UserControl
{
    public static readonly DependencyProperty IsConnectedProperty = DependencyProperty.Register(
        "IsConnected",
        typeof(bool),
        typeof(MainButtonBackgroundAnimationIndicator),
        new PropertyMetadata(false, ChangeStatusToConnected));

    public static readonly DependencyProperty IsDisconnectedProperty = DependencyProperty.Register(
        "IsDisconnected",
        typeof(bool),
        typeof(MainButtonBackgroundAnimationIndicator),
        new PropertyMetadata(false, ChangeStatusToDisconnected));

    public MainButtonBackgroundAnimationIndicator()
    {
        InitializeComponent();
    }

    public bool IsConnected
    {
        get => (bool)GetValue(IsConnectedProperty);
        set => SetValue(IsConnectedProperty, value);
    }

    /// <summary>
    /// A false value or one that is not a bool leaves both layers untouched. The callback only
    /// fires when the value changes, so a second true in a row reapplies nothing.
    /// </summary>
    private static void ChangeStatusToConnected(DependencyObject source, DependencyPropertyChangedEventArgs e)
    {
        if (source != null && e != null)
        {
            var eValue = e.NewValue as bool?;

            if (source is MainButtonBackgroundAnimationIndicator control)
                if (eValue.HasValue && eValue.Value)
                {
                    control.connectedIndicator.Opacity = 1;
                    control.disconnectedIndicator.Opacity = 0;
                }
        }
    }

    public bool IsDisconnected
    {
        get => (bool)GetValue(IsDisconnectedProperty);
        set => SetValue(IsDisconnectedProperty, value);
    }

    /// <summary>
    /// This mirrors the connected callback: true shows the disconnected layer and hides the
    /// connected one.
    /// </summary>
    private static void ChangeStatusToDisconnected(DependencyObject source, DependencyPropertyChangedEventArgs e)
    {
        if (source != null && e != null)
        {
            var eValue = e.NewValue as bool?;

            if (source is MainButtonBackgroundAnimationIndicator control)
                if (eValue.HasValue && eValue.Value)
                {
                    control.disconnectedIndicator.Opacity = 1;
                    control.connectedIndicator.Opacity = 0;
                }
        }
    }
}
