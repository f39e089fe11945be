/*
 * Settings page bound to a view model from the app's services; favicons that fail to load are
 * hidden.
 */
namespace Miranda2.Views.SettingsViews
{
    public sealed partial class SplitTunnelPage : global::Microsoft.UI.Xaml.Controls.Page
    {
        public Miranda2.ViewModels.SettingsViewModels.SplitTunnelViewModel ViewModel { get; }

        public SplitTunnelPage()
        {
            // Set before InitializeComponent so XAML bindings find a ViewModel already assigned.
            ViewModel = App.GetService<Miranda2.ViewModels.SettingsViewModels.SplitTunnelViewModel>();
            this.InitializeComponent();
        }

        private void Favicon_ImageFailed(object sender, global::Microsoft.UI.Xaml.ExceptionRoutedEventArgs e)
        {
            if (sender is global::Microsoft.UI.Xaml.Controls.Image image)
            {
                // Collapsed, so a failed image takes no layout space.
                image.Visibility = global::Microsoft.UI.Xaml.Visibility.Collapsed;
            }
        }
    }
}
