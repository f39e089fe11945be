/*
 * Shows the device list from a view model in a horizontally scrolling grid, with previous and next
 * buttons. When the view model announces a new Devices value, a one-shot LayoutUpdated handler
 * waits for the grid's next layout pass. It then shows the pager and sets the button states from
 * the scroller's width and offset. Scroller size and view changes run the same checks.
 */
using System;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Miranda2.ViewModels.SettingsViewModels;

namespace Miranda2.Views.SettingsViews
{
    public sealed partial class DevicesPage : Page
    {
        public DevicesViewModel ViewModel { get; }

        public DevicesPage()
        {
            ViewModel = App.GetService<DevicesViewModel>();
            this.InitializeComponent();
            ViewModel.PropertyChanged += (s, e) =>
            {
                if(e.PropertyName == nameof(ViewModel.Devices))
                {
                    UpdatePagerAfterLayout();
                }
            };
            Loaded += async (s,e) =>
            {
                await ViewModel.Init();
            };
        }
        void UpdatePagerAfterLayout()
        {
            // Removing before adding keeps at most one subscription when Devices changes several
            // times before a layout pass runs.
            BasicGridView.LayoutUpdated -= OnDevicesLayoutUpdated;
            BasicGridView.LayoutUpdated += OnDevicesLayoutUpdated;
        }

        void OnDevicesLayoutUpdated(object sender, object e)
        {
            // LayoutUpdated fires on every layout pass, so unsubscribing makes this handler run
            // once.
            BasicGridView.LayoutUpdated -= OnDevicesLayoutUpdated;
            // Null args are fine because the size handler never reads them.
            DevicesScroller_SizeChanged(this, null);
        }

        void DevicesScroller_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Pager.Visibility = DevicesScroller.ScrollableWidth > 0 ? Visibility.Visible : Visibility.Collapsed;
            UpdatePagerButtons();
        }

        void DevicesScroller_ViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
        {
            UpdatePagerButtons();
        }

        void UpdatePagerButtons()
        {
            // One-pixel tolerance, so an offset of 0.5 still counts as the start and disables
            // Previous.
            PagePrevious.IsEnabled = DevicesScroller.HorizontalOffset > 1;
            PageNext.IsEnabled = DevicesScroller.HorizontalOffset < DevicesScroller.ScrollableWidth - 1;
        }

        void PagePrevious_Click(object sender, RoutedEventArgs e)
        {
            // Null vertical offset and zoom leave them unchanged, so this only moves 172 pixels
            // left.
            DevicesScroller.ChangeView(DevicesScroller.HorizontalOffset - 172, null, null);
        }

        void PageNext_Click(object sender, RoutedEventArgs e)
        {
            DevicesScroller.ChangeView(DevicesScroller.HorizontalOffset + 172, null, null);
        }
    }
}
