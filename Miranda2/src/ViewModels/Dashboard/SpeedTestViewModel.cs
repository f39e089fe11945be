/*
 * Runs a network speed test for the dashboard side pane. StartTest clears previous results,
 * measures an average ping, initializes the speed test service and then lets it run on a
 * background task. The service's download and upload callbacks are marshalled to the UI thread,
 * where they update the current values and the rolling histories. On success UpdateFeatures rates
 * the connection and lists what it can support, and StopTest cancels a run. The speedtestStatus
 * field is shared by the start, failure and stop paths and is sent to analytics when the
 * background run ends.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Analytics;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using Microsoft.UI.Dispatching;
using Miranda2.Models;
using Utils;

namespace Miranda2.ViewModels.Dashboard;

public partial class SpeedTestViewModel : ObservableRecipient
{
    private readonly INdt7SpeedTestService speedTestService;
    private readonly PingProvider pingProvider;
    /// <summary>
    /// Outcome label for analytics. Each start resets it to complete, a failed run sets it to
    /// interrupted and StopTest sets it to cancelled; the background run's finally block sends
    /// whatever value is current at that moment.
    /// </summary>
    private string speedtestStatus;

    public SpeedTestViewModel(INdt7SpeedTestService service, PingProvider pingProvider, IConnectionInfoPanelViewModel connectionInfoPanelViewModel)
    {
        speedTestService = service;
        // Handlers are attached once, so every later run reports through the same two methods.
        speedTestService.DownloadSpeedChanged += OnDownloadSpeedChanged;
        speedTestService.UploadSpeedChanged += OnUploadSpeedChanged;
        this.pingProvider = pingProvider; 

        var info = NetworkInterfaceInfo.GetActiveNetworkInfo();
        networkName = info.Name;
        networkInterfaceType = info.AdapterType.ToString();
        wifiProtectionType = info.ProtectionType;

        connectionQuality = string.Empty;

        this.connectionInfoPanelViewModel = (ConnectionInfoPanelViewModel)connectionInfoPanelViewModel;
        speedtestStatus = AnalyticsSpeedtestStatus.complete;

        ToggleSpeedTestCommand = new AsyncRelayCommand(ToggleSpeedTest);
    }

    /// <summary>
    /// Rolling history of download samples, which OnDownloadSpeedChanged caps at 100 entries.
    /// </summary>
    public ObservableCollection<double> DownloadSpeedValues { get; } = [];

    public ObservableCollection<double> UploadSpeedValues { get; } = [];

    private ObservableCollection<SpeedTestFeature> features = [];

    public IRelayCommand ToggleSpeedTestCommand { get; }
    public event Action<ObservableCollection<double>> OnDownloadSpeedUpdated;
    public event Action<ObservableCollection<double>> OnUploadSpeedUpdated;

    public async Task ToggleSpeedTest()
    {
        if (speedTestService.IsRunning)
        {
            StopTest();
        }
        else
        {
            // Zeroing first makes Ping, DownloadSpeed and UploadSpeed show "---" until new values
            // arrive.
            PingValue = 0;
            DownloadSpeedValue = 0;
            UploadSpeedValue = 0;
            await StartTest();
        }
    }

    public async Task StartTest()
    {
        // A second start while a run is going returns before any reset, leaving the current run's
        // results intact.
        if (speedTestService.IsRunning) return;

        ShowConnectionQuality = false;
        SpeedTestFinished = false;
        Features.Clear();
        DownloadSpeedValues.Clear();
        UploadSpeedValues.Clear();
        speedtestStatus = AnalyticsSpeedtestStatus.complete;

        try
        {
            // The ping is measured before the service is initialized; a failure here or in
            // InitializeAsync reaches the outer catch, which logs it and stops the test.
            PingValue = await pingProvider.GetAverageRoundtripTimeAsync("208.67.222.222", 3);
            await speedTestService.InitializeAsync();

            // The task is not awaited, so StartTest returns once the run is launched; the inner
            // catch handles failures during the run, not the outer one.
            Task.Run(async () =>
            {
                try
                {
                    await speedTestService.StartSpeedTestAsync();
                    App.MainWindow.DispatcherQueue.TryEnqueue(UpdateFeatures);
                }
                catch (Exception ex)
                {
                    Logger.Log(ex);
                    speedtestStatus = AnalyticsSpeedtestStatus.interrupted;
                    // StopTest is queued to the UI thread because it clears Features, which the
                    // page binds to.
                    App.MainWindow.DispatcherQueue.TryEnqueue(StopTest);
                }
                finally
                {
                    App.MainWindow.DispatcherQueue.TryEnqueue(() => { SpeedTestFinished = true; });
                    // This runs on the background thread after success or failure. It reports the
                    // formatted Ping, DownloadSpeed and UploadSpeed strings, so a missing value is
                    // sent as "---".
                    AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Dashboard, ActionAnalytics.SpeedTest, speedtestStatus, cd26Param: Ping, cd38Param: DownloadSpeed, cd41Param: UploadSpeed);
                }
            });
        }
        catch (Exception ex)
        {
            Logger.Log(ex);

            StopTest();
        }
    }

    /// <summary>
    /// Clears the feature list, marks the run cancelled and asks the service to stop; an exception
    /// from the service is only logged.
    /// </summary>
    public void StopTest()
    {
        Features.Clear();
        SpeedTestFinished = false;
        speedtestStatus = AnalyticsSpeedtestStatus.cancelled;

        try
        {
            speedTestService.StopSpeedTest();
        }
        catch (Exception ex)
        {
            Logger.Log(ex);
        }
    }

    private void OnDownloadSpeedChanged(double speed)
    {
        // Samples can arrive off the UI thread, so the bound value and collection are changed
        // through the dispatcher. On the 101st sample the oldest is removed, keeping 100.
        App.MainWindow.DispatcherQueue.TryEnqueue(() =>
        {
            DownloadSpeedValue = speed;

            DownloadSpeedValues.Add(speed);
            if (DownloadSpeedValues.Count > 100) DownloadSpeedValues.RemoveAt(0);
        });

        OnDownloadSpeedUpdated?.Invoke(DownloadSpeedValues);
    }

    /// <summary>
    /// Same flow as OnDownloadSpeedChanged, for upload samples.
    /// </summary>
    private void OnUploadSpeedChanged(double speed)
    {
        App.MainWindow.DispatcherQueue.TryEnqueue(() =>
        {
            UploadSpeedValue = speed;

            UploadSpeedValues.Add(speed);
            if (UploadSpeedValues.Count > 100) UploadSpeedValues.RemoveAt(0);
        });

        OnUploadSpeedUpdated?.Invoke(UploadSpeedValues);
    }

    private void UpdateFeatures()
    {
        Features.Clear();
        // The slower direction decides the rating. For example, download 20 and upload 7 give 7,
        // which rates good with text and audio but not gaming (8) or video (15). A value of 0.5
        // rates poor with no features, and zero returns early and leaves the quality hidden.
        double speed = Math.Min(DownloadSpeedValue, UploadSpeedValue);

        if (speed < 0.0000000001)
        {
            return;
        }

        if (speed < 1.0)
        {
            ConnectionQuality = App.CurrentApp.Locale.DashboardSpeedTestConnectionQualityPoor;
        }
        else
        {
            ConnectionQuality = App.CurrentApp.Locale.DashboardSpeedTestConnectionQualityGood;

            if (speed >= 1)
            {
                Features.Add(new SpeedTestFeature { Name = App.CurrentApp.Locale.DashboardSpeedTestConnectionQualityText, Icon = "ms-appx:///Assets/text-icon.svg" });
            }
            if (speed >= 6)
            {
                Features.Add(new SpeedTestFeature { Name = App.CurrentApp.Locale.DashboardSpeedTestConnectionQualityAudio, Icon = "ms-appx:///Assets/audio-icon.svg" });
            }
            if (speed >= 8)
            {
                Features.Add(new SpeedTestFeature { Name = App.CurrentApp.Locale.DashboardSpeedTestConnectionQualityGaming, Icon = "ms-appx:///Assets/gaming-icon.svg" });
            }
            if (speed >= 15)
            {
                Features.Add(new SpeedTestFeature { Name = App.CurrentApp.Locale.DashboardSpeedTestConnectionQualityVideo, Icon = "ms-appx:///Assets/video-icon.svg" });
            }
        }

        ShowConnectionQuality = true;
        // Features is a get-only property over the same collection, so this notification tells
        // bindings to re-read it.
        OnPropertyChanged(nameof(Features));
    }

    private double downloadSpeedValue;
    public double DownloadSpeedValue
    {
        get => downloadSpeedValue;
        set
        {
            // DownloadSpeed is computed from this value, so its change is raised here for the
            // formatted text to refresh.
            if (SetProperty(ref downloadSpeedValue, value))
            {
                OnPropertyChanged(nameof(DownloadSpeed));
            };
        }
    }

    public string DownloadSpeed
    {
        get
        {
            return FormatSpeed(DownloadSpeedValue);
        }
    }

    private double uploadSpeedValue;
    public double UploadSpeedValue
    {
        get => uploadSpeedValue;
        set
        {
            if (SetProperty(ref uploadSpeedValue, value))
            {
                OnPropertyChanged(nameof(UploadSpeed));
            };
        }
    }

    public string UploadSpeed
    {
        get
        {
            return FormatSpeed(UploadSpeedValue);
        }
    }

    private long pingValue;
    public long PingValue
    {
        get => pingValue;
        set
        {
            if (SetProperty(ref pingValue, value))
            {
                OnPropertyChanged(nameof(Ping));
            }
        }
    }

    /// <summary>
    /// Precision grows as the value shrinks: 12.34 gives 12.3, 0.456 gives 0.46, 0.0456 gives
    /// 0.046, and anything below 1e-10, including zero and negatives, gives "---". The decimal
    /// separator follows the current culture.
    /// </summary>
    private string FormatSpeed(double speed)
    {
        string formattedSpeed;
        if (speed >= 0.0000000001)
        {
            if (speed >= 1)
            {
                formattedSpeed = $"{speed:0.0}";
            }
            else if (speed >= 0.1)
            {
                formattedSpeed = $"{speed:0.00}";
            }
            else
            {
                formattedSpeed = $"{speed:0.000}";
            }
        }
        else
        {
            formattedSpeed = "---";
        }
        return formattedSpeed;
    }

    public string Ping
    {
        get
        {
            // Because pingValue is a long, the lower bound means at least 1: 42 gives "42", while
            // 0, negatives or 6000 give "---".
            return pingValue >= 0.0000000001 && pingValue <= 5000 ? $"{pingValue}" : "---";
        }
    }

    private string networkName;
    public string NetworkName
    {
        get => networkName;
        set => SetProperty(ref networkName, value);
    }

    private string networkInterfaceType;

    public string NetworkInterfaceType
    {
        get => networkInterfaceType;
        set => SetProperty(ref networkInterfaceType, value);
    }

    private NetworkInterfaceInfo.WiFiAuthAlgorithm wifiProtectionType;
    public NetworkInterfaceInfo.WiFiAuthAlgorithm WifiProtectionType
    {
        get => wifiProtectionType;
        set => SetProperty(ref wifiProtectionType, value);
    }

    private ConnectionInfoPanelViewModel connectionInfoPanelViewModel;
    public ConnectionInfoPanelViewModel ConnectionInfoPanelViewModel
    {
        get => connectionInfoPanelViewModel;
        set => SetProperty(ref connectionInfoPanelViewModel, value);
    }

    public ObservableCollection<SpeedTestFeature> Features => features;

    private string connectionQuality;
    public string ConnectionQuality
    {
        get => connectionQuality;
        set => SetProperty(ref connectionQuality, value);
    }

    private bool sppedTestFinished;
    public bool SpeedTestFinished
    {
        get => sppedTestFinished;
        set => SetProperty(ref sppedTestFinished, value);
    }

    private bool showConnectionQuality;
    public bool ShowConnectionQuality
    {
        get => showConnectionQuality;
        set => SetProperty(ref showConnectionQuality, value);
    }

    /// <summary>
    /// nameof makes each constant equal its own identifier, so analytics receives complete,
    /// interrupted or cancelled.
    /// </summary>
    private static class AnalyticsSpeedtestStatus
    {
        public const string complete = nameof(complete);
        public const string interrupted = nameof(interrupted);
        public const string cancelled = nameof(cancelled);
    }
}
