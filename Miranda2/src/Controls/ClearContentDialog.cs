/*
 * A ContentDialog that forces the dark theme and takes its background brush from the application
 * resource ClearDialogBackgroundBrush. Each time the template is applied, it finds the
 * DismissGlyphButton template part, gives it a localized accessible name and hooks its click. That
 * click presses the template's CloseButton through its automation peer when the button is visible
 * and enabled, so the dialog's normal close-button handling runs. If CloseButton is missing,
 * hidden or disabled, or invoking it throws, the dialog simply hides.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using System;
using Utils;

namespace Miranda2.Controls
{
    public class ClearContentDialog : ContentDialog
    {
        private Button? closeGlyph;

        public ClearContentDialog()
        {
            this.RequestedTheme = ElementTheme.Dark;
            this.Background = (Microsoft.UI.Xaml.Media.Brush) Microsoft.UI.Xaml.Application.Current.Resources["ClearDialogBackgroundBrush"];
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The template can be applied more than once, so the old button is unhooked first;
            // otherwise it would keep a handler on this dialog.
            if (this.closeGlyph != null)
                this.closeGlyph.Click -= new RoutedEventHandler(this.OnCloseGlyphClick);
            this.closeGlyph = this.GetTemplateChild("DismissGlyphButton") as Button;
            if (this.closeGlyph != null)
            {
                AutomationProperties.SetName(this.closeGlyph, App.CurrentApp.Locale.DialogCloseButtonName);
                this.closeGlyph.Click += new RoutedEventHandler(this.OnCloseGlyphClick);
            }
        }

        private void OnCloseGlyphClick(object sender, RoutedEventArgs e)
        {
            if (this.GetTemplateChild("CloseButton") is Button templateChild && templateChild.Visibility == Visibility.Visible && templateChild.IsEnabled)
            {
                try
                {
                    ((IInvokeProvider) new ButtonAutomationPeer(templateChild)).Invoke();
                    return;
                }
                catch (Exception ex)
                {
                    Logger.Log(ex);
                }
            }
            this.Hide();
        }
    }
}
