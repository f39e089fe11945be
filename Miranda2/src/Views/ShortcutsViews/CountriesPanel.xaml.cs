/*
 * Lists country shortcuts in a WinUI page and switches between a hashtag view and a search view by
 * assigning one of the shared CountryPickerItem's collections to its ShortcutsToShow. The
 * constructor picks the starting view from a remote config flag. Click, text-change and toggle
 * handlers then reassign ShortcutsToShow and adjust RecentsPanel visibility. Navigation reapplies
 * filtering when hashtags are checked. The Loaded handlers swap loading indicators for their lists
 * through the dispatcher queue, and expanding a city group sends an analytics event.
 */
using Analytics;
using Infrastructure.Enums;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Navigation;
using Miranda2.ViewModels.SidePanelViewModels;
using ShortcutDashboard.ViewModel;
using System.Collections.ObjectModel;

namespace Miranda2.Views.ShortcutsViews;

public sealed partial class CountriesPanel : Page
{
    public CountriesViewModel ViewModel { get; }

    /// <summary>
    /// Wraps the generated searchBox field so HashtagSearchClick can focus it.
    /// </summary>
    public AutoSuggestBox SearchBox { get => searchBox; set => searchBox = value; }

    public CountriesPanel()
    {
        // The named panels are created by InitializeComponent, so the state calls below must come
        // after it.
        ViewModel = App.GetService<CountriesViewModel>();
        this.InitializeComponent();
        if (RemoteConfigManager.IsHashtagsEnabled())
            GoToHashtagState();
        else
            GoToSearchState();
    }

