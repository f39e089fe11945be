/*
 * Holds one city's display state for binding. IsConnected, IsFastest and PingData raise change
 * notifications through SetProperty, while the names, the clusters and the selected cluster are
 * plain properties that notify nothing. SelectAndConnectCommand passes the city itself to the
 * callback supplied by the owner.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace ShortcutDashboard.ViewModel;

public class CityViewModel : ObservableRecipient
{
    private bool isConnected;
    private bool isFastest;
    private int pingData;

    public CityViewModel(Action<CityViewModel> SelectCity)
    {
        this.SelectCity = SelectCity;
        this.IsFastest = false;
        SelectAndConnectCommand = new RelayCommand(SelectCitytExec);
        // Starts at -1, the same initial ping value that ClusterViewModel uses.
        PingData = -1;
    }

    public string Name { get; set; }

    public string EngName { get; set; }

    public ObservableCollection<ClusterViewModel> Clusters { get; set; }

    public ClusterViewModel SelectedCluster { get; set; }

    public bool IsConnected
    {
        get => isConnected;
        set => SetProperty(ref isConnected, value);
    }

    public bool IsFastest
    {
        get => isFastest;
        set => SetProperty(ref isFastest, value);
    }

    public int PingData
    {
        get => pingData;
        set => SetProperty(ref pingData, value);
    }

    public ICommand SelectAndConnectCommand { get; }

    public Action<CityViewModel> SelectCity { get; set; }

    private void SelectCitytExec()
    {
        SelectCity.Invoke(this);
    }
}
