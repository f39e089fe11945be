using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Miranda2.ViewModels;

/// <summary>
/// The connection view's servers, and whether its paid-only notice is pending.
/// </summary>
public partial class ConnectionViewModel : ObservableObject
{
    [ObservableProperty]
    private bool paidNotification;

    public ObservableCollection<ServerViewModel> Servers { get; } = new ObservableCollection<ServerViewModel>();
}
