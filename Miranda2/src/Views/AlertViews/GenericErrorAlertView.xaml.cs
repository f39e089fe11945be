/*
 * Dialog view; its constructor only loads the layout declared in the matching XAML markup.
 */
namespace Miranda2.Views.AlertViews
{
    public sealed partial class GenericErrorAlertView : global::Miranda2.Controls.ClearContentDialog
    {
        public GenericErrorAlertView()
        {
            InitializeComponent();
        }
    }
}
