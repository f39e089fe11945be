using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Miranda2.ViewModels;
using Windows.Foundation;
using Infrastructure.Interfaces;
using Miranda2.Services;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace Miranda2.Views.ConnectionDashboardViews;

public sealed partial class ConnectionStatusPanel : UserControl
{
    public ConnectionInfoPanelViewModel ViewModel { get; }
    
    public ConnectionStatusPanel()
    {
        // The cast to the concrete type is needed because the XAML x:Bind paths resolve against
        // ViewModel's static type; it throws if the registered service is another type.
        ViewModel = (ConnectionInfoPanelViewModel) App.GetService<IConnectionInfoPanelViewModel>();
        // ViewModel must be set before InitializeComponent so the compiled bindings see it.
        InitializeComponent();
    }
}
