/*
 * Code-behind for a user control whose constructor only loads its XAML-defined content.
 */
using Microsoft.UI.Xaml.Controls;

namespace Miranda2.Controls
{
    public sealed partial class AcrylicPanel : UserControl
    {
        public AcrylicPanel()
        {
            this.InitializeComponent();
        }
    }
}
