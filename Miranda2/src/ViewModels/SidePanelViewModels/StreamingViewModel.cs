/*
 * Side-pane page for streaming shortcuts. On each navigation it resolves the shortcut dashboard
 * controller from the host and takes the first group of type tv as Item. It also decides whether
 * to show a placeholder: this happens when that group is empty and the selected protocol is
 * SingBoxTcp. One command goes back in the side pane. The other opens Settings in the main frame
 * and selects the page whose title matches the localized system header.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Infrastructure.Tools;
using Miranda2.Contracts.ViewModels;
using Microsoft.Extensions.Hosting;
using ShortcutDashboard;
using ShortcutDashboard.ViewModel;
using System.Linq;
using Miranda2.Views;

namespace Miranda2.ViewModels.SidePanelViewModels;

/// <summary>
/// Side-pane view model that picks the streaming (tv) shortcut group and shows a placeholder when that
/// group is empty under Hysteria2.
/// </summary>
public class StreamingViewModel : ObservableRecipient, INavigationAware
{
    private readonly IHost host;
    private readonly ISidePaneNavigationService sidePaneNavigationService;
    private IProtocolSelectionHelper protocolSelectionHelper;
    private INavigationService navigationService;
    
    private ShortcutsGroupViewModel item;
    private bool showHysteria2Placeholder;

    public StreamingViewModel(
        IHost host,
        ISidePaneNavigationService sidePaneNavigationService,
        IProtocolSelectionHelper protocolSelectionHelper,
        INavigationService navigationService
        )
    {
        this.host = host;
        this.sidePaneNavigationService = sidePaneNavigationService;
        this.protocolSelectionHelper = protocolSelectionHelper;
        // Loaded once here, before OnNavigatedTo reads SelectedProtocol.
        protocolSelectionHelper.Load();
        this.navigationService = navigationService;
        GoBackCommand = new RelayCommand(OnGoBack);
        GotoProtocolSelectionCommand = new RelayCommand(GoToProtocolSelection);
    }
    
    public ICommand GoBackCommand { get; }
    public ICommand GotoProtocolSelectionCommand { get; }
    public ShortcutsGroupViewModel Item
    {
        get => item; 
        // SetProperty raises a change only when the new value differs.
        set => SetProperty(ref item, value);
    }

    public bool ShowHysteria2Placeholder
    {
        get => showHysteria2Placeholder;
        set => SetProperty(ref showHysteria2Placeholder, value);
    }

    public void OnNavigatedFrom()
    {
    }

    public void OnNavigatedTo(object parameter)
    {
        // Resolved on every navigation, so the latest group list is read each time.
        var shortcutDashboardController = host.Resolve<ShortcutDashboardController>();
        var items = shortcutDashboardController.ShortcutGroups;
        // With no groups, Item and the placeholder flag keep their earlier values.
        if (items != null && items.Count > 0)
        {
            // Item stays null when no tv group came.
            Item = items.FirstOrDefault(i => i != null && i.ShortcutType == ShortcutType.tv);
            // The placeholder shows only when both hold: no streaming shortcuts and Hysteria2
            // selected; an empty list under another protocol shows nothing.
            ShowHysteria2Placeholder = (Item?.Shortcuts.Count ?? 0) == 0 &&
                                       protocolSelectionHelper.SelectedProtocol == VpnProtocolOptions.SingBoxTcp;
        }
    }

    private void OnGoBack()
    {
        sidePaneNavigationService.GoBack();
    }

    private void GoToProtocolSelection()
    {
        navigationService.NavigateTo(typeof(SettingsViewModel).FullName);
        // The rest runs only when the frame actually shows SettingsPage after the navigation.
        if (navigationService.Frame?.CurrentSourcePageType?.FullName == typeof(SettingsPage).FullName)
        {
            if (navigationService.Frame.Content is not SettingsPage page) return;
            // Pages are matched by their first tuple item against the localized header. When no
            // page matches, SelectedPage becomes null.
            page.ViewModel.SelectedPage = page.ViewModel.Pages
                .FirstOrDefault(p => p.Item1 == App.CurrentApp.Locale.SettingsSystemHeader);
        }
    }
}
