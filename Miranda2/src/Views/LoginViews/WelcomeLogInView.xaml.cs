/*
 * Code-behind for a page that gets its view model from the app's service container and briefly
 * enlarges hovered elements.
 */
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Miranda2.Helpers;
using Miranda2.ViewModels.LoginViewModels;

namespace Miranda2.Views.LoginViews;

public sealed partial class WelcomeLogInView : Page
{
    public WelcomeLogInViewModel ViewModel { get; }
    private ScaleAnimationHelper ScaleAnimationHelper { get; }
    public WelcomeLogInView()
    {
        this.InitializeComponent();
        // The cast throws InvalidCastException if the registered IWelcomeLogInViewModel is a
        // different implementation.
        ViewModel = (WelcomeLogInViewModel)App.GetService<IWelcomeLogInViewModel>();
        ScaleAnimationHelper = new();
    }

    private void element_PointerEntered(object sender, PointerRoutedEventArgs e)
    {
        // Grows the hovered element to 1.05 scale, 5% larger; the exit handler returns it to 1.0.
        ScaleAnimationHelper.StartScaleAnimation(sender, 1.05f);
    }

    private void element_PointerExited(object sender, PointerRoutedEventArgs e)
    {
        ScaleAnimationHelper.StartScaleAnimation(sender, 1.0f);
    }
}
