using Newtonsoft.Json;

namespace Utils;

/// <summary>
/// Keeps the history of VPN connections (start and end of each) in a file beside the app's other
/// data, and sums it up for the usage panel. Durations are in seconds; a connection counts
/// towards the local day it started on.
/// </summary>
public class VpnUsageStats
{
    private readonly string dataFilePath;
    private List<VpnConnection> connections = new();
    private DateTime? connectionStart;

    public VpnUsageStats(string dataFilePath = null)
    {
        this.dataFilePath = dataFilePath ?? Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ElraTor", "vpn_usage.json");
    }

    /// <summary>
    /// A missing or unreadable file leaves the history empty.
    /// </summary>
    public void LoadData()
    {
        try
        {
            if (File.Exists(dataFilePath))
            {
                connections = JsonConvert.DeserializeObject<List<VpnConnection>>(File.ReadAllText(dataFilePath)) ?? new();
            }
        }
        catch (Exception ex)
        {
            Logger.Log($"Error reading VPN usage data {dataFilePath}: {ex.Message}");
            connections = new();
        }
    }

    public void StartConnection()
    {
        connectionStart = DateTime.UtcNow;
    }

    /// <summary>
    /// Adds the connection begun by StartConnection to the history and saves it; without a start
    /// it does nothing.
    /// </summary>
    public void StopConnection()
    {
        if (connectionStart == null)
            return;

        connections.Add(new VpnConnection { Start = connectionStart.Value, End = DateTime.UtcNow });
        connectionStart = null;
        SaveData();
    }

    /// <summary>
    /// The durations of this week's connections, keyed by the ISO date of the day they started.
    /// </summary>
    public Dictionary<string, List<double>> GetWeekUsageData()
    {
        var startOfWeek = DateAndTimeHelper.GetStartOfWeek(DateTime.UtcNow);
        return connections
            .Where(c => DateAndTimeHelper.GetStartOfDay(c.Start) >= startOfWeek)
            .GroupBy(c => DateAndTimeHelper.GetIsoDate(c.Start))
            .ToDictionary(g => g.Key, g => g.Select(c => c.Duration).ToList());
    }

    public double GetTodayUsage()
    {
        var today = DateAndTimeHelper.GetIsoDate(DateTime.UtcNow);
        return connections.Where(c => DateAndTimeHelper.GetIsoDate(c.Start) == today).Sum(c => c.Duration);
    }

    public double GetWeekUsage()
    {
        return GetWeekUsageData().Values.Sum(day => day.Sum());
    }

    /// <summary>
    /// With an even number of connections, the mean of the two middle ones; 0 with none.
    /// </summary>
    public double GetMedianConnection()
    {
        var durations = connections.Select(c => c.Duration).OrderBy(d => d).ToList();
        if (durations.Count == 0)
            return 0;

        var middle = durations.Count / 2;
        return durations.Count % 2 == 1 ? durations[middle] : (durations[middle - 1] + durations[middle]) / 2;
    }

    public double GetLongestConnection()
    {
        return connections.Select(c => c.Duration).DefaultIfEmpty(0).Max();
    }

    public double GetTotalConnectionDuration()
    {
        return connections.Sum(c => c.Duration);
    }

    private void SaveData()
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(dataFilePath)!);
            File.WriteAllText(dataFilePath, JsonConvert.SerializeObject(connections));
        }
        catch (Exception ex)
        {
            Logger.Log($"Error saving VPN usage data {dataFilePath}: {ex.Message}");
        }
    }

    private class VpnConnection
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }

        [JsonIgnore]
        public double Duration => (End - Start).TotalSeconds;
    }
}
