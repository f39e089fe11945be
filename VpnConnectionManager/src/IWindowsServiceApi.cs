using System;
using System.ServiceProcess;

namespace VpnConnectionManager
{
    /// <summary>
    /// The Windows service calls WireGuardServiceLifecycle makes; tests can hand in their own.
    /// </summary>
    public interface IWindowsServiceApi
    {
        bool ServiceExists(string serviceName);
        ServiceControllerStatus? GetStatus(string serviceName);
        bool StopService(string serviceName, TimeSpan timeout);
        bool SetStartTypeManual(string serviceName);
    }

    public enum WireGuardServiceState
    {
        NotInstalled,
        Installed,
        Running
    }
}