    private void OnPointerEntered(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
    {
        // Only Control senders have visual states; the template must define "PointerOver" and
        // "Normal" for these calls to change anything.
        if (sender is Control s)
            VisualStateManager.GoToState(s, "PointerOver", true);
    }

    private void OnPointerExited(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
    {
        if (sender is Control s)
            VisualStateManager.GoToState(s, "Normal", true);
    }

    private void searchBox_TextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {
        // Only chooses which existing collection is shown: nonblank text shows SearchResult, and
        // blank or cleared text restores the full Shortcuts. It does no filtering itself.
        if (ViewModel != null && ViewModel.MainViewModel.CountryPickerItem != null)
            if (!string.IsNullOrWhiteSpace(sender.Text))
                ViewModel.MainViewModel.CountryPickerItem.ShortcutsToShow = ViewModel.MainViewModel.CountryPickerItem.SearchResult;
            else
                ViewModel.MainViewModel.CountryPickerItem.ShortcutsToShow = ViewModel.MainViewModel.CountryPickerItem.Shortcuts;

    }

    private void UserControl_PointerPressed(object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
    {
        // Only a CityViewModel data context is acted on; the command runs only when
        // CanExecute(null) allows it.
        if (sender as Control is Control c)
        {
            var vm = c.DataContext as CityViewModel;
            if (vm?.SelectAndConnectCommand != null && vm.SelectAndConnectCommand.CanExecute(null))
                vm?.SelectAndConnectCommand.Execute(null);
        }
    }

    private void HashtagSearchClick(object sender, RoutedEventArgs e)
    {
        // The view switches before the list is replaced with CombinedShortcuts, and the box then
        // receives programmatic focus so typing can start at once.
        GoToSearchState();
        if (ViewModel != null && ViewModel.MainViewModel.CountryPickerItem != null)
            ViewModel.MainViewModel.CountryPickerItem.ShortcutsToShow = ViewModel.MainViewModel.CountryPickerItem.CombinedShortcuts;
        SearchBox.Focus(FocusState.Programmatic);
    }

    private void SearchCalcelClick(object sender, RoutedEventArgs e)
    {
        // Cancelling restores the unfiltered Shortcuts before returning to the hashtag view.
        if (ViewModel != null && ViewModel.MainViewModel.CountryPickerItem != null)
            ViewModel.MainViewModel.CountryPickerItem.ShortcutsToShow = ViewModel.MainViewModel.CountryPickerItem.Shortcuts;
        GoToHashtagState();
    }

    /// <summary>
    /// Hashtag view: the search panel is hidden, and hashtags and recents are shown.
    /// </summary>
    public void GoToHashtagState()
    {
        SearchPanel.Visibility = Visibility.Collapsed;
        HashtagPanel.Visibility = Visibility.Visible;
        RecentsPanel.Visibility = Visibility.Visible;
    }

    /// <summary>
    /// Search view is the exact inverse of the hashtag view.
    /// </summary>
    public void GoToSearchState()
    {
        SearchPanel.Visibility = Visibility.Visible;
        HashtagPanel.Visibility = Visibility.Collapsed;
        RecentsPanel.Visibility = Visibility.Collapsed;
    }

    private void TagToggleClick(object sender, RoutedEventArgs e)
    {
        var tagButton = sender as ToggleButton;
        if (tagButton != null)
        {
            // Checked shows SearchResult and hides recents; unchecked shows a sorted list and
            // brings recents back.
            if (tagButton.IsChecked.Value)
            {
                ViewModel.MainViewModel.CountryPickerItem.ShortcutsToShow = ViewModel.MainViewModel.CountryPickerItem.SearchResult;
                RecentsPanel.Visibility = Visibility.Collapsed;
            }
            else
            {
                // SortShortcuts output is wrapped in a new ObservableCollection, so
                // ShortcutsToShow gets a fresh instance rather than Shortcuts itself.
                ViewModel.MainViewModel.CountryPickerItem.ShortcutsToShow = new ObservableCollection<ShortcutViewModel>(ViewModel.MainViewModel.CountryPickerItem.SortShortcuts(ViewModel.MainViewModel.CountryPickerItem.Shortcuts));
                RecentsPanel.Visibility = Visibility.Visible;
            }
        }
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        base.OnNavigatedTo(e);
        if (ViewModel != null && ViewModel?.MainViewModel.CountryPickerItem != null && ViewModel?.MainViewModel.CountryPickerItem?.AvailableHashtags != null)
        {
            // FilterShortcuts runs once per checked hashtag, so two checked tags mean two calls;
            // with none checked the list and recents are left as they are.
            foreach (var v in ViewModel?.MainViewModel.CountryPickerItem?.AvailableHashtags)
            {
                if (v != null && v.IsChecked)
                {
                    ViewModel.MainViewModel.CountryPickerItem.FilterShortcuts();
                    RecentsPanel.Visibility = Visibility.Collapsed;
                }
            }
        }
    }

    private void RecentList_Loaded(object sender, RoutedEventArgs e)
    {
        // Enqueuing defers the swap until after the current Loaded dispatch, so the indicator
        // stays up until then.
        DispatcherQueue.TryEnqueue(() =>
        {
            RecentsPanelLoadingIndicator.Visibility = Visibility.Collapsed;
            RecentList.Visibility = Visibility.Visible;
        });
    }

    private void ShortcutsList_Loaded(object sender, RoutedEventArgs e)
    {
        DispatcherQueue.TryEnqueue(() =>
        {
            ShortcutsListLoadingIndicator.Visibility = Visibility.Collapsed;
            ShortcutsList.Visibility = Visibility.Visible;
        });
    }

    private void ExpandedCities_Expanding(Expander sender, ExpanderExpandingEventArgs args)
    {
        var region = sender as Expander;
        if (region != null)
        {
            var vm = region.DataContext as ShortcutViewModel;
            // cd25Param is the slug alone, or slug, dash and English city when cities are
            // expanded. For example, "de" with "Berlin" gives "de-Berlin", and a null
            // SelectedCluster gives "de-".
            if (vm != null)
                Analytics.AnalyticsTracker.Current.SendEvent(
                    CategoryAnalytics.ServerList,
                    ActionAnalytics.Expand,
                    string.Empty,
                    default,
                    default,
                    screens: ViewModel?.MainViewModel.CountryPickerItem?.Slug,
                    cd38Param: string.Empty,
                    cd9Param: "main",
                    cd25Param: vm.Slug + (vm.IsCitiesExpanded ? "-" + vm.SelectedCluster?.EngCity: string.Empty));
        }
    }
}
