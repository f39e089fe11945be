using System.Management;

namespace Utils;

/// <summary>
/// Reads properties of the first instance of a WMI class, such as Win32_ComputerSystem.
/// </summary>
public sealed class WmiDataReader : IDisposable
{
    private readonly ManagementObjectSearcher searcher;
    private readonly ManagementObjectCollection results;

    public WmiDataReader(string wmiClass)
    {
        searcher = new ManagementObjectSearcher($"SELECT * FROM {wmiClass}");
        results = searcher.Get();
    }

    /// <summary>
    /// Returns null when the class has no instance.
    /// </summary>
    public object GetValue(string propertyName)
    {
        foreach (var item in results)
        {
            return item[propertyName];
        }

        return null;
    }

    public void Dispose()
    {
        results.Dispose();
        searcher.Dispose();
    }
}
