/*
 * Makes a service demand-start through the Service Control Manager. It opens the manager with
 * connect rights, then opens the service with change-config rights, then calls ChangeServiceConfig
 * with SERVICE_NO_CHANGE for the service type and error control. Each handle that opens
 * successfully is closed in its own finally block, the service handle before the manager handle.
 */
using System;
using System.Runtime.InteropServices;

namespace VpnConnectionManager
{
    public partial class WindowsServiceApi
    {
        /// <summary>
        /// Sets the service to demand start, so it does not come up again on its own at boot.
        /// Returns false when the service cannot be opened or changed.
        /// </summary>
        public bool SetStartTypeManual(string serviceName)
        {
            var manager = OpenSCManager(null, null, SC_MANAGER_CONNECT);
            if (manager == IntPtr.Zero)
            {
                Utils.Logger.Log($"[WireGuard] OpenSCManager failed: {Marshal.GetLastWin32Error()}");
                return false;
            }

            try
            {
                var service = OpenService(manager, serviceName, SERVICE_CHANGE_CONFIG);
                if (service == IntPtr.Zero)
                {
                    Utils.Logger.Log($"[WireGuard] OpenService '{serviceName}' failed: {Marshal.GetLastWin32Error()}");
                    return false;
                }

                try
                {
                    // The null and IntPtr.Zero arguments leave the binary path, load-order group,
                    // tag, dependencies, account, password and display name as they are, so only
                    // the start type changes.
                    var changed = ChangeServiceConfig(service, SERVICE_NO_CHANGE, SERVICE_DEMAND_START, SERVICE_NO_CHANGE,
                        null, null, IntPtr.Zero, null, null, null, null);
                    if (!changed)
                    {
                        Utils.Logger.Log($"[WireGuard] ChangeServiceConfig '{serviceName}' failed: {Marshal.GetLastWin32Error()}");
                    }

                    return changed;
                }
                finally
                {
                    CloseServiceHandle(service);
                }
            }
            finally
            {
                CloseServiceHandle(manager);
            }
        }
    }
}
