/*
 * Hosts a dashboard whose split-view side pane navigates through the view model's service, and
 * dims the page with an overlay while the pane is open. Opening shows the overlay and fades it in;
 * closing fades it out, then collapses it.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Miranda2.ViewModels.Dashboard;
using Utils;

namespace Miranda2.Views.Dashboard
{
    public sealed partial class DashboardPage : Page
    {
        public DashboardViewModel ViewModel { get; }
        public DashboardPage()
        {
            ViewModel = App.GetService<DashboardViewModel>();
            this.InitializeComponent();
            // SidePaneFrame exists only after InitializeComponent, so the frame is handed over
            // here.
            ViewModel.SidePaneNavigationService.Frame = SidePaneFrame;
            DashboardSplitView.PaneOpening += DashboardSplitViewPaneOpening;
            DashboardSplitView.PaneClosing += DashboardSplitViewPaneClosing;
        }

        private void DashboardSplitViewPaneOpening(object sender, object e)
        {
            // The overlay is made visible first so the fade-in has something to show.
            Blackout.Visibility = Visibility.Visible;
            var fadeInStoryboard = Resources["FadeInStoryboard"] as Storyboard;
            fadeInStoryboard?.Begin();

        }

        private void DashboardSplitViewPaneClosing(object sender, object e)
        {
            var fadeOutStoryboard = Resources["FadeOutStoryboard"] as Storyboard;
            if (fadeOutStoryboard != null)
            {
                fadeOutStoryboard.Begin();
                // The overlay is collapsed only when the fade-out finishes, so the fade stays
                // visible until then.
                fadeOutStoryboard.Completed += (s, args) =>
                {
                    Blackout.Visibility = Visibility.Collapsed;
                };
            }
        }
    }
}
