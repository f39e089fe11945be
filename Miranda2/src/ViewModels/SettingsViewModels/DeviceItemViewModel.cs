/*
 * Shows one linked device in the device list and lets the user unlink it after a confirmation
 * dialog. The constructor marks whether the row is the device running this app and wires the
 * unlink command. Running the command queues the dialog on the UI thread. Confirming the dialog
 * removes the device on the server, reloads the account profile and then calls the list owner's
 * refresh callback.
 */
using Account.ViewModel;
using Elrator.Apps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Google.Protobuf;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Miranda2.Views.AlertViews;
using System.Windows.Input;

namespace Miranda2.ViewModels.SettingsViewModels;

public partial class DeviceItemViewModel : ObservableRecipient
{
    [ObservableProperty]
    private Device? deviceData;

    [ObservableProperty]
    private bool isCurrent;

    public ICommand? UnlinkCommand { get; set; }
    public Func<Task>? UpdateDevices { get; set; }
    IAppsGatewayServiceClient appGatewayService;
    AccountViewModel accountViewModel;

    public DeviceItemViewModel(Device deviceData,
        IAppsGatewayServiceClient appGatewayService,
        Func<Task> updateDevices,
        IUserInfoGetter userInfoGetter,
        IAccountViewModel accountViewModel)
    {
        DeviceData = deviceData;
        // True only when the row's Id equals the DeviceID this client reports, so exactly the
        // running device gets marked.
        IsCurrent = deviceData.Id == userInfoGetter.DeviceID;
        this.appGatewayService = appGatewayService;
        this.accountViewModel = (accountViewModel as AccountViewModel)!;
        // DevicesViewModel passes its own UpdateDevices here, so confirming an unlink rebuilds
        // that page's list.
        UpdateDevices = updateDevices;
        UnlinkCommand = new RelayCommand<string>(Unlink);
    }

    /// <summary>
    /// The command parameter is not read; the device removed is always this row's own.
    /// </summary>
    private async void Unlink(string? id)
    {
        App.CurrentApp.dispatcherQueue.TryEnqueue(async () =>
        {
            UnlinkDeviceAlerView unlinkDeviceView = new UnlinkDeviceAlerView(this)
            {
                XamlRoot = App.MainWindow.Content.XamlRoot,
            };
            // Only the secondary button confirms; closing the dialog any other way leaves the
            // device linked.
            unlinkDeviceView.SecondaryButtonClick += OnUnlinkConfirmed;
 
            ContentDialogResult result = await unlinkDeviceView.ShowAsync();
        });
        // This runs as soon as the dialog is queued, so the event is sent whatever the user then
        // chooses.
        Analytics.AnalyticsTracker.Current.SendEvent(categoryAnalytics: CategoryAnalytics.Settings,
            actionAnalytics: ActionAnalytics.DeviceUnlink,
            cd9Param: "");
    }

    /// <summary>
    /// Order matters: remove on the server, then reload the profile, then rebuild the list from
    /// that fresh profile. A failure is only logged.
    /// </summary>
    private async void OnUnlinkConfirmed(ContentDialog s, ContentDialogButtonClickEventArgs e)
    {
        try
        {
            await appGatewayService.RemoveDevice(deviceData.Id);
            await accountViewModel.UpdateUserProfileAsync();
            await UpdateDevices();
        }
        catch (Exception ex)
        {
            global::Utils.Logger.Log(ex);
        }
    }
}
