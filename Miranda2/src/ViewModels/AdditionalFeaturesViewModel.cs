/*
 * Builds the list of cards shown in the additional-features pane and handles what each card's
 * button does. Each card carries localized text, a content control and a command. Some cards are
 * added only for non-subscribers or when a remote-config flag is on, and most card additions send
 * a view analytics event. The constructor fills the cards before marking every what's-new item as
 * seen, so the WireGuard card's new badge still reflects its unseen state on this visit. Several
 * buttons go through one helper that opens the settings page and then selects a tab by matching a
 * view-model type name.
 */
using Account.ViewModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Contracts.Services;
using Miranda2.Controls.AdditionalFeaturesCards;
using Miranda2.Models;
using Miranda2.ViewModels.SettingsViewModels;
using Miranda2.Views;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using Utils;

namespace Miranda2.ViewModels;

public partial class AdditionalFeaturesViewModel : ObservableRecipient
{
    /// <summary>
    /// Registry value name set to true the first time the Chrome extension button is clicked,
    /// before the browser link is opened.
    /// </summary>
    private static string chromeExtClickedRegKeyName = "chromeextclicked";

    [ObservableProperty]
    private AccountViewModel accountViewModel;

    private IEnhancersHelper enhancersHelper;

    public ISidePaneNavigationService SidePaneNavigationService { get; }

    public ICommand ClosePaneCommand { get; }

    private INavigationService navigationService;

    private IWhatsNewService whatsNewService;

    /// <summary>
    /// Backing field for the pane's open state; ClosePaneCommand only ever sets it to false.
    /// </summary>
    private bool isPaneOpen;
    public bool IsPaneOpen
    {
        get => isPaneOpen;
        set
        {
            SetProperty(ref isPaneOpen, value);
        }
    }

    public ObservableCollection<AdditionalFeaturesCardData> Cards { get; set; }

    public AdditionalFeaturesViewModel(IAccountViewModel accountViewModel, IEnhancersHelper enhancersHelper, INavigationService navigationService, ISidePaneNavigationService sidePaneNavigationService, IWhatsNewService whatsNewService)
    {
        // The interface is cast to the concrete type, so passing any other IAccountViewModel
        // implementation throws InvalidCastException here.
        this.accountViewModel = (AccountViewModel)accountViewModel;
        this.enhancersHelper = enhancersHelper;
        this.navigationService = navigationService;
        this.whatsNewService = whatsNewService;
        SidePaneNavigationService = sidePaneNavigationService;

        ClosePaneCommand = new RelayCommand(() => IsPaneOpen = false);

        Cards = new ObservableCollection<AdditionalFeaturesCardData>();
        // Must run before MarkAllSeen below, because the WireGuard card reads IsUnseen while it is
        // built; reversing the order would always show it as not new.
        InitCards();

        this.whatsNewService.MarkAllSeen();
    }

    private void InitCards()
    {
        // The WireGuard card is always first and is the only card with an Id and a what's-new
        // flag.
        Cards.Add(new AdditionalFeaturesCardData
        {
            Title = App.CurrentApp.Locale.AdditionalFeaturesWireGuardTitle,
            Description = App.CurrentApp.Locale.AdditionalFeaturesWireGuardSubTitle,
            Content = new WireGuardControl(),
            ButtonText = App.CurrentApp.Locale.AdditionalFeaturesWireGuardCta,
            ButtonCommand = new RelayCommand(NavigateSystemSettings),
            Id = "wireguard",
            IsNew = whatsNewService.IsUnseen("wireguard"),
            IsButtonVisible = true
        });

        Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ui, ActionAnalytics.viewWg);

