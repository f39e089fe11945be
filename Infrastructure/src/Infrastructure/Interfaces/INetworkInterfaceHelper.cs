using System.Net.NetworkInformation;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// Source of the device's network interfaces.
    /// </summary>
    public interface INetworkInterfaceHelper
    {
        NetworkInterface[] GetAllNetworkInterfaces();
    }
}
