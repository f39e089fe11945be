/*
 * Shows a modal dialog with one button over the main window. It uses the given title, message text
 * and button caption.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;

namespace Miranda2.Helpers
{
    class AlertHelper
    {
        /// <summary>
        /// Callers cannot await this async void method, so they continue before the dialog closes.
        /// App.MainWindow must already exist.
        /// </summary>
        public async static void ShowMessage(string title, string message, string okText = "OK")
        {
            ContentDialog contentDialog = new ContentDialog()
            {
                XamlRoot = App.MainWindow!.Content.XamlRoot,
                Title = title,
                Content = message,
                PrimaryButtonText = okText
            };
            await contentDialog.ShowAsync();
        }
    }
}
