/*
 * Builds a user control whose constructor gets the connection info panel view model from the app's
 * service lookup and then loads the control's XAML, logging before and after each step.
 */
namespace Miranda2.Views.ConnectionDashboardViews {
    using global::Utils;

    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Automation.Peers;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Navigation;

    using WinRT;
    using Windows.Foundation;
    using Windows.Foundation.Collections;
    using Microsoft.Xaml.Interactivity;
    using System.Runtime.CompilerServices;
    using Miranda2.ViewModels;

    public sealed partial class MainBGAnimation : UserControl{
        public ConnectionInfoPanelViewModel ViewModel { get; }

        public MainBGAnimation() {
            Logger.Log("MainBGAnimation constructor");
            // The service is requested by interface but cast to the concrete view model type, so
            // any other registered implementation throws InvalidCastException here.
            ViewModel = (ConnectionInfoPanelViewModel)App.GetService<Infrastructure.Interfaces.IConnectionInfoPanelViewModel>();
            Logger.Log("MainBGAnimation constructor ViewModel");
            this.InitializeComponent();
            Logger.Log("MainBGAnimation constructor InitializeComponent finished");
        }
    }
}
