/*
 * Builds the unlink-device alert, bound to the given device item.
 */
using Elrator.Apps;
using Microsoft.UI.Xaml;
using Miranda2.ViewModels.SettingsViewModels;

namespace Miranda2.Views.AlertViews;

public sealed partial class UnlinkDeviceAlerView
{
    public UnlinkDeviceAlerView(DeviceItemViewModel deviceItemViewModel)
    {
        this.InitializeComponent();

        // Set after InitializeComponent, so the loaded elements inherit it.
        DataContext = deviceItemViewModel;
    }
}
