/*
 * A dialog built on ClearContentDialog with no logic of its own; all of its content and layout
 * come from its paired XAML markup.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;

using Miranda2.Controls;

namespace Miranda2.Views.AlertViews
{
    public sealed partial class PaymentSucceededAlertView : ClearContentDialog
    {
        public PaymentSucceededAlertView()
        {
            // Loads that markup; without this call the dialog has no content and any named
            // elements in the XAML stay null.
            this.InitializeComponent();
        }
    }
}
