/*
 * Backs the settings screen: it builds a fixed list of header and page-key pairs, drives its own
 * inner navigation service when a page is selected, and shows a queue of dismissible banners one
 * at a time. Theme changes go through the theme selector service. Going back uses the injected
 * app-level navigation service, which is separate from the inner one. The account view model must
 * be assigned before the banners are built, because the first banner's text comes from its device
 * numbers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Elrator.Apps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure.Interfaces;
using Microsoft.Extensions.Hosting;
using Microsoft.UI.Xaml;
using Miranda2.Contracts.Services;
using Miranda2.Contracts.ViewModels;
using Miranda2.Helpers;
using Miranda2.Services;
using Miranda2.ViewModels.SettingsViewModels;
using Miranda2.Views;
using ShortcutDashboard;
using Utils;
using Windows.ApplicationModel;

namespace Miranda2.ViewModels;

public class SettingsViewModel : ObservableRecipient
{
    private readonly IThemeSelectorService _themeSelectorService;
    private ElementTheme _elementTheme;
    private string _versionDescription;
    private readonly INavigationService _navigationService;

    public INavigationService SettingsNavigationService { get; }


    public ICommand SwitchThemeCommand { get; }
    public ICommand GoBackCommand { get; }

    /// <summary>
    /// Each entry pairs a localized header (Item1) with the full type name of a page's view model
    /// (Item2), which serves as the navigation key.
    /// </summary>
    private List<Tuple<string, string>> pages = new();
    private Tuple<string, string> selectedPage;
    private ObservableCollection<BannerItemViewModel> bannerItems = new();
    private int bannerIndex;
    private IAccountViewModel accountViewModel;

    public List<Tuple<string, string>> Pages => pages;

    public Tuple<string, string> SelectedPage
    {
        get { return selectedPage; }
        set
        {
            // Tuple does not overload !=, so this compares references. GoToPage therefore passes
            // an item taken from this list rather than a new tuple.
            if (selectedPage != value)
            {
                SetProperty(ref selectedPage, value);
                // Clearing the selection still raises the change notification but does not
                // navigate.
                if (selectedPage is null)
                    return;
                // Only the devices page receives a parameter, the string "devices"; every other
                // page gets null.
                var navParam = selectedPage.Item2 == typeof(DevicesViewModel).FullName ? "devices" : null;
                SettingsNavigationService.NavigateTo(selectedPage.Item2, navParam);
            }
        }
    }

    public ObservableCollection<BannerItemViewModel> BannerItems
    {
        get { return bannerItems; }
        set { SetProperty(ref bannerItems, value); }
    }

    public BannerItemViewModel Banner
    {
        get
        {
            // With two banners, two closes push the index to 2, which equals the count, so no
            // banner is shown.
            if (bannerIndex >= BannerItems.Count)
                return null;
            return BannerItems[bannerIndex];
        }
    }

    public Visibility IsBannerVisible => Banner is not null ? Visibility.Visible : Visibility.Collapsed;

    public ICommand CloseBannerCommand { get; }

    public SettingsViewModel(IThemeSelectorService themeSelectorService, INavigationService navigationService,
        IPageService pageservice, IAccountViewModel accountViewModel, ShortcutDashboardController shortcutDashboardController)
    {
        _themeSelectorService = themeSelectorService;
        _elementTheme = _themeSelectorService.Theme;
        _versionDescription = GetVersionDescription();
        _navigationService = navigationService;
        AccountViewModel = accountViewModel;
        // A separate navigation service for the settings content area, so page changes here never
        // touch the frame that OnGoBack works on.
        SettingsNavigationService = new NavigationService(pageservice);
        InitPages();
        InitBanner();

        SwitchThemeCommand = new RelayCommand<ElementTheme>(
            async (param) =>
            {
                // Skips the service call when the requested theme is already active. The bound
                // property is set before the await so the UI reflects the choice at once.
                if (ElementTheme != param)
                {
                    ElementTheme = param;
                    await _themeSelectorService.SetThemeAsync(param);
                }
            });

        GoBackCommand = new RelayCommand(OnGoBack);
        // Closing advances to the next queued banner. Banner and IsBannerVisible have no setters,
        // so their changes are announced by hand.
        CloseBannerCommand = new RelayCommand(() =>
        {
            bannerIndex++;
            OnPropertyChanged(nameof(Banner));
            OnPropertyChanged(nameof(IsBannerVisible));
        });
    }

    public ElementTheme ElementTheme
    {
        get { return _elementTheme; }
        set { SetProperty(ref _elementTheme, value); }
    }

    public string VersionDescription
    {
        get { return _versionDescription; }
        set { SetProperty(ref _versionDescription, value); }
    }

    public IAccountViewModel AccountViewModel
    {
        get => accountViewModel;
        set => SetProperty(ref accountViewModel, value);
    }

    private void OnGoBack()
    {
        if (_navigationService.CanGoBack)
            _navigationService.GoBack();
    }


    private static string GetVersionDescription()
    {
        Version version;
        if (RuntimeHelper.IsMSIX)
        {
            var packageVersion = Package.Current.Id.Version;
            version = new Version(packageVersion.Major, packageVersion.Minor, packageVersion.Build, packageVersion.Revision);
        }
        else
        {
            version = Assembly.GetExecutingAssembly().GetName().Version;
        }

        return
            $"{"AppDisplayName".GetLocalized()} - {version.Major}.{version.Minor}.{version.Build}.{version.Revision}";
    }

    private void InitPages()
    {
        Pages.Add(new(App.CurrentApp.Locale.SettingsAccountHeader, typeof(SettingsAccountViewModel).FullName));
        Pages.Add(new(App.CurrentApp.Locale.SettingsDevicesHeader, typeof(DevicesViewModel).FullName));
        Pages.Add(new(App.CurrentApp.Locale.SettingsSystemHeader, typeof(SystemSettingsViewModel).FullName));
        Pages.Add(new(App.CurrentApp.Locale.SettingsHelpHeader, typeof(HelpViewModel).FullName));
        Pages.Add(new(App.CurrentApp.Locale.SettingsSplittunnelingHeader, typeof(SplitTunnelViewModel).FullName));
        Pages.Add(new(App.CurrentApp.Locale.SettingsStandWithUkraineHeader, typeof(StandWithUkraineViewModel).FullName));
    }

    private void InitBanner()
    {
        // Remaining device slots: a limit of 5 with 2 devices gives 3. A missing profile or device
        // list makes the nullable result null, which formats as an empty string.
        var deviceCount = AccountViewModel?.UserProfile?.DeviceLimit - AccountViewModel?.UserProfile?.Devices?.Count;
        BannerItems.Add(new(
            App.CurrentApp.Locale.BannerDevicesTitle, 
            string.Format(App.CurrentApp.Locale.BannerDevicesCta, deviceCount, AccountViewModel?.UserProfile?.DeviceLimit),
            App.CurrentApp.Locale.BannerDevicesButton,
            "ms-appx:///Assets/banner-devices.png",
            GoToDevices,
            false));
        
        // The second banner is appended only when this flag is set, so the queue holds one or two
        // items.
        if (accountViewModel.ShouldShowDiiaSection)
            BannerItems.Add(new(
            App.CurrentApp.Locale.BannerDiiaTitle,
            App.CurrentApp.Locale.BannerDiiaDescription, 
            App.CurrentApp.Locale.BannerDiiaCta,
            "ms-appx:///Assets/banner-diia.svg",
            GoToDiia,
            true));
    }
    
    /// <summary>
    /// Finds the page by its localized header text and takes the first match; an unknown header
    /// leaves the selection unchanged.
    /// </summary>
    private void GoToPage(string header)
    {
        var page = pages.FirstOrDefault(page => page.Item1 == header);
        if (page != null)
        {
            SelectedPage = page;
        }
    }

    private void GoToDevices()
    {
        GoToPage(App.CurrentApp.Locale.SettingsDevicesHeader);
    }

    private void GoToDiia()
    {
        GoToPage(App.CurrentApp.Locale.SettingsStandWithUkraineHeader);
    }
}
