/*
 * Backs the help section of settings. Most commands resolve a localized link through AppConstants,
 * hand it to the shell so the system's default handler opens it, and then send an analytics event.
 * The version text is read once in the constructor and shared by the copy command and the
 * displayed Version property. Update checks go to the injected release manager, and the shortcuts
 * command only raises ShortcutsRequested for whatever has subscribed.
 */
using System.Diagnostics;
using System.Windows.Input;
using Analytics;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Windows.ApplicationModel;
using Infrastructure;
using Infrastructure.Interfaces;
using System;
using Infrastructure.Enums;
using Miranda2.Helpers;

namespace Miranda2.ViewModels.SettingsViewModels
{
    public partial class HelpViewModel : ObservableRecipient
    {
        /// <summary>
        /// Generated Version property; the constructor writes the backing field directly, which
        /// sets the initial text without raising a change notification.
        /// </summary>
        [ObservableProperty]
        private string version;

        public ICommand CheckUpdatesCommand { get; }

        public ICommand OpenTesrmOfUseCommand { get; } 
        public ICommand OpenPrivacyPolicyCommand { get; }
        public ICommand OpenSupportCommand { get; }
        public ICommand OpenHelpCenterCommand { get; }
        public ICommand OpenFAQCommand { get; }
        public ICommand CopyVersionCommand { get; }
        
        public ICommand OpenShortcutsCommand { get; }
        
        public event EventHandler ShortcutsRequested;

        public IReleaseManager ReleaseManagerController { get; }

        /// <summary>
        /// accountViewModel is only read when the support command runs, so a null value is allowed
        /// and just leaves the email out of the support link.
        /// </summary>
        public HelpViewModel(IReleaseManager releaseManagerController, IAccountViewModel accountViewModel)
        {
            ReleaseManagerController = releaseManagerController;
            OpenTesrmOfUseCommand = new RelayCommand(() =>
            {
                var uriString = AppConstants.GetTermLinkLocalized();
                // UseShellExecute must be true for a URI to be opened by its registered handler
                // rather than started as an executable file.
                Process.Start(new ProcessStartInfo
                {
                    FileName = uriString,
                    UseShellExecute = true
                });
            });

            OpenPrivacyPolicyCommand = new RelayCommand(() =>
            {
                var uriString = AppConstants.GetPrivacyPolicyLocalized();
                Process.Start(new ProcessStartInfo
                {
                    FileName = uriString,
                    UseShellExecute = true
                });
                AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Button, ActionAnalytics.OpenPrivacyPolicy,
                    screens: "settings");
            });

            OpenSupportCommand = new RelayCommand(() =>
            {
                // With no account view model an empty string is passed; with one but no loaded
                // profile, the null-conditional yields null instead.
                var uriString = AppConstants.GetSupportLinkLocalized(accountViewModel != null ? accountViewModel.UserProfile?.Email : string.Empty);
                Process.Start(new ProcessStartInfo
                {
                    FileName = uriString,
                    UseShellExecute = true
                });
                AnalyticsTracker.Current.SendEvent(CategoryAnalytics.MailBox, ActionAnalytics.ContactSupport);
            });

            OpenHelpCenterCommand = new RelayCommand(() =>
            {
                var uriString = AppConstants.GetHelpCenterLinkLocalized();
                Process.Start(new ProcessStartInfo
                {
                    FileName = uriString,
                    UseShellExecute = true
                });
                AnalyticsTracker.Current.SendEvent(CategoryAnalytics.MailBox, ActionAnalytics.OpenHelpCenter);
            });
            
            
            
            OpenFAQCommand = new RelayCommand(() =>
            {
                var uriString = AppConstants.GetFAQLocalized();
                Process.Start(new ProcessStartInfo
                {
                    FileName = uriString,
                    UseShellExecute = true
                });
                AnalyticsTracker.Current.SendEvent(CategoryAnalytics.MailBox, ActionAnalytics.OpenHelpCenter);
            });

            // Read once and captured by the copy command below, so both the clipboard and the
            // displayed text use the same value.
            var versionString = AppConstants.GetVersion();

            CopyVersionCommand = new RelayCommand(() =>
            {
                ClipboardHelper.CopyToClipboard(versionString);
            });

            CheckUpdatesCommand = new RelayCommand(CheckUpdates);
            OpenShortcutsCommand = new RelayCommand(() =>
            {
                // The null-conditional makes this a no-op when nothing has subscribed.
                ShortcutsRequested?.Invoke(this, EventArgs.Empty);
            });
            
            // Joins the localized label and the version string with a single space.
            version = $"{App.CurrentApp.Locale.SettingsHelpVersion} {versionString}";
        }

        private void CheckUpdates()
        {
            // The update check is requested before the analytics event is sent.
            ReleaseManagerController.CheckForUpdatesAtUserRequest();
            AnalyticsTracker.Current.SendEvent(CategoryAnalytics.MailBox, ActionAnalytics.CheckUpdate);
        }
    }
}
