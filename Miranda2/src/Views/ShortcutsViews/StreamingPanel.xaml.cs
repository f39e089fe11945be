/*
 * Page whose view model comes from the app's service container, resolved before the XAML markup is
 * loaded.
 */
#nullable enable
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.ViewModels.SidePanelViewModels;

namespace Miranda2.Views.ShortcutsViews
{
    /// <summary>
    /// StreamingPanel UI page (codebehind).
    /// </summary>
    public sealed partial class StreamingPanel : Page
    {
        public StreamingViewModel ViewModel { get; }

        public StreamingPanel()
        {
            // Set before InitializeComponent, because the getter-only property sends no change
            // notice, so bindings made there must see it already assigned.
            ViewModel = App.GetService<StreamingViewModel>();
            InitializeComponent();
        }
    }
}
