/*
 * Code-behind for the connection view, which takes its view model from the app's service container
 * and handles a few UI events that touch it. Checking the reconnect box clears the view model's
 * paid-notification flag. The location status and location type buttons share one rule: if the
 * server bound to the button does not report an Ok location status, a paid-only notice is shown,
 * as a system toast when app notifications are enabled, otherwise as an in-app notification.
 */
using CommunityToolkit.WinUI;
using Infrastructure.Enums;
using Microsoft.UI.Input;
using Miranda2.Controls;
using Miranda2.Controls.Constants;
using Miranda2.Helpers;
using WinUIEx;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.Models;
using Miranda2.ViewModels;
using Windows.Foundation;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Windowing;

namespace Miranda2.Views
{
    public sealed partial class ConnectionView : UserControl
    {
        private bool _portsListVisible;

        public ConnectionView()
        {
            // Assigned before InitializeComponent so the view model already exists when the
            // markup's bindings are first evaluated.
            ViewModel = App.GetService<ConnectionViewModel>();
            InitializeComponent();
        }

        public ConnectionViewModel ViewModel { get; }

        private void ReconnectCheckBox_OnChecked(object sender, RoutedEventArgs e)
        {
            ViewModel.PaidNotification = false;
        }

        private void OnLocationStatusClick(object sender, RoutedEventArgs e)
        {
            var serverVm = (sender as Button)?.DataContext as ServerViewModel;

            // A null serverVm (sender not a Button, or DataContext not a ServerViewModel) makes
            // the left side null, which also differs from Ok, so the paid-only notice is shown
            // then too.
            if (serverVm?.GetFirstServerLocationStatus() != ServerLocationStatus.Ok)
            {
                if (App.AppNotificationIsEnabled) App.MainWindow.NotificationService.ShowToastPaidOnly();
                else InAppNotificationControl.Show(new PaidNotificationInAppView(),
                    Constants.PaidNotification, 1.2);
            }
        }

        private void OnLocationTypeClick(object sender, RoutedEventArgs e)
        {
            var serverVm = (sender as Button)?.DataContext as ServerViewModel;

            if (serverVm?.GetFirstServerLocationStatus() != ServerLocationStatus.Ok)
            {
                if (App.AppNotificationIsEnabled) App.MainWindow.NotificationService.ShowToastPaidOnly();
                else InAppNotificationControl.Show(new PaidNotificationInAppView(),
                    Constants.PaidNotification, 1.2);
            }
        }
    }
}
