namespace Miranda2.Controls
{
    public sealed partial class CrownBadge : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// CrownBadge
        /// </summary>
        public CrownBadge()
        {
            this.InitializeComponent();
        }
    }
}