        // Non-subscribers get an extra streaming card whose button starts the purchase flow.
        if(!AccountViewModel.IsSubscription)
        {
            Cards.Add(new AdditionalFeaturesCardData
            {
                Title = App.CurrentApp.Locale.AdditionalFeaturesStreamingServicesTitle,
                Description = App.CurrentApp.Locale.AdditionalFeaturesStreamingServicesSubTitle,
                Content = new StreamingServicesControl(),
                ButtonText = App.CurrentApp.Locale.AdditionalFeaturesStreamingServicesCta,
                ButtonCommand = new RelayCommand(() => AccountViewModel.PurchaseAction.Invoke()),
                IsNew = false,
                IsButtonVisible = true
            });

            Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ui, ActionAnalytics.viewStreaming);
        }

        Cards.Add(new AdditionalFeaturesCardData
        {
            Title = App.CurrentApp.Locale.AdditionalFeaturesManageDevicesTitle,
            Description = App.CurrentApp.Locale.AdditionalFeaturesManageDevicesSubTitle,
            Content = new PlatformIconsControl(),
            ButtonText = App.CurrentApp.Locale.AdditionalFeaturesManageDevicesAddNewDeviceCta,
            ButtonCommand = new RelayCommand(NavigateDevices),
            IsNew = false,
            IsButtonVisible = true
        });

        Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ui, ActionAnalytics.viewDevices);

        // The control receives the subscription flag, and the purchase button is hidden for
        // subscribers, who have nothing to buy here.
        Cards.Add(new AdditionalFeaturesCardData
        {
            Title = App.CurrentApp.Locale.AdditionalFeaturesEnhancersTitle,
            Description = App.CurrentApp.Locale.AdditionalFeaturesEnhancersSubTitle,
            Content = new EnhancersControl(AccountViewModel.IsSubscription, enhancersHelper),
            ButtonText = App.CurrentApp.Locale.AdditionalFeaturesEnhancersCta,
            ButtonCommand = new RelayCommand(() => AccountViewModel.PurchaseAction.Invoke()),
            IsNew = false,
            IsButtonVisible = !AccountViewModel.IsSubscription
        });

        Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ui, ActionAnalytics.viewEnhancers);
        // The Chrome extension card appears only while the remote-config switch allows it.
        if (RemoteConfigManager.ShowAdditionalFeaturesChromeBanner())
        {
            Cards.Add(new AdditionalFeaturesCardData
            {
                Title = App.CurrentApp.Locale.AdditionalFeaturesChromeExtensionTitle,
                Description = App.CurrentApp.Locale.AdditionalFeaturesChromeExtensionSubTitle,
                Content = new GetChromExtensionControl(),
                ButtonText = App.CurrentApp.Locale.AdditionalFeaturesChromeExtensionCta,
                ButtonCommand = new RelayCommand(OpenChromeExtensionLink),
                IsNew = false,
                IsButtonVisible = true
            });

            Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ui, ActionAnalytics.viewChrome);
        }

        // Split tunnel is always last and, unlike the others, sends no view event when added.
        Cards.Add(new AdditionalFeaturesCardData
        {
            Title = App.CurrentApp.Locale.AdditionalFeaturesSplitTunnelTitle,
            Description = App.CurrentApp.Locale.AdditionalFeaturesSplitTunnelSubTitle,
            Content = new SplitTunnelControl(),
            ButtonText = App.CurrentApp.Locale.AdditionalFeaturesSplitTunnelCta,
            ButtonCommand = new RelayCommand(NavigateSplitTunnelSettings),
            IsNew = false,
            IsButtonVisible = true
        });
    }

    private void NavigateDevices()
    {
        NavigateSettingsTab(typeof(DevicesViewModel).FullName);
        // The trailing argument tags the devices-page event with its source, additional_features.
        Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ui, ActionAnalytics.devicesPage, "", null, default, "", "", false, "", "additional_features");
    }

    private void OpenChromeExtensionLink()
    {
        RegistryHelper.CreateRegBoolValue(chromeExtClickedRegKeyName, true);

        // UseShellExecute lets the OS open the link in its default handler rather than treating it
        // as an executable.
        Process.Start(new ProcessStartInfo { FileName = AppConstants.GetChromeExtLink(), UseShellExecute = true });
        Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ui, ActionAnalytics.viewChromeAF);
    }

    private void NavigateSystemSettings()
    {
        NavigateSettingsTab(typeof(SystemSettingsViewModel).FullName);
        Analytics.AnalyticsTracker.Current.SendEvent(CategoryAnalytics.ui, ActionAnalytics.viewWgAF);
    }

    private void NavigateSplitTunnelSettings()
    {
        NavigateSettingsTab(typeof(SplitTunnelViewModel).FullName!);
    }

    /// <summary>
    /// Navigates to the settings page first, then selects a tab only if the frame's content is a
    /// SettingsPage. SelectedPage becomes the first page whose Item2 equals the given type name, or
    /// null when none matches.
    /// </summary>
    private void NavigateSettingsTab(string? viewModelType)
    {
        navigationService.NavigateTo(typeof(SettingsViewModel).FullName!);

        if ((navigationService.Frame as ContentControl)?.Content is SettingsPage settingsPage)
        {
            settingsPage.ViewModel.SelectedPage = settingsPage.ViewModel.Pages.FirstOrDefault(p => p.Item2 == viewModelType);
        }
    }
}
