using Miranda2.ViewModels;

namespace Miranda2.Views
{
    public sealed partial class AdditionalFeaturesPage : 
        global::Microsoft.UI.Xaml.Controls.Page
    {
        public global::Miranda2.ViewModels.AdditionalFeaturesViewModel ViewModel { get; }

        private Miranda2.Helpers.ScaleAnimationHelper ScaleAnimationHelper { get; }
        public AdditionalFeaturesPage()
        {
            ViewModel = App.GetService<AdditionalFeaturesViewModel>();
            InitializeComponent();
            ScaleAnimationHelper = new Miranda2.Helpers.ScaleAnimationHelper();
            this.ViewModel.SidePaneNavigationService.Frame = SidePaneFrame;
            AddtionaFeaturesSplitView.PaneOpening += AddtionaFeaturesSplitViewPaneOpening;
            AddtionaFeaturesSplitView.PaneClosing += AddtionaFeaturesSplitViewPaneClosing;
        }

        private void CardButtonPointerEntered(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            ScaleAnimationHelper.StartScaleAnimation(sender, 1.05f);
        }

        private void CardButtonPointerExited(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            ScaleAnimationHelper.StartScaleAnimation(sender, 1f);
        }
        private void AddtionaFeaturesSplitViewPaneOpening(object sender, object e)
        {
            Blackout.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
            (Resources["FadeInStoryboard"] as Microsoft.UI.Xaml.Media.Animation.Storyboard)?.Begin();
        }

        private void AddtionaFeaturesSplitViewPaneClosing(object sender, object e)
        {
            var fadeOut = Resources["FadeOutStoryboard"] as Microsoft.UI.Xaml.Media.Animation.Storyboard;

            if (fadeOut != null)
            {
                fadeOut.Begin();
                fadeOut.Completed += (s, args) =>
                {
                    Blackout.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                };
            }
        }
    }
}
