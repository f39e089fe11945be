/*
 * Drives the connected-devices settings page. It builds a store link carrying a permanent token
 * and a QR code for it, and keeps a list of linked devices taken from the account profile, counted
 * against the plan's limit. Init queues the link refresh and then the device rebuild. While the
 * page is shown, a timer refreshes the links every five minutes. Work that touches bound
 * properties or the QR image goes through the main window's DispatcherQueue. The Devices
 * collection feeds the header text, the limit flag and the copy-link analytics.
 */
using Account.ViewModel;
using Analytics;
using Elrator.Apps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI;
using Grpc.Core;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Miranda2.Contracts.ViewModels;
using Miranda2.ViewModels.LoginViewModels;
using QRCoder;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Input;
using Miranda2.Helpers;
using Utils;

namespace Miranda2.ViewModels.SettingsViewModels;

public partial class DevicesViewModel : ObservableRecipient, INavigationAware
{
    [ObservableProperty]
    private string? iOsLink;

    [ObservableProperty]
    private string? androidLink;
    
    [ObservableProperty]
    private BitmapImage qrBitmapImage;

    [ObservableProperty]
    private AccountViewModel? accountViewModel;

    [ObservableProperty]
    private ObservableCollection<DeviceItemViewModel>? devices;

    IAppsGatewayServiceClient appGatewayService;
    IUserInfoGetter userInfoGetter;
    public ICommand CopyDownloadLinkCommand;
    public ICommand CreateAccoouuntCommand;

    public string ConnectedDevicesHeader
    {
        get
        {
            string deviceLimits = App.CurrentApp.Locale.SettingsDevicesConnected;
            // The localized format receives the device count as {0} and the limit as {1}; three
            // devices on a limit of five give the arguments 3 and 5. A missing profile yields 0
            // for both.
            return string.Format(deviceLimits, Devices?.Count ?? 0, AccountViewModel?.UserProfile?.DeviceLimit ?? 0);
        }
    }

    public bool IsDeviceLimitReached
    {
        get
        {
            int? deviceLimit = AccountViewModel?.UserProfile?.DeviceLimit;
            // A missing, zero or negative limit is treated as unlimited.
            if (deviceLimit is null or <= 0)
            {
                return false;
            }

            int connectedDevices = Devices?.Count ?? 0;
            // With a limit of 5, five connected devices give true and four give false.
            return connectedDevices >= AccountViewModel!.UserProfile!.DeviceLimit;
        }
    }

    /// <summary>
    /// Analytics label for where the copy came from; OnNavigatedTo replaces it when the navigation
    /// parameter is a string.
    /// </summary>
    private string shareDownloadLinkSource = "devices";

