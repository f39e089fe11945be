using Miranda2.ViewModels;
using System.ComponentModel.Design;
using System.Text.Json;
using Windows.Foundation;
using Windows.Storage.Pickers;
using Infrastructure.Enums;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace Miranda2.Views
{
    public sealed partial class MainPage : Page
    {
        public MainViewModel ViewModel { get; }
        public MainPage()
        {
            ViewModel = App.GetService<MainViewModel>();
            this.InitializeComponent();

            // Give the side pane access to the ViewModel's navigation service
            ViewModel.SidePaneNavigationService.Frame = SidePaneFrame;

            // Subscribe to pane events for blackout handling
            MySplitView.PaneOpening += MySplitView_PaneOpening;
            MySplitView.PaneClosing += MySplitView_PaneClosing;

            this.Loaded += MainPage_Loaded; 
        }

        // The pane can already be open when the page loads (IsPaneOpen comes from the view model),
        // and then no PaneOpening runs: the blackout follows the pane's state here.
        private void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            Blackout.Visibility = MySplitView.IsPaneOpen ? Visibility.Visible : Visibility.Collapsed;
            Blackout.Opacity = MySplitView.IsPaneOpen ? 1 : 0;
        }

        // Called when the pane is *opening*
        private void MySplitView_PaneOpening(SplitView sender, object args)
        {
            // Blackout must become visible before the fade starts, since a collapsed element shows
            // no animation and takes no taps.
            Blackout.Visibility = Visibility.Visible;

            // Play fade animation
            var sb = Resources["FadeInStoryboard"] as Microsoft.UI.Xaml.Media.Animation.Storyboard;
            sb?.Begin();
        }

        // Called when the pane is *closing*
        private void MySplitView_PaneClosing(SplitView sender, SplitViewPaneClosingEventArgs args)
        {
            // Play fade animation
            var sb = Resources["FadeOutStoryboard"] as Microsoft.UI.Xaml.Media.Animation.Storyboard;

            sb?.Begin();
            // Hide the layer after animation completes
            if (sb != null)
            {
                // Each close adds another Completed handler to the same storyboard resource, so
                // the handlers pile up and all of them run when it finishes. Blackout stays
                // visible while it fades, so taps on it still reach ClosePaneCommand.
                sb.Completed += (s, e) =>
                {
                    Blackout.Visibility = Visibility.Collapsed;
                };
            }
        }

        private void element_PointerEntered(object sender, PointerRoutedEventArgs e)
        {
            // PowerGlyph and BigButtonBackground sit in a separate grid with hit testing off, so
            // only BigButton gets pointer events and these handlers set their opacity by hand.
            PowerGlyph.Opacity = 0.8;
            BigButtonBackground.Opacity = 0.7; // hover opacity
        }

        private void element_PointerExited(object sender, PointerRoutedEventArgs e)
        {
            PowerGlyph.Opacity = 1;
            BigButtonBackground.Opacity = 1;
        }

        private void BigButton_PointerPressed(object sender, PointerRoutedEventArgs e)
        {
            PowerGlyph.Opacity = 0.5;
            BigButtonBackground.Opacity = 0.5; // pressed opacity
        }

        private void BigButton_PointerReleased(object sender, PointerRoutedEventArgs e)
        {
            // Release puts back the hover values, because the pointer is still over the button.
            PowerGlyph.Opacity = 0.8;
            BigButtonBackground.Opacity = 0.7;  // back to hover
        }
    }
}
