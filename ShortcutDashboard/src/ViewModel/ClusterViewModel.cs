/*
 * Turns one Cluster into a bindable view model. The constructor validates the cluster first and
 * then copies its address, location and load figures. It sorts the protocols by the given priority
 * settings and selects the first one. It also derives a load ratio into Index. SelectNextProtocol
 * then steps through the sorted protocols one at a time and wraps back to the first once the list
 * runs out.
 */
using Elrator.Apps;
using CommunityToolkit.Mvvm.ComponentModel;
using Infrastructure;
using Infrastructure.Interfaces;
using ShortcutHelpers;
using Utils;

namespace ShortcutDashboard.ViewModel;

public class ClusterViewModel : ObservableRecipient, IClusterViewModel
{
    private double index;
    private string id;
    private int pingData;

    public ClusterViewModel(Cluster cluster, ProtocolPrioritySettings protocolPriorities, string lang = "en")
    {
        // Runs before any field is read, so a null or incomplete cluster throws here rather than
        // failing partway through the copy.
        ValidateCluster(cluster);

        Id = cluster.Id;
        Hostname = cluster.Hostname;
        // Taken from the first protocol in the cluster's own order, not from the sorted list built
        // below.
        Port = cluster.Protocols.FirstOrDefault()?.Port.ToString();
        CountyCode = cluster.Location.CountryCode;
        EngCity = cluster.Location.City.ContainsKey("en")
            ? cluster.Location.City["en"]
            : string.Empty;
        // Falls back to the English name when the requested language is missing; validation
        // guarantees the "en" key exists.
        City = cluster.Location.City.ContainsKey(lang)
            ? cluster.Location.City[lang]
            : EngCity;
        Capacity = cluster.Capacity;
        LoadIndex = cluster.LoadIndex;
        Priority = cluster.OptimalLocationPriority;
        var protocols = cluster.Protocols.ToList();
        // OrderBy is stable, so protocols with equal sort priority keep their original relative
        // order.
        Protocols = protocols.OrderBy(pd => ClusterFilters.GetProtocolSortPriority(pd.Protocol, protocolPriorities)).ToList();
        // The initial selection is the highest-priority protocol, Protocols[0] after sorting.
        SelectedProtocol = Protocols.FirstOrDefault();
        // Load per unit of capacity, e.g. LoadIndex 30 and Capacity 120 give 0.25; zero capacity
        // yields double.MaxValue instead of a division by zero.
        index =
           Capacity == 0
                ? double.MaxValue
                : (double)LoadIndex / Capacity;
        pingData = -1;
    }

    private void ValidateCluster(Cluster cluster)
    {
        if (cluster == null)
        {
            throw new ArgumentNullException(nameof(cluster), "Cluster cannot be null.");
        }

        // Every problem is collected before throwing, so a single ArgumentException names all
        // missing fields at once.
        var validationErrors = new List<string>();

        var clusterIdentifier = cluster.Id != null ? $"Cluster ID: {cluster.Id}" : "Cluster ID: unknown";

        if (string.IsNullOrWhiteSpace(cluster.Hostname))
        {
            validationErrors.Add($"{clusterIdentifier} - Hostname is required.");
        }
        
        if (cluster.Location == null)
        {
            validationErrors.Add($"{clusterIdentifier} - Location is required.");
        }
        else
        {
            if (string.IsNullOrWhiteSpace(cluster.Location.CountryCode))
            {
                validationErrors.Add($"{clusterIdentifier} - CountryCode is required.");
            }
            
            if (cluster.Location.City == null || !cluster.Location.City.ContainsKey("en"))
            {
                validationErrors.Add($"{clusterIdentifier} - City name in English is required.");
            }
        }

        if (cluster.Protocols == null || !cluster.Protocols.Any())
        {
            validationErrors.Add($"{clusterIdentifier} - At least one protocol is required.");
        }

        if (validationErrors.Any())
        {
            throw new ArgumentException($"Cluster validation failed with the following errors: {string.Join("; ", validationErrors)}");
        }
    }

    /// <summary>
    /// Advances to the next protocol and returns true. At the last protocol, or when the current
    /// selection is not in the list, it resets to the first and returns false. With three
    /// protocols, index 1 becomes 2 (true), and index 2 becomes 0 (false).
    /// </summary>
    public bool SelectNextProtocol()
    {
        if (Protocols == null || Protocols.Count == 0)
        {
            Logger.Log("No valid protocols available in this cluster.");
            return false;
        }

        int currentIndex = Protocols.IndexOf(SelectedProtocol);

        if (currentIndex < 0 || currentIndex >= Protocols.Count - 1)
        {
            SelectedProtocol = Protocols.FirstOrDefault();
            return false;
        }
        else
        {
            SelectedProtocol = Protocols[currentIndex + 1];
            return true;
        }
    }

    public double Index
    {
        get => index;
        // Unlike Id and PingData, setting Index raises no change notification.
        set => index = value;
    }

    public string Id
    {
        get => id;
        set => SetProperty(ref id, value);
    }

    public List<Cluster.Types.ProtocolData> Protocols { get; }

    public Cluster.Types.ProtocolData SelectedProtocol { get; set; }

    public string Hostname { get; }

    public string Port { get; }

    public string CountyCode { get; }

    public string City { get; }

    public long Capacity { get; }

    public long LoadIndex { get; }

    public string EngCity { get; }

    public double Priority { get; }

    public int PingData
    {
        get => pingData;
        set => SetProperty(ref pingData, value);
    }
}
