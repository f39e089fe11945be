/*
 * Code-behind for a XAML control whose constructor only loads its markup.
 */
using Microsoft.UI.Xaml;

namespace Miranda2.Controls.ConnectionIndicationControls
{
    public sealed partial class ActiveDotIndicator
    {
        public ActiveDotIndicator()
        {
            InitializeComponent();
        }
    }
}
