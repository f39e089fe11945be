using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Controls;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace Miranda2.Views.AlertViews
{
    /// <summary>
    /// A otcExpired alert view.
    /// </summary>
    public sealed partial class OtcExpiredAlertView : ClearContentDialog
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OtcExpiredAlertView"/> class.
        /// </summary>
        public OtcExpiredAlertView()
        {
            // Title, message and both button texts come from OneWay x:Bind expressions in the
            // XAML, which start working only after InitializeComponent.
            InitializeComponent();
        }
    }
}
