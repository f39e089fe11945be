/*
 * Code-behind for a ClearContentDialog that shows one of two sets of texts, chosen by one flag
 * passed to the constructor, with every string read from the app's current locale.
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
using Miranda2.Controls;

namespace Miranda2.Views.AlertViews
{
    public sealed partial class AppVersionDeprecatedAlertView : ClearContentDialog
    {
        public AppVersionDeprecatedAlertView(bool isObsolete)
        {
            // Title and Message are elements from the XAML markup, so this must run before the
            // text assignments below.
            this.InitializeComponent();

            // With isObsolete true, each of the four texts takes the Obsolete variant of its
            // locale string; with false, it takes the plain variant.
            Title.Text = isObsolete ? App.CurrentApp.Locale.ApiAvailabilityMessageObsolete : App.CurrentApp.Locale.ApiAvailabilityMessage;
            Message.Text = isObsolete ? App.CurrentApp.Locale.ApiAvailabilityDescriptionObsolete : App.CurrentApp.Locale.ApiAvailabilityDescription;
            // The OK text becomes the close button's label, and the Update text below becomes the
            // primary button's label.
            CloseButtonText = isObsolete ? App.CurrentApp.Locale.ApiAvailabilityOkButtonTextObsolete : App.CurrentApp.Locale.ApiAvailabilityOkButtonText;
            PrimaryButtonText = isObsolete ? App.CurrentApp.Locale.ApiAvailabilityUpdateButtonTextObsolete : App.CurrentApp.Locale.ApiAvailabilityUpdateButtonText;
        }
    }
}
