using Microsoft.UI.Xaml.Controls;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// Navigates the side pane's frame between panels, each named by the full name of its view
    /// model.
    /// </summary>
    public interface ISidePaneNavigationService
    {
        Frame Frame { get; set; }
        bool NavigateTo(string pageKey, object parameter = null, bool clearNavigation = false);
        bool GoBack();
    }
}
