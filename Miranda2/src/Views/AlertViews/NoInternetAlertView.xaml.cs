using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Controls;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace Miranda2.Views.AlertViews
{
    /// <summary>
    /// A no internet alert view.
    /// </summary>
    public sealed partial class NoInternetAlertView : ClearContentDialog
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NoInternetAlertView"/> class.
        /// </summary>
        public NoInternetAlertView()
        {
            InitializeComponent();

            // InitializeComponent must run first, since it creates the Title and Message text
            // blocks set here. These strings are read once, so a later locale change leaves this
            // dialog's text unchanged.
            this.Title.Text = App.CurrentApp.Locale.AlertsNoInternetTitle;
            this.Message.Text = App.CurrentApp.Locale.AlertsNoInternetMessage;
            this.CloseButtonText = App.CurrentApp.Locale.AlertsNoInternetCloseButtonText;
            this.PrimaryButtonText = App.CurrentApp.Locale.AlertsNoInternetPrimaryButtonText;
        }
    }
}
