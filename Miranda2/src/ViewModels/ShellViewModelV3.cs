/*
 * Keeps the shell's navigation chrome in step with the navigation service. After each navigation
 * it refreshes the back-button state, shows the background animation only on the main page, and
 * moves the navigation view selection to the matching item. It also re-announces HasNewFeatures
 * whenever the what's-new service reports a change, because that property is read straight from
 * the service.
 */
using ABI.System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Miranda2.Contracts.Services;
using Miranda2.Contracts.ViewModels;
using Miranda2.Views;

namespace Miranda2.ViewModels;

public partial class ShellViewModelV3 : ObservableRecipient
{
    [ObservableProperty]
    private bool isBackEnabled;

    [ObservableProperty]
    private object? selected;
    
    [ObservableProperty]
    private bool isBackgroundAnimationVisible;
    
    private readonly IWhatsNewService whatsNewService;

    public INavigationService NavigationService { get; }

    public INavigationViewService NavigationViewService { get; }

    public ShellViewModelV3(INavigationService navigationService, INavigationViewService navigationViewService, IWhatsNewService whatsNewService)
    {
        NavigationService = navigationService;
        NavigationService.Navigated += OnNavigated;
        NavigationViewService = navigationViewService;
        // The debug menu starts hidden. The public setter raises change notification if anything
        // turns it on later.
        IsDebugMenuEnabled = false;
        this.whatsNewService = whatsNewService;
        this.whatsNewService.UnseenFeaturesChanged += (s, e) =>
        {
            OnPropertyChanged(nameof(HasNewFeatures));
        };
    }

    public bool HasNewFeatures => whatsNewService.HasUnseenFeatures;

    private void OnNavigated(object sender, NavigationEventArgs e)
    {
        IsBackEnabled = NavigationService.CanGoBack;
        
        IsBackgroundAnimationVisible = e.SourcePageType == typeof(MainPage);

        // If no navigation view item matches the page type, the previous selection is kept.
        var selectedItem = NavigationViewService.GetSelectedItem(e.SourcePageType);
        if (selectedItem != null)
        {
            Selected = selectedItem;
        }
    }
    private bool isDebugMenuEnabled;

    public bool IsDebugMenuEnabled
    {
        get => isDebugMenuEnabled;
        set => SetProperty(ref isDebugMenuEnabled , value);
    }
}
