using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// Navigates a frame between pages, each named by the full name of its view model.
    /// </summary>
    public interface INavigationService
    {
        event NavigatedEventHandler Navigated;
        bool CanGoBack { get; }
        Frame Frame { get; set; }
        bool NavigateTo(string pageKey, object parameter = null, bool clearNavigation = false);
        bool GoBack();
    }
}
