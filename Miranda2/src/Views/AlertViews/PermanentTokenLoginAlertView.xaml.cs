/*
 * A ClearContentDialog subclass that adds no behaviour; everything it displays is declared in its
 * paired XAML and loaded once at construction.
 */
using Miranda2.Controls;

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

namespace Miranda2.Views.AlertViews
{
    public sealed partial class PermanentTokenLoginAlertView : ClearContentDialog
    {
        public PermanentTokenLoginAlertView()
        {
            // Builds the XAML-declared element tree here so the dialog's content exists before any
            // caller shows it.
            this.InitializeComponent();
        }
    }
}
