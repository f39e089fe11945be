/*
 * Onboarding page that shows web content in a WebView2 and moves the view model on once that
 * content is finished or cannot be shown. Startup starts a 10-second fallback timer, points
 * WebView2 at a user data folder in roaming AppData, navigates, and then listens for messages from
 * the page. The page is left in one of three ways: an "onSkip" or "onOnboardingCompleted" message,
 * a timer tick when no navigation succeeded in time, or an exception during startup. Each calls
 * ViewModel.Next and then deletes the user data folder. A successful navigation stops the timer
 * and swaps the logo for the web view.
 */
using System;
using System.Diagnostics;
using Analytics;
using Infrastructure.Enums;
using Microsoft.UI.Xaml.Controls;
using Miranda2.ViewModels;
using Microsoft.Web.WebView2.Core;
using WinUIEx;
using CommunityToolkit.WinUI.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Utils;

namespace Miranda2.Views
{
    public sealed partial class WelcomeView : Page
    {
        public WelcomeViewModel ViewModel { get; }

        /// <summary>
        /// Created in the constructor, so the null checks in the start and stop helpers only guard
        /// against it being unset.
        /// </summary>
        private DispatcherTimer? fallbackTimer;

        public WelcomeView()
        {
            fallbackTimer = new DispatcherTimer();
            ViewModel = App.GetService<WelcomeViewModel>();
            this.InitializeComponent();
            InitializeWebView();
        }

        private async void InitializeWebView()
        {
            try
            {
                Logger.Log("Webview init start");
                // Started before anything is awaited, so a startup that hangs still moves the app
                // on after 10 seconds.
                FallbackTimerStart();
                string userDataFolder = System.IO.Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    @"elrator\WebView2Temp");
                // Set before the Source assignment and EnsureCoreWebView2Async create the WebView2
                // environment, so that environment uses this folder, which CleanupWebViewUdf later
                // deletes.
                Environment.SetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER", userDataFolder);
                webView.NavigationCompleted += WebView_NavigationCompleted;
                webView.Source = new Uri("https://onboarding-app.example/onboarding/desktop/?windows&lang=" + LocalizationHelper.Current.ReadSelectedLanguage());
                await webView.EnsureCoreWebView2Async();
                // Subscribed only after the await, because CoreWebView2 is not available until
                // initialization completes.
                webView.CoreWebView2.WebMessageReceived += CoreWebView2_WebMessageReceived;
                Logger.Log("Webview init finished");
            }
            catch (Exception ex)
            {
                Logger.Log("Webview init failed: " + ex.Message);
                FallbackTimerStop();
                ViewModel.Next();
                CleanupWebViewUdf();
            }
        }

        private void CoreWebView2_WebMessageReceived(CoreWebView2 sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            var message = e.TryGetWebMessageAsString();
            // Any other message, or a non-string message that yields null, is ignored.
            if (message == "onSkip" || message == "onOnboardingCompleted")
            {
                webView.Opacity = 0;
                ViewModel.Next();
                WindowEx mainWindow = App.MainWindow;
                mainWindow.SetTitleBarBackgroundColors(ColorHelper.ToColor("#23225E"));
                
                switch (message)
                {
                    case "onSkip":
                        SendOnboardingAnalyticsEvent(ActionAnalytics.vpn_windows_onboarding_closed);
                        break;
                    case "onOnboardingCompleted":
                        SendOnboardingAnalyticsEvent(ActionAnalytics.vpn_windows_onboarding_finished);
                        break;
                }
                
                Logger.Log("Webview clicked button: "+ message);
                CleanupWebViewUdf();
            }
        }

        private void WebView_NavigationCompleted(WebView2 sender, CoreWebView2NavigationCompletedEventArgs args)
        {
            Logger.Log("Webview navigation completed");
            if (!args.IsSuccess)
            {
                // Page did not load; the fallback timer keeps running and moves the app on.
                Logger.Log("Webview navigation failed: " + args.WebErrorStatus);
                return;
            }
            // Reached only on success; on failure the timer keeps running and its tick performs
            // the exit.
            FallbackTimerStop();
            onboardingLogo.Opacity = 0;
            webView.Opacity = 1;
            WindowEx mainWindow = App.MainWindow;
            mainWindow.SetTitleBarBackgroundColors(ColorHelper.ToColor("#121143"));
        }
        
        private static void SendOnboardingAnalyticsEvent(ActionAnalytics action)
        {
            AnalyticsTracker.Current.SendEvent(
                CategoryAnalytics.VPN, 
                action);
        }

        private void CleanupWebViewUdf()
        {
            try
            {
                var tmpUdf = webView.CoreWebView2.Environment.UserDataFolder;
                // The browser process and folder path are read before Close, while CoreWebView2 is
                // still open; waiting up to 5000 ms for the process to end comes before the
                // recursive delete. Any exception, including CoreWebView2 being null after a
                // failed startup, is only logged, and the folder stays.
                var process = Process.GetProcessById(Convert.ToInt32(webView.CoreWebView2.BrowserProcessId));
                webView.Close();
                process.WaitForExit(5000);
                System.IO.Directory.Delete(tmpUdf, true);
                Logger.Log("Delete webview UDF: " + tmpUdf);
            }
            catch (Exception ex)
            {
                Logger.Log("Failed to delete webview UDF: " + ex.Message);
            }
        }
        
        private void FallbackTimerStart()
        {
            if (fallbackTimer != null)
            {
                // A handler is added on each call; FallbackTimerStart is called once per page, so
                // Tick has one handler.
                fallbackTimer.Tick += FallbackTimer_Tick;
                fallbackTimer.Interval = TimeSpan.FromSeconds(10);
                fallbackTimer.Start();
                Logger.Log("Onboarding Fallback Timer Start");
            }
        }
        
        private void FallbackTimerStop()
        {
            if (fallbackTimer != null)
            {
                fallbackTimer.Stop();
                Logger.Log("Onboarding Fallback Timer Stop");
            }
        }

        private void FallbackTimer_Tick(object? sender, object e)
        {
            Logger.Log("Onboarding Fallback Timer Tick");
            // The timer is stopped first, so this handler runs once.
            FallbackTimerStop();
            // Unsubscribing keeps a navigation that finishes late from showing the web view after
            // the page has already moved on.
            webView.NavigationCompleted -= WebView_NavigationCompleted;
            ViewModel.Next();
            CleanupWebViewUdf();
        }
    }
}
