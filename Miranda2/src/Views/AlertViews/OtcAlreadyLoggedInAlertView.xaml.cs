using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Controls;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace Miranda2.Views.AlertViews
{
    /// <summary>
    /// A otcAlreadyLoggedIn alert view.
    /// </summary>
    public sealed partial class OtcAlreadyLoggedInAlertView : ClearContentDialog
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OtcAlreadyLoggedInAlertView"/> class.
        /// </summary>
        public OtcAlreadyLoggedInAlertView()
        {
            // The title, message and primary button text are bound in XAML with x:Bind OneWay,
            // which only takes effect once InitializeComponent has run.
            InitializeComponent();
        }
    }
}
