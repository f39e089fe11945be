/*
 * Dialog view whose constructor only loads the layout declared in its paired XAML markup.
 */
namespace Miranda2.Views.AlertViews
{
    public sealed partial class ChangeProtocolAlerView : global::Miranda2.Controls.ClearContentDialog
    {
        public ChangeProtocolAlerView()
        {
            InitializeComponent();
        }
    }
}