    public DevicesViewModel(IAccountViewModel accountViewModel, IAppsGatewayServiceClient appGatewayService, IUserInfoGetter userInfoGetter, INavigationService navigationService)
    {
        Logger.Log($"DevicesViewModel constrcut");
        this.AccountViewModel = (accountViewModel as AccountViewModel)!;
        this.appGatewayService = appGatewayService;
        this.userInfoGetter = userInfoGetter;
        QrBitmapImage = new BitmapImage();
        Logger.Log("CopyDownloadLinkCommand init");
        CopyDownloadLinkCommand = new RelayCommand(() =>
        {
            // The flag is appended with '&' after whatever query the profile link already carries.
            ClipboardHelper.CopyToClipboard(this.appGatewayService.GetUserProfileLink() + "&add_new_device=true");
            AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Settings,
                ActionAnalytics.DeviceCopyDownloadLink,
                (devices?.Count ?? 0).ToString(),
                cd9Param: shareDownloadLinkSource);
        });
        CreateAccoouuntCommand = new RelayCommand(() =>
        {
            // The "settings" parameter goes to the one-time-code login page.
            navigationService.NavigateTo(typeof(LoginOneTimeCodeViewModel).FullName!, "settings");
        });
        Logger.Log($"DevicesViewModel constrcut finisheed");
    }

    public async Task Init()
    {
        await Task.Run(() => {
            // UpdateAppLinks only enqueues work on the UI thread, so this await ends once the work
            // is queued.
            UpdateAppLinks();
        });
        
        await Task.Run(() => {
            UpdateDevices();
        });            
    }

    /// <summary>
    /// Created anew on every OnNavigatedTo and stopped in OnNavigatedFrom.
    /// </summary>
    DispatcherTimer tokenUpdateTimer;
    string permToken;

    private void PerTokenUpdateTick(object sender, object e)
    {
        UpdateAppLinks();
    }

    private void UpdateAppLinks()
    {
        // Runs on the UI thread so bound property changes and BitmapImage.SetSource happen there.
        _ = App.MainWindow.DispatcherQueue.TryEnqueue(() =>
        {
            {
                // A gRPC failure is only logged and leaves the previous links and QR image in
                // place.
                try
                {
                    Logger.Log($"Update Permanent Token");
                    permToken = appGatewayService.GetPermanentToken();
                    Logger.Log($"UpdateAppLinks");
                    // The token is attached as the deep_link_sub1 query value of the store link.
                    IOsLink = AppConstants.GetAppLink() + $"?deep_link_sub1={permToken}";
                    // The link contains the token, so it is masked before logging.
                    Logger.Log($"QRLink IOs: {LogSanitizer.MaskSecrets(IOsLink!)}");
                    // Both platforms share the same link.
                    AndroidLink = IOsLink;
                    Logger.Log($"QRLink Android: {LogSanitizer.MaskSecrets(IOsLink!)}");
                    UpdateQrBitmap();
                }
                catch (RpcException ex)
                {
                    Logger.Log(ex);
                }
            }
        });
    }

    private void UpdateQrBitmap()
    {
        QRCodeGenerator qrGenerator = new QRCodeGenerator();
        // Error correction level Q lets a scanner recover roughly a quarter of damaged code data.
        QRCodeData qrCodeData = qrGenerator.CreateQrCode(IOsLink, QRCodeGenerator.ECCLevel.Q);
        QRCode qrCode = new QRCode(qrCodeData);
        // Each QR module is drawn 20 pixels wide.
        Bitmap bitmap = qrCode.GetGraphic(20);        
        using (MemoryStream memory = new MemoryStream())
        {
            bitmap.Save(memory, ImageFormat.Png);
            // Rewinds to the start; without this SetSource would read from the end of the written
            // PNG.
            memory.Position = 0;
            QrBitmapImage.SetSource(memory.AsRandomAccessStream());
        }
    }

    public async Task UpdateDevices()
    {
        Logger.Log("Devices update");
        // With no profile the current list is left as it is.
        if (AccountViewModel?.UserProfile == null)
        {
            return;
        }
        var userProfile = AccountViewModel.UserProfile;
        if (userProfile != null)
        {
            // The await ends only after the queued rebuild has run on the UI thread.
            await App.MainWindow.DispatcherQueue.EnqueueAsync(() =>
            {
                if (SimulateSixDevices == true)
                {
                    SimulateDevices(6);
                    return;
                }
                // A fresh collection replaces the old one on each call. Every row gets this method
                // as its refresh callback.
                Devices = new ObservableCollection<DeviceItemViewModel>(userProfile.Devices.Select(device => new DeviceItemViewModel(
                    device, appGatewayService, UpdateDevices, userInfoGetter, AccountViewModel)));
                // These computed properties depend on Devices and get no change notice from its
                // setter, so they are raised by hand.
                OnPropertyChanged(nameof(ConnectedDevicesHeader));
                OnPropertyChanged(nameof(IsDeviceLimitReached));
            });
        }
    }

    /// <summary>
    /// Static, so the switch applies to every instance at once.
    /// </summary>
    public static bool SimulateSixDevices = false;

    public void SimulateDevices(int count)
    {
        string[] platforms =
        [
            "windows",
            "macos",
            "iOS",
            "android",
            "router",
            "android-tv",
        ];
        string[] names =
        [
            "DESKTOP-VK",
            "MacBook Pro",
            "iPhone 15 Pro",
            "Pixel 8",
            "Home router",
            "Living room TV",
        ];
        // For count 6, i runs 0 to 5. Item 0 takes the real DeviceID, so it shows as current.
        // Names and platforms cycle by index, so count 8 would reuse names[0] at i = 6.
        Devices = new ObservableCollection<DeviceItemViewModel>(Enumerable.Range(0, count).Select(i =>
            new DeviceItemViewModel(
                new Device
                {
                    Id = i == 0 ? userInfoGetter.DeviceID : $"simulated-device-{i}",
                    Name = names[i % names.Length],
                    Platform = platforms[i % platforms.Length],
                },
                appGatewayService,
                UpdateDevices,
                userInfoGetter,
                AccountViewModel!)));
        OnPropertyChanged(nameof(ConnectedDevicesHeader));
        OnPropertyChanged(nameof(IsDeviceLimitReached));
    }
    
    public void OnNavigatedTo(object parameter)
    {
        shareDownloadLinkSource = parameter as string ?? "devices";
        Logger.Log("TokenUpdateTimer start");
        tokenUpdateTimer = new DispatcherTimer();
        tokenUpdateTimer.Tick += PerTokenUpdateTick;
        // Five minutes between token refreshes.
        tokenUpdateTimer.Interval = new TimeSpan(0, 5, 0);
        tokenUpdateTimer.Start();
    }

    public void OnNavigatedFrom()
    {
        tokenUpdateTimer.Stop();
    }
}
