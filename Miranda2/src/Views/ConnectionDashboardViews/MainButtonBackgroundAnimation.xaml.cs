/*
 * A user control whose constructor resolves the connection info panel view model from the app's
 * service lookup and then loads the control's XAML.
 */
namespace Miranda2.Views.ConnectionDashboardViews {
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

    public sealed partial class MainButtonBackgroundAnimation : UserControl{
        public ConnectionInfoPanelViewModel ViewModel { get; }

        public MainButtonBackgroundAnimation() {
            // ViewModel is assigned before InitializeComponent, so markup that reads ViewModel
            // while loading finds it set. The cast throws if the registered service is not this
            // concrete type.
            ViewModel = (ConnectionInfoPanelViewModel)App.GetService<Infrastructure.Interfaces.IConnectionInfoPanelViewModel>();
            this.InitializeComponent();
        }
    }
}
