/*
 * Shows one of four connection indicator visuals and a formatted elapsed-time string. Setting
 * IsConnected, IsConnecting, IsDisconnected or TimeElapsedData fires a property-changed callback
 * that calls ApplyState. ApplyState passes the three flags and the elapsed time to
 * ConnectionIndicatorStateResolver, then sets one matching indicator to full opacity and the
 * others to zero. Elapsed-time changes also rewrite the TimeElapsed text before the state is
 * resolved again.
 */
using global::System;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls;

namespace Miranda2.Controls.ConnectionIndicationControls
{
    public sealed partial class ConnectionIndicatorV3 : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Holds the last state applied; starting at -1 rather than the default 0 keeps the first
        /// ApplyState call from being skipped when the resolved state's value is 0.
        /// </summary>
        private ConnectionIndicatorState appliedState = (ConnectionIndicatorState)(-1);
    public ConnectionIndicatorV3()
    {
      this.InitializeComponent();
      // Replaces the registered default "Unknown" so the text reads as a zero timer until elapsed
      // data arrives.
      this.TimeElapsed = "00:00";
    }

    public TimeSpan TimeElapsedData
    {
      get
      {
        // A stored value that is not a TimeSpan, such as a null, reads as TimeSpan.Zero.
        return this.GetValue(ConnectionIndicatorV3.TimeElapsedDataProperty) is TimeSpan timeElapsedData ? timeElapsedData : TimeSpan.Zero;
      }
      set
      {
        this.SetValue(ConnectionIndicatorV3.TimeElapsedDataProperty, value);
      }
    }

    private static void ChangeTimeElapsedData(
      DependencyObject source,
      DependencyPropertyChangedEventArgs e)
    {
      if (!(source is ConnectionIndicatorV3 indicator))
        return;
      if (e?.NewValue is not TimeSpan timeSpan)
        return;
      // The hours part appears only when nonzero: 1:05:09 gives "01:05:09" and 0:03:07 gives
      // "03:07". Days are not shown, so 1 day 2 hours formats with hours "02".
      indicator.TimeElapsed = (timeSpan.Hours != 0 ? timeSpan.ToString("hh\\:") : "") + timeSpan.ToString("mm\\:ss");
      // The resolver takes the elapsed time as input, so a time change alone can move the
      // indicator to another state.
      indicator.ApplyState();
    }

    private void ApplyState()
    {
      ConnectionIndicatorState target = ConnectionIndicatorStateResolver.Resolve(this.IsFlagSet(ConnectionIndicatorV3.IsConnectedProperty), this.IsFlagSet(ConnectionIndicatorV3.IsConnectingProperty), this.IsFlagSet(ConnectionIndicatorV3.IsDisconnectedProperty), this.TimeElapsedData);
      // An unchanged state returns early, so opacities are not rewritten and nothing is logged on
      // every timer tick.
      if (target == this.appliedState)
        return;
      this.appliedState = target;
      // At most one indicator ends up visible; a state outside these four hides all of them.
      this.justConnectedIndicator.Opacity = target == ConnectionIndicatorState.JustConnected ? 1.0 : 0.0;
      this.connectedIndicator.Opacity = target == ConnectionIndicatorState.Timer ? 1.0 : 0.0;
      this.connectingIndicator.Opacity = target == ConnectionIndicatorState.Connecting ? 1.0 : 0.0;
      this.disconnectedIndicator.Opacity = target == ConnectionIndicatorState.Disconnected ? 1.0 : 0.0;
      global::Utils.Logger.Log($"[Bug1] indicator state applied: {target} t={DateTime.Now:HH:mm:ss.fff}");
    }

    /// <summary>
    /// A null or non-bool value counts as false.
    /// </summary>
    private bool IsFlagSet(DependencyProperty property) => this.GetValue(property) is bool flag && flag;

    /// <summary>
    /// Any change to the three connection flags re-resolves the state.
    /// </summary>
    private static void ChangeStatus(
      DependencyObject source,
      DependencyPropertyChangedEventArgs e)
    {
      (source as ConnectionIndicatorV3)?.ApplyState();
    }

    public static readonly DependencyProperty TimeElapsedDataProperty = DependencyProperty.Register("TimeElapsedData", typeof (TimeSpan), typeof (ConnectionIndicatorV3), new PropertyMetadata(null, new PropertyChangedCallback(ChangeTimeElapsedData)));

    public string TimeElapsed
    {
      get
      {
        return (string)this.GetValue(ConnectionIndicatorV3.TimeElapsedProperty);
      }
      set
      {
        this.SetValue(ConnectionIndicatorV3.TimeElapsedProperty, value);
      }
    }

    public static readonly DependencyProperty TimeElapsedProperty = DependencyProperty.Register("TimeElapsed", typeof (string), typeof (ConnectionIndicatorV3), new PropertyMetadata("Unknown"));

    public static readonly DependencyProperty IsConnectedProperty = DependencyProperty.Register("IsConnected", typeof (bool), typeof (ConnectionIndicatorV3), new PropertyMetadata(null, new PropertyChangedCallback(ChangeStatus)));

    public static readonly DependencyProperty IsDisconnectedProperty = DependencyProperty.Register("IsDisconnected", typeof (bool), typeof (ConnectionIndicatorV3), new PropertyMetadata(null, new PropertyChangedCallback(ChangeStatus)));

    public static readonly DependencyProperty IsConnectingProperty = DependencyProperty.Register("IsConnecting", typeof (bool), typeof (ConnectionIndicatorV3), new PropertyMetadata(null, new PropertyChangedCallback(ChangeStatus)));

    /// <summary>
    /// Reads through IsFlagSet, so an unset value returns false instead of failing a cast.
    /// </summary>
    public bool IsConnected
    {
      get
      {
        return this.IsFlagSet(ConnectionIndicatorV3.IsConnectedProperty);
      }
      set
      {
        this.SetValue(ConnectionIndicatorV3.IsConnectedProperty, value);
      }
    }

    public bool IsDisconnected
    {
      get
      {
        return this.IsFlagSet(ConnectionIndicatorV3.IsDisconnectedProperty);
      }
      set
      {
        this.SetValue(ConnectionIndicatorV3.IsDisconnectedProperty, value);
      }
    }

    public bool IsConnecting
    {
      get
      {
        return this.IsFlagSet(ConnectionIndicatorV3.IsConnectingProperty);
      }
      set
      {
        this.SetValue(ConnectionIndicatorV3.IsConnectingProperty, value);
      }
    }
    }
}
