/*
 * Drives the main page: it holds the shortcut groups shown to the user, tracks which group is
 * selected, and routes commands to connect, open side-pane pages or jump to the settings devices
 * page. On navigation to the page, FetchShortcutGroupsItems asks the controller for fresh groups
 * when the cached ones are older than ShortcutsTtl seconds or a refresh is forced. SetItems then
 * copies the controller's groups into Source on the UI dispatcher queue and reassigns the
 * selected, city, tv and WorkGroup groups. While the controller has no groups, SetItems subscribes
 * to profile updates so that a later profile change retries the fetch. Selection changes are saved
 * through ShortcutsStoreLocal and restored when nothing is selected yet.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Account;
using Account.ViewModel;
using Analytics;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Infrastructure.Tools;
using Miranda2.Contracts.ViewModels;
using Microsoft.Extensions.Hosting;
using Miranda2.ViewModels.SidePanelViewModels;
using ShortcutDashboard;
using ShortcutDashboard.ViewModel;
using ShortcutHelpers;
using Utils;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Elrator.Apps;
using ShortcutType = Infrastructure.Enums.ShortcutType;

namespace Miranda2.ViewModels;

public partial class MainViewModel : ObservableRecipient, INavigationAware
{
    private static string chromeExtClickedRegKeyName = "chromeextclicked";

    /// <summary>
    /// The toolkit generates the AccountViewModel property from this field; the constructor writes
    /// the field directly, so the initial value raises no change notification.
    /// </summary>
    [ObservableProperty] private AccountViewModel accountViewModel;
    
    private readonly INavigationService navigationService;
    private IHost host;
    private OptimalLocationBuilder optimalLocationBuilder;
    private ShortcutsSettings shortcutsSettings;
    private ShortcutDashboardController shortcutsController;
    
    /// <summary>
    /// Backing fields for the hand-written properties at the end of the class; SetItems fills the
    /// city, tv and WorkGroup ones from each refresh.
    /// </summary>
    private ShortcutsGroupViewModel selectedItem;
    private ShortcutsGroupViewModel countryPickerItem;
    private ShortcutsGroupViewModel streamingItem;
    private ShortcutsGroupViewModel optimalLocationItem;
    
    /// <summary>
    /// Nullable on purpose: it stays null when the profile or its device list is missing, and
    /// becomes true or false once devices are known.
    /// </summary>
    [ObservableProperty] private bool? isMobileDeviceAdded;

    private bool isPaneOpen;

    /// <summary>
    /// Bound collection of groups; SetItems clears and refills it only inside a dispatcher-queue
    /// callback.
    /// </summary>
    public ObservableCollection<ShortcutsGroupViewModel> Source { get; } = new ObservableCollection<ShortcutsGroupViewModel>();
    public ISidePaneNavigationService SidePaneNavigationService { get; }
    
    public ICommand ConnectCommand { get; }
    public ICommand NavigateCountriesListCommand { get; }
    public ICommand NavigateEnhancersCommand { get; }
    public ICommand NavigateDevicesCommand { get; }
    public ICommand ClosePaneCommand { get; }

    public MainViewModel(IHost host, INavigationService navigationService, ISidePaneNavigationService sidePaneNavigationService,
        IAccountViewModel accountViewModel, OptimalLocationBuilder optimalLocationBuilder, ShortcutDashboardController shortcutsController)
    {
        this.host = host;
        // The cast requires the concrete AccountViewModel; any other IAccountViewModel
        // implementation makes construction throw.
        this.accountViewModel = (AccountViewModel)accountViewModel;
        // Recomputes IsMobileDeviceAdded whenever the profile changes, after the first check
        // below.
        AccountViewModel.OnProfileUpdated += CheckMobileDeviceadded;
        this.optimalLocationBuilder = optimalLocationBuilder;
        this.shortcutsController = shortcutsController;
        CheckMobileDeviceadded();
        this.navigationService = navigationService;
        SidePaneNavigationService = sidePaneNavigationService;
        ConnectCommand = new RelayCommand(Connect);
        NavigateCountriesListCommand = new RelayCommand(NavigateCountries);
        NavigateEnhancersCommand = new RelayCommand(NavigateEnhancers);
        NavigateDevicesCommand = new RelayCommand(NavigateDevices);
        ClosePaneCommand = new RelayCommand(() => IsPaneOpen = false);
    }

    private void CheckMobileDeviceadded()
    {
        // True if any device's Platform matches "ios" or "android" regardless of case, false for
        // an empty list, null when UserProfile or Devices is null; for example, platforms
        // "Windows" and "Android" give true.
        IsMobileDeviceAdded =
            (
                AccountViewModel.UserProfile?.Devices?.Any(device =>
                    string.Equals(device.Platform, "ios", StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(device.Platform, "android", StringComparison.OrdinalIgnoreCase)));
    }

    public void Connect()
    {
        // Tags later analytics with the selected shortcut's slug; with no selection the tag is
        // just "main_".
        AnalyticsTracker.Current.SourceLocation = $"main_{SelectedItem?.SelectedShortcut?.Slug}";
        SelectedItem?.ConnectSelectedShortcut();
    }

    private void NavigateCountries()
    {
        // The side pane loads the countries page first and is opened only afterwards.
        SidePaneNavigationService.NavigateTo(typeof(CountriesViewModel).FullName!, null, false);
        IsPaneOpen = true;
    }

    private void NavigateEnhancers()
    {
        // Only subscribers get the enhancers pane, with this view model's type as the navigation
        // parameter; everyone else gets the purchase flow instead.
        if (AccountViewModel.IsSubscription)
        {
            SidePaneNavigationService.NavigateTo(typeof(EnhancersViewModel).FullName!,
                this.GetType(), false);
            IsPaneOpen = true;
        }
        else
        {
            AccountViewModel.PurchaseAction.Invoke();
        }
    }

    private void NavigateDevices()
    {
        navigationService.NavigateTo(typeof(SettingsViewModel).FullName!, null, false);
        var frame = navigationService.Frame;
        // The page type is compared by full name; if the frame holds the settings page, its
        // devices tab is chosen by the localized header, falling back to the first tab.
        if (frame?.CurrentSourcePageType?.FullName == typeof(Views.SettingsPage).FullName)
        {
            var page = (frame as ContentControl)?.Content as Views.SettingsPage;
            if (page is not null)
                page.ViewModel.SelectedPage = page.ViewModel.Pages.FirstOrDefault(p => p.Item1 == App.CurrentApp.Locale.SettingsDevicesHeader) ?? page.ViewModel.Pages.First();
        }
        AnalyticsTracker.Current.SendEvent(CategoryAnalytics.DESKTOP, ActionAnalytics.btn_goto_device_from_mainpage, "mobile");
    }

    /// <summary>
    /// Runs the refresh inside the sign-in policy, then makes sure the periodic update timer is
    /// running with the current TTL.
    /// </summary>
    public async Task FetchShortcutGroupsItems(bool force = false)
    {
        await host.Resolve<ISignInPolicyProvider>().Execute(async () =>
        {
            try
            {
                // ShortcutsTtl is in seconds: with a TTL of 300 and a last update ten minutes ago,
                // 600 s exceeds 300 s and the groups are fetched again; force skips this age
                // check.
                if (DateTime.Now - App.CurrentApp.LastShortcutsUpdated > new TimeSpan(0, 0, App.CurrentApp.ShortcutsTtl) || force)
                {
                    try
                    {
                        ShortcutsSettings shortcutsSettings = await RemoteConfigManager.GetShortcutsSettings();
                        ProtocolPrioritySettings protocolPrioritySettings = await RemoteConfigManager.GetProtocolPrioritySettings();
                        var app = App.CurrentApp;

                        // The controller gets two callbacks: SetItems to publish groups, and one
                        // that stamps the update time and queues the new TTL onto the UI thread;
                        // the awaited return value is also stored as the TTL.
                        app.ShortcutsTtl = await shortcutsController.FetchShortcutGroupsAsync(
                            () => SetItems(), ttl =>
                            {
                                App.CurrentApp.LastShortcutsUpdated = DateTime.Now;
                                App.CurrentApp.dispatcherQueue.TryEnqueue(() => App.CurrentApp.ShortcutsTtl = ttl);
                            },
                            protocolPrioritySettings,
                            shortcutsSettings);
                    }
                    catch (Exception ex)
                    {
                        // A failed fetch is only logged, so SetItems below still publishes
                        // whatever groups the controller already holds.
                        Logger.Log(ex.Message);
                    }
                }

                // Runs whether or not a refresh happened, so cached groups are re-applied on every
                // navigation.
                SetItems();
            }
            catch (Exception ex)
            {
                Logger.Log(ex.Message);
            }
        });
        // The timer is touched on the UI thread and started only if it exists and is stopped, so
        // repeated calls never reset a running interval.
        App.CurrentApp.dispatcherQueue.TryEnqueue(() =>
        {
            if (App.CurrentApp.ShortcutUpdateTimer != null && !App.CurrentApp.ShortcutUpdateTimer.IsEnabled)
            {
                App.CurrentApp.ShortcutUpdateTimer.Interval = new TimeSpan(0, 0, App.CurrentApp.ShortcutsTtl);
                App.CurrentApp.ShortcutUpdateTimer.Start();
            }
        });
    }

    private void SetItems()
    {
        var data = shortcutsController?.ShortcutGroups;
        // Without groups, it waits for the next profile update to fetch again; removing the
        // handler before adding it keeps it from being attached twice.
        if (data == null)
        {
            AccountViewModel.OnProfileUpdated -= FetchOnProfileUpdated;
            AccountViewModel.OnProfileUpdated += FetchOnProfileUpdated; return;
        }
        else
        {
            // Once groups exist, profile updates no longer trigger a fetch from here.
            AccountViewModel.OnProfileUpdated -= FetchOnProfileUpdated; 
        }
        
        App.CurrentApp.dispatcherQueue.TryEnqueue(
            () =>
            {
                Source.Clear();

                foreach (var item in data)
                {
                    // Each group reports a user's choice back through SelectItem.
                    item.SelectGroup = SelectItem;
                    Source.Add(item);

                    // A fresh group of the same type as the current selection replaces it, keeping
                    // the old group's connection state.
                    if (item.ShortcutType == SelectedItem?.ShortcutType)
                    {
                        var tmpSelectedItem = SelectedItem;
                        SelectedItem = item;
                        UpdateConnectionStatusFromOther(tmpSelectedItem);
                    }

                    // If several groups share a type, the last one in the list becomes the
                    // remembered group for that type.
                    switch (item.ShortcutType)
                    {
                        case ShortcutType.city:
                            CountryPickerItem = item;
                            break;
                        case ShortcutType.tv:
                            StreamingItem = item;
                            break;
                        case ShortcutType.WorkGroup:
                            OptimalLocationItem = item;
                            break;
                    }
                }
                    
                // Puts a previously known WorkGroup group back into the controller's list when the
                // new data lacks it.
                if (OptimalLocationItem != null && !data.Contains(OptimalLocationItem))
                    data.Add(OptimalLocationItem);
   
                // With nothing selected, the stored group name is looked up by ShortcutType name;
                // a blank or unmatched name falls back to the optimal-location group.
                if (SelectedItem == null && Source.Count > 0)
                {
                    var selectedGroupString = ShortcutsStoreLocal.LoadSelectedGroup();
                    if (string.IsNullOrEmpty(selectedGroupString) || string.IsNullOrWhiteSpace(selectedGroupString))
                    {
                        SelectedItem = OptimalLocationItem;
                    }
                    else
                    {
                        SelectedItem = Source.FirstOrDefault(n => n.ShortcutType.ToString() == selectedGroupString) ?? OptimalLocationItem;
                    }
                }
            });
    }

    /// <summary>
    /// Async void because it is an event handler; FetchShortcutGroupsItems logs its own failures
    /// inside the sign-in policy.
    /// </summary>
    private async void FetchOnProfileUpdated()
    {
        await FetchShortcutGroupsItems();
    }

    private void UpdateConnectionStatusFromOther(ShortcutsGroupViewModel tmpSelectedItem)
    {
        // Copies state only when both groups and both selected shortcuts exist; otherwise the new
        // group keeps its own flags.
        if (SelectedItem == null || tmpSelectedItem == null || SelectedItem.SelectedShortcut == null || tmpSelectedItem.SelectedShortcut == null)
        { 
            return; 
        }

        SelectedItem.IsConnected = tmpSelectedItem?.IsConnected ?? false;
        SelectedItem.IsConnecting = tmpSelectedItem?.IsConnecting ?? false;
        SelectedItem.IsDisonnected = tmpSelectedItem?.IsDisonnected ?? false;
        SelectedItem.SelectedShortcut.IsConnected = tmpSelectedItem?.SelectedShortcut?.IsConnected ?? false;
        SelectedItem.SelectedShortcut.IsConnecting = tmpSelectedItem?.SelectedShortcut?.IsConnecting ?? false;
    }

    public void OnNavigatedFrom()
    {
    }

    /// <summary>
    /// Async void navigation callback, so fetch failures are caught and logged here instead of
    /// being lost.
    /// </summary>
    public async void OnNavigatedTo(object parameter)
    {
        AnalyticsTracker.Current.SourceLocation = "main";
        AnalyticsTracker.Current.SendEvent(CategoryAnalytics.DESKTOP, ActionAnalytics.OpenPage, "", null, default, "main");
        IsPaneOpen = false;
        try
        {
            await FetchShortcutGroupsItems();
        }
        catch (Exception ex)
        {
            Logger.Log(ex);
        }
    }

    /// <summary>
    /// The group callback: city and tv map to their groups, and every other type, WorkGroup
    /// included, maps to the optimal-location group.
    /// </summary>
    private void SelectItem(ShortcutType shortcutType)
    {
        IsPaneOpen = false;
        switch (shortcutType)
        {
            case ShortcutType.city:
                SelectedItem = CountryPickerItem;
                break;
            case ShortcutType.tv:
                SelectedItem = StreamingItem;
                break;
            default:
                SelectedItem = OptimalLocationItem;
                break;
        }
    }

    public ShortcutsGroupViewModel SelectedItem
    {
        get => selectedItem;
        set
        {
            // The group is stored and the analytics tag updated even when the value is unchanged,
            // but not when the selection is set to null, so the stored choice survives clearing.
            SetProperty(ref selectedItem, value);

            if (selectedItem != null)
            {
                ShortcutsStoreLocal.StoreSelectedGroup(selectedItem.ShortcutType.ToString());
                AnalyticsTracker.Current.SourceLocation = $"main_{SelectedItem?.SelectedShortcut?.Slug}";
            }
        }
    }

    public ShortcutsGroupViewModel CountryPickerItem
    {
        get => countryPickerItem;
        set => SetProperty(ref countryPickerItem, value);
    }

    public ShortcutsGroupViewModel StreamingItem
    {
        get => streamingItem;
        set => SetProperty(ref streamingItem, value);
    }

    public ShortcutsGroupViewModel OptimalLocationItem
    {
        get => optimalLocationItem;
        set => SetProperty(ref optimalLocationItem, value);
    }

    public bool IsPaneOpen
    {
        get => isPaneOpen;
        set => SetProperty(ref isPaneOpen, value);
    }
}
