/*
 * Hosts the settings screen: a horizontally scrolling tab bar above an inner frame, plus two side
 * panes for keyboard shortcuts and adding split-tunnel domains. The settings navigation service is
 * given the inner frame, and each navigation is checked for a help page, whose shortcut request
 * opens the shortcuts pane, or a split-tunnel page, whose view model is bound to the add-domain
 * pane. Pane state flows both ways: view model changes open or close the pane, and a pane closed
 * by the user resets the view model. An overflow button appears only when the tabs can scroll; it
 * steps right and wraps back to the start.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Miranda2.ViewModels;
using Miranda2.ViewModels.SettingsViewModels;
using Miranda2.Views.SettingsViews;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using System.ComponentModel;
using System.Linq;
using Analytics;

namespace Miranda2.Views
{
    public sealed partial class SettingsPage : Page
    {
        /// <summary>
        /// The split-tunnel view model currently bound to the add-domain pane; it stays null until
        /// a split-tunnel page has loaded in the inner frame.
        /// </summary>
        private SplitTunnelViewModel splitTunnelViewModel;

        private const double TabOverflowStep = 200;
        private const string ChevronRightGlyph = "\uE76C";
        private const string ChevronLeftGlyph = "\uE76B";

        /// <summary>
        /// Cached scroller from the tab bar's visual tree, resolved lazily by TabScroller.
        /// </summary>
        private ScrollViewer tabScroller;

        public SettingsViewModel ViewModel { get; }

        public SettingsPage()
        {
            InitializeComponent();
            ViewModel = App.GetService<SettingsViewModel>();

            ViewModel.SettingsNavigationService.Frame = SettingsNavigationFrame;

            // Overflow is first measured on load, once the tab bar's visual tree and its scroller
            // exist.
            TabBar.Loaded += (_, __) =>
            {
                UpdateOverflow();
                BringSelectedTabIntoView();
            };
            TabBar.SelectionChanged += (_, __) => BringSelectedTabIntoView();

            Shortcuts.CloseRequested += (_, __) => ShortcutsPane.IsPaneOpen = false;

            // A pane closed by the user is written back to the view model so both sides agree.
            AddDomainPane.PaneClosed += (_, __) =>
            {
                if (splitTunnelViewModel != null)
                {
                    splitTunnelViewModel.IsPaneOpen = false;
                }
            };

            SettingsNavigationFrame.Navigated += (_, __) =>
            {
                if (SettingsNavigationFrame.Content is HelpPage helpPage)
                {
                    // Removing before adding keeps one handler when the same help page is shown
                    // again.
                    helpPage.ViewModel.ShortcutsRequested -= OnShortcutsRequested;
                    helpPage.ViewModel.ShortcutsRequested += OnShortcutsRequested;
                }

                if (SettingsNavigationFrame.Content is SplitTunnelPage splitTunnelPage)
                {
                    AttachSplitTunnel(splitTunnelPage.ViewModel);
                }
            };

            ViewModel.SelectedPage = ViewModel.Pages.FirstOrDefault();
        }

        public ListView TabBarList => TabBar;
        public SplitView ShortcutsSplitView => ShortcutsPane;
        public SplitView AddDomainSplitView => AddDomainPane;

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            AnalyticsTracker.Current.SourceLocation = "settings";
        }

        private void OnShortcutsRequested(object sender, System.EventArgs e)
        {
            ShortcutsPane.IsPaneOpen = true;
        }

        private void AttachSplitTunnel(SplitTunnelViewModel viewModel)
        {
            // Rebinding the same instance is skipped so its PropertyChanged handler is not added
            // twice.
            if (splitTunnelViewModel == viewModel)
            {
                return;
            }

            if (splitTunnelViewModel != null)
            {
                splitTunnelViewModel.PropertyChanged -= OnSplitTunnelPropertyChanged;
            }

            splitTunnelViewModel = viewModel;
            splitTunnelViewModel.PropertyChanged += OnSplitTunnelPropertyChanged;
            AddDomain.Attach(viewModel);
            // The pane takes the view model's current state at bind time, since no change event
            // fires for it.
            AddDomainPane.IsPaneOpen = viewModel.IsPaneOpen;
        }

        private void OnSplitTunnelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsPaneOpen changes are acted on; all other properties are ignored.
            if (e.PropertyName != nameof(SplitTunnelViewModel.IsPaneOpen) || splitTunnelViewModel == null)
            {
                return;
            }

            if (splitTunnelViewModel.IsPaneOpen)
            {
                // The add-domain view is refreshed before the pane opens, not on close.
                AddDomain.Refresh();
            }

            AddDomainPane.IsPaneOpen = splitTunnelViewModel.IsPaneOpen;
        }

        private void TabBar_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateOverflow();
        }

        private void TabOverflow_Click(object sender, RoutedEventArgs e)
        {
            var scroller = TabScroller();
            if (scroller == null)
            {
                return;
            }

            // With offset 150 and scrollable width 300, the target is min(350, 300) = 300; a
            // further click at the end scrolls back to 0.
            var target = IsAtEnd(scroller)
                ? 0
                : System.Math.Min(scroller.HorizontalOffset + TabOverflowStep, scroller.ScrollableWidth);
            scroller.ChangeView(target, null, null);
        }

        private ScrollViewer TabScroller()
        {
            // If the template is not yet applied the search finds nothing and is retried on the
            // next call; ViewChanged is hooked only once because the result is cached.
            if (tabScroller == null)
            {
                tabScroller = FindScrollViewer(TabBar);
                if (tabScroller != null)
                {
                    tabScroller.ViewChanged += (_, __) => UpdateOverflow();
                }
            }

            return tabScroller;
        }

        private static bool IsAtEnd(ScrollViewer scroller)
        {
            // A one-pixel tolerance counts offset 299.5 of width 300 as the end.
            return scroller.HorizontalOffset >= scroller.ScrollableWidth - 1;
        }

        private void BringSelectedTabIntoView()
        {
            if (TabBar.SelectedItem != null)
            {
                TabBar.ScrollIntoView(TabBar.SelectedItem);
            }
        }

        private void UpdateOverflow()
        {
            var scroller = TabScroller();
            var canScroll = scroller != null && scroller.ScrollableWidth > 0;
            TabOverflow.Visibility = canScroll ? Visibility.Visible : Visibility.Collapsed;
            // The left chevron shows at the end, where a click wraps back to the start.
            TabOverflowGlyph.Glyph = canScroll && IsAtEnd(scroller) ? ChevronLeftGlyph : ChevronRightGlyph;
        }

        private static ScrollViewer FindScrollViewer(DependencyObject root)
        {
            // Depth-first search that returns the first ScrollViewer found, or null when the tree
            // has none.
            var count = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChildrenCount(root);
            for (var i = 0; i < count; i++)
            {
                var child = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChild(root, i);
                if (child is ScrollViewer scroller)
                {
                    return scroller;
                }

                var match = FindScrollViewer(child);
                if (match != null)
                {
                    return match;
                }
            }

            return null;
        }
    }
}
