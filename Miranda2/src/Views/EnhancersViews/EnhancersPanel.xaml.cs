/*
 * WinUI page that resolves its view model from the app's services when constructed.
 */
using Microsoft.UI.Xaml.Controls;
using Miranda2.ViewModels;

namespace Miranda2.Views.EnhancersViews
{
    public sealed partial class EnhancersPanel : Page
    {
        public EnhancersViewModel ViewModel { get; }

        public EnhancersPanel()
        {
            // Assigned before InitializeComponent, so the view model already exists when the
            // page's markup loads.
            ViewModel = App.GetService<EnhancersViewModel>();
            InitializeComponent();
        }
    }
}
