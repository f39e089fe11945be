/*
 * View models implementing this receive the navigation parameter on arrival and are notified on
 * leaving.
 */
namespace Miranda2.Contracts.ViewModels;

public interface INavigationAware
{
    void OnNavigatedTo(object parameter);

    void OnNavigatedFrom();
}
