/*
 * Side-panel view model for the countries list. It exposes the shared MainViewModel for binding
 * and offers a command that switches the side pane to the streaming page with no parameter. Its
 * navigation hooks are empty, so arriving or leaving keeps no state.
 */
using System.Windows.Input;
using Elrator.Apps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure.Interfaces;
using Microsoft.Extensions.Hosting;
using Miranda2.Contracts.ViewModels;

namespace Miranda2.ViewModels.SidePanelViewModels;

public class CountriesViewModel : ObservableRecipient, INavigationAware
{
    private readonly IHost host;
    private readonly ISidePaneNavigationService sidePaneNavigationService;
    
    public ICommand NavigateStreamingCommand { get; }

    public MainViewModel MainViewModel { get; }

    public CountriesViewModel(IHost host, ISidePaneNavigationService sidePaneNavigationService, MainViewModel mainViewModel)
    {
        this.host = host;
        this.sidePaneNavigationService = sidePaneNavigationService;
        MainViewModel = mainViewModel;
        NavigateStreamingCommand = new RelayCommand(() =>
        {
            this.sidePaneNavigationService.NavigateTo(typeof(StreamingViewModel).FullName, null);
        });
    }
    
    public void OnNavigatedFrom()
    {

    }

    public void OnNavigatedTo(object parameter)
    {
    }
}
