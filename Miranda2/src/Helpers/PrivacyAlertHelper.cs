/*
 * Decides whether an existing user should see the privacy notice, and shows it.
 * ShouldShowPrivacyAlert reads the account profile and a registry flag. ShowPrivacyAlertAsync
 * shows the dialog on the UI thread and sets that flag when the user clicks either button, so
 * later checks return false.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Grpc.Core;
using Infrastructure;
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Views.AlertViews;
using System;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Utils;
using Analytics;
using Infrastructure.Enums;
using System.Diagnostics;

namespace Miranda2.Helpers
{
    public class PrivacyAlertHelper
    {
        static readonly string PrivacyAlertShownRegKeyName = "privacyalertshown";
        static readonly long TimeInterval = 1755734400; // August 21, 2025 0:0:0 GMT

        /// <summary>
        /// Returns false when the account or its profile is missing, when the flag is already set,
        /// or when there is no registration date. Otherwise it returns true only for registrations
        /// strictly earlier than TimeInterval, compared in Unix seconds.
        /// </summary>
        public static bool ShouldShowPrivacyAlert(IAccountViewModel accountViewModel)
        {
            if(accountViewModel == null || accountViewModel.UserProfile == null)
            {
                return false;
            }
            bool privacyAlertShown = RegistryHelper.GetBoolValue(PrivacyAlertShownRegKeyName, "");
            if(privacyAlertShown)
            {
                return false;
            }
            Timestamp? registrationDate = accountViewModel.UserProfile.RegistrationDate;
            if (registrationDate == null) 
            {
                return false;
            }
            // For example, a registration one second before TimeInterval gives true, and one
            // exactly at TimeInterval gives false.
            long unixTimeStampOfRegistration = ((DateTimeOffset)registrationDate.ToDateTime()).ToUnixTimeSeconds();

            return unixTimeStampOfRegistration < TimeInterval;
        }

        // Run in UI thread
        public async static Task ShowPrivacyAlertAsync()
        {
            // The returned task completes once the work is queued, not when the dialog closes, so
            // callers that await it do not wait for the user.
            App.CurrentApp.dispatcherQueue.TryEnqueue(async () =>
            {
                try
                {
                    NewPrivacyAlertView newPrivacyAlertView = new NewPrivacyAlertView()
                    {
                        XamlRoot = App.MainWindow!.Content.XamlRoot
                    };
                    // Opens the localized privacy policy through the shell, then records the alert
                    // as shown and sends an analytics event.
                    newPrivacyAlertView.PrimaryButtonClick += (s, e) =>
                    {
                        Process.Start(new ProcessStartInfo()
                        {
                            FileName = AppConstants.GetPrivacyPolicyLocalized(),
                            UseShellExecute = true
                        });
                        RegistryHelper.CreateRegBoolValue(PrivacyAlertHelper.PrivacyAlertShownRegKeyName, true, "");
                        AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Privacy, ActionAnalytics.PrivacyAlertReadPrivacyPolicyClicked);
                    };
                    // Closing also marks the alert as shown, so it is not offered again.
                    newPrivacyAlertView.CloseButtonClick += (s, e) =>
                    {
                        RegistryHelper.CreateRegBoolValue(PrivacyAlertHelper.PrivacyAlertShownRegKeyName, true, "");
                        AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Privacy, ActionAnalytics.PrivacyAlertCloseIconClicked);
                    };
                    // This event is sent before the dialog is awaited.
                    AnalyticsTracker.Current.SendEvent(CategoryAnalytics.Privacy, ActionAnalytics.PrivacyAlertShowed);
                    await newPrivacyAlertView.ShowAsync();
                }
                catch (Exception ex)
                {
                    // A failure while building or showing the dialog is logged here and not
                    // rethrown.
                    Logger.Log($"Failed to show privacy alert: {ex}");
                }
            });
        }
    }
}
