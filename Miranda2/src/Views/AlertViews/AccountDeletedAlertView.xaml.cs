/*
 * Code-behind for a dialog based on ClearContentDialog whose content all comes from its XAML
 * markup; the code sets no text or buttons itself.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;

using Windows.Management.Deployment;
using Windows.UI.ViewManagement;
using Windows.Foundation;
using Windows.Networking.Connectivity;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Shapes;
using Miranda2.Controls;

namespace Miranda2.Views.AlertViews
{
    public sealed partial class AccountDeletedAlertView : ClearContentDialog
    {
        public AccountDeletedAlertView()
        {
            // Builds the elements declared in the paired XAML file, so it must run before anything
            // touches them.
            this.InitializeComponent();
        }
    }
}
