/*
 * Code-behind for the LoginOneTimeCodeView page. The page gets its view model from the app's
 * services and lets Enter run the view model's GoNext command. It enables NextButton only while
 * txtUserName holds text, and scales hovered elements through a shared ScaleAnimationHelper.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.ViewModels.LoginViewModels;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Media.Animation;
using System.Windows.Input;
using WinRT;
using Miranda2.Helpers;

namespace Miranda2.Views.LoginViews
{
    public sealed partial class LoginOneTimeCodeView : Page
    {
        public LoginOneTimeCodeViewModel ViewModel { get; }

        private ScaleAnimationHelper ScaleAnimationHelper { get; }

        public LoginOneTimeCodeView()
        {
            this.InitializeComponent();
            // The view model is resolved from the app's service container, not constructed here.
            this.ViewModel = App.GetService<LoginOneTimeCodeViewModel>();
            this.ScaleAnimationHelper = new ScaleAnimationHelper();
        }

        private void UserControl_PreviewKeyDown(object sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Enter)
            {
                // Enter runs GoNext directly with a null parameter, so it does not go through
                // NextButton.
                this.ViewModel.GoNext.Execute(null);
            }
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
        }

        private void element_PointerEntered(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            // Hovering grows the element to 105% of its size.
            this.ScaleAnimationHelper.StartScaleAnimation(sender, 1.05f);
        }

        private void element_PointerExited(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            // Leaving restores scale 1.0, undoing the hover growth.
            this.ScaleAnimationHelper.StartScaleAnimation(sender, 1.0f);
        }

        private void txtUserName_Loaded(object sender, RoutedEventArgs e)
        {
            // Checking on load covers text already present before any TextChanged event fires.
            this.CheckEmailTextNotEmpty();
        }
        private void txtUserName_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.CheckEmailTextNotEmpty();
        }

        private void CheckEmailTextNotEmpty()
        {
            // A length of 0 disables Next, and one character is enough to enable it.
            this.NextButton.IsEnabled = this.txtUserName.Text.Length > 0;
        }
    }
}
