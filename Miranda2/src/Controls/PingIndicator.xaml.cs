/*
 * Shows a ping time as text plus a colour-coded visual state. Setting PingValue writes
 * StringValue, a dependency property that starts as "-", from the number and a localized
 * milliseconds label, then picks a state. Loaded applies the state for the current value once
 * more. The value -1 stands for loading and int.MaxValue for an error.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace Miranda2.Controls
{
    public sealed partial class PingIndicator : UserControl
    {
        public static readonly DependencyProperty StringValueProperty = DependencyProperty.Register("StringValue", typeof(string), typeof(PingIndicator), new PropertyMetadata("-"));
        private int pingValue = 0;

        public PingIndicator()
        {
            this.InitializeComponent();
            this.Loaded += PingIndicator_Loaded;
        }

        private void PingIndicator_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateVisualState();
        }

        /// <summary>
        /// Ranges map to states: 0–149 GoodPing, 150–299 ModeratePing, 300 up to int.MaxValue−1
        /// BadPing, -1 LoadingPing, int.MaxValue ErrorPing; for example 200 goes to ModeratePing.
        /// Other negative values match no branch and leave the state as it was.
        /// </summary>
        private void UpdateVisualState()
        {
            if (PingValue >= 0 && PingValue < 150)
            {
                VisualStateManager.GoToState(this, "GoodPing", true);
            }
            else if (PingValue >= 150 && PingValue < 300)
            {
                VisualStateManager.GoToState(this, "ModeratePing", true);
            }
            else if (PingValue >= 300 && PingValue < int.MaxValue)
            {
                VisualStateManager.GoToState(this, "BadPing", true);
            }
            else if (PingValue == -1)
            {
                VisualStateManager.GoToState(this, "LoadingPing", true);
            }
            else if (PingValue == int.MaxValue)
            {
                VisualStateManager.GoToState(this, "ErrorPing", true);
            }
        }

        public int PingValue
        {
            get => pingValue;
            set
            {
                // Repeating the current value skips both steps; since the field starts at 0, a
                // first assignment of 0 leaves the text at "-".
                if (pingValue != value)
                {
                    pingValue = value;
                    this.StringValue = pingValue != int.MaxValue ? $"{pingValue} {App.CurrentApp.Locale.CountryPickerV2PingMs}" : "-";

                    UpdateVisualState();
                }
            }
        }

        public string StringValue
        {
            get => (string)GetValue(StringValueProperty);
            set => SetValue(StringValueProperty, value);
        }
    }
}
