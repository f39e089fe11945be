/*
 * Tray icon control: its show/hide command toggles the main window, its exit command closes the
 * main window, and the icon is disposed once the app raises QuitedOk.
 */
using Miranda2.Helpers;
using Miranda2.ViewModels;
using WinUIEx;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using WinRT.Interop;

namespace Miranda2.Views
{
    public sealed partial class TrayIconView : UserControl
    {
        public TrayIconView()
        {
            InitializeComponent();
            App.QuitedOk += (s, e) =>
            {
                TrayIcon.Dispose();
            };

        }

        public void ShowHideWindowCommand_ExecuteRequested(object c, ExecuteRequestedEventArgs args)
        {
            var window = App.MainWindow;

            // With no main window or while the app is exiting, the command does nothing.
            if (window == null || App.IsExiting) return;

            if (window.Visible)
            {
                window.Hide();
            }
            else
            {
                window.Show();
                WindowHelper.Activate(WindowNative.GetWindowHandle(window));
            }
        }

        public async void ExitApplicationCommand_ExecuteRequested(object c, ExecuteRequestedEventArgs args)
        {
            // The flag is cleared before Close, so it is already false when the window's closing
            // runs.
            App.HandleClosedEvents = false;
            App.MainWindow?.Close();
        }
    }
}
