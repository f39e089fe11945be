/*
 * Sets up a WinUI report window: on creation it is centered, gets an icon and a dark title bar.
 * Each Activate call fills it with a view resolved from the host's services. The Closed handler
 * hides the window instead of closing it, so the same instance can be shown again.
 */
using Infrastructure.Interfaces;
using Infrastructure.Tools;
using Microsoft.Extensions.Hosting;
using Microsoft.UI.Xaml;
using Miranda2.Helpers;
using WinUIEx;
using WinRT;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Shapes;
using WinRT.Interop;
using CommunityToolkit.WinUI.Helpers;

namespace Miranda2.Views
{
    public sealed partial class ReportWindow : WindowEx, IReportWindow
    {
        private IHost host;
        public ReportWindow()
        {
            this.InitializeComponent();
            WindowHelper.CenterToScreen(WindowNative.GetWindowHandle(this));
            WindowIconHelper.Apply(this);
            this.SetTitleBarBackgroundColors(CommunityToolkit.WinUI.Helpers.ColorHelper.ToColor("#23225E"));
        }

        /// <summary>
        /// Activate resolves its view through this host.
        /// </summary>
        public ReportWindow(IHost host) : this()
        {
            this.host = host;
        }

        private void WindowEx_Closed(object sender, WindowEventArgs args)
        {
            // Marking the event handled stops the close, so the window stays alive and only hides.
            args.Handled = true;
            this.Hide();
        }

        public void Activate()
        {
            // The view is resolved on every activation and replaces whatever content was shown
            // before.
            Content = host.Resolve<ReportView>();

            if (Content is FrameworkElement frameworkElement)
            {
                frameworkElement.RequestedTheme = ElementTheme.Dark;
            }

            base.Activate();
        }
    }
}
