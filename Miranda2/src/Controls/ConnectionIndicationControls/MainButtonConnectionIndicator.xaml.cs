/*
 * Drives three independent indicator layers from three bool dependency properties. Each property
 * sets its own layer's opacity to 1 when true and 0 otherwise, and leaves the other layers alone.
 * The connecting property also starts the rotation storyboard on true and stops it on false.
 * Because the layers are independent, the bindings have to keep the three flags consistent for
 * only one layer to show.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Controls.ConnectionIndicationControls;

public sealed partial class MainButtonConnectionIndicator : UserControl
{
    public static readonly DependencyProperty IsConnectedProperty = DependencyProperty.Register(
        "IsConnected",
        typeof(bool),
        typeof(MainButtonConnectionIndicator),
        new PropertyMetadata(false, ChangeStatusToConnected));

    public static readonly DependencyProperty IsDisconnectedProperty = DependencyProperty.Register(
        "IsDisconnected",
        typeof(bool),
        typeof(MainButtonConnectionIndicator),
        // Null, not false: the first bound false must still run the callback, which hides the
        // disconnected layer that the markup shows.
        new PropertyMetadata(null!, ChangeStatusToDisconnected));

    /// <summary>
    /// With a default of false, a first bound false raises no callback. The connecting layer then
    /// keeps its markup opacity and the storyboard stays idle until true arrives.
    /// </summary>
    public static readonly DependencyProperty IsConnectingProperty = DependencyProperty.Register(
        "IsConnecting",
        typeof(bool),
        typeof(MainButtonConnectionIndicator),
        new PropertyMetadata(false, ChangeStatusToConnecting));

    public MainButtonConnectionIndicator()
    {
        InitializeComponent();
    }

    public bool IsConnected
    {
        get => (bool)GetValue(IsConnectedProperty);
        set => SetValue(IsConnectedProperty, value);
    }

    /// <summary>
    /// Any value other than true, including null, hides the connected layer.
    /// </summary>
    private static void ChangeStatusToConnected(DependencyObject source, DependencyPropertyChangedEventArgs e)
    {
        if (source != null && e != null)
        {
            var eValue = e.NewValue as bool?;

            if (source is MainButtonConnectionIndicator control)
                control.connectedIndicator.Opacity = eValue.HasValue && eValue.Value ? 1d : 0d;
        }
    }

    public bool IsDisconnected
    {
        // A plain cast would throw while the stored value is still the null default. This pattern
        // reads that case as false.
        get => GetValue(IsDisconnectedProperty) is bool isDisconnected && isDisconnected;
        set => SetValue(IsDisconnectedProperty, value);
    }

    private static void ChangeStatusToDisconnected(DependencyObject source, DependencyPropertyChangedEventArgs e)
    {
        if (source != null && e != null)
        {
            var eValue = e.NewValue as bool?;

            if (source is MainButtonConnectionIndicator control)
                control.disconnectedIndicator.Opacity = eValue.HasValue && eValue.Value ? 1d : 0d;
        }
    }

    public bool IsConnecting
    {
        get => (bool)GetValue(IsConnectingProperty);
        set => SetValue(IsConnectingProperty, value);
    }

    /// <summary>
    /// Opacity and storyboard change together, so the layer never stays hidden while spinning. Stop
    /// returns the animated values to their start, so the next Begin runs the rotation from the
    /// beginning.
    /// </summary>
    private static void ChangeStatusToConnecting(DependencyObject source, DependencyPropertyChangedEventArgs e)
    {
        if (source != null && e != null)
        {
            var eValue = e.NewValue as bool?;

            if (source is MainButtonConnectionIndicator control)
                if (eValue.HasValue && eValue.Value)
                {
                    control.connectingIndicator.Opacity = 1d;
                    control.RotateStoryboard.Begin();
                }
                else
                {
                    control.connectingIndicator.Opacity = 0d;
                    control.RotateStoryboard.Stop();
                }
        }
    }
}
