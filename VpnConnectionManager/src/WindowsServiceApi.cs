/*
 * Wraps the Windows service controller to check whether a named service exists, read its status
 * and stop it within a time limit. GetStatus yields null for a service it cannot read, and
 * ServiceExists builds on that. StopService opens a ServiceController and passes its
 * refresh-and-read and Stop calls to StopWithinDeadline, which does all the waiting.
 * StopWithinDeadline is static and takes status and stop as delegates, so its state machine runs
 * without a real service. It first waits out a StartPending state, then stops a Running service
 * and polls until it reports Stopped.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading;

namespace VpnConnectionManager
{
    /// <summary>
    /// Production implementation of IWindowsServiceApi backed by System.ServiceProcess.
    /// </summary>
    public partial class WindowsServiceApi : IWindowsServiceApi
    {
        /// <summary>
        /// Win32 service-control values: SERVICE_NO_CHANGE tells ChangeServiceConfig to keep a
        /// setting as it is, SERVICE_DEMAND_START is the manual start type, and the last two are
        /// access rights for the manager and service handles.
        /// </summary>
        private const uint SERVICE_NO_CHANGE = 0xFFFFFFFF;
        private const uint SERVICE_DEMAND_START = 0x00000003;
        private const uint SC_MANAGER_CONNECT = 0x00000001;
        private const uint SERVICE_CHANGE_CONFIG = 0x00000002;

        /// <summary>
        /// SetLastError = true on these imports lets Marshal.GetLastWin32Error report why a call
        /// returned zero or false. Handles from OpenSCManager and OpenService must be released with
        /// CloseServiceHandle.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "OpenSCManager", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr OpenSCManager(string machineName, string databaseName, uint desiredAccess);

        [DllImport("advapi32.dll", EntryPoint = "OpenService", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr OpenService(IntPtr hSCManager, string lpServiceName, uint dwDesiredAccess);

        [DllImport("advapi32.dll", EntryPoint = "ChangeServiceConfig", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool ChangeServiceConfig(IntPtr hService, uint dwServiceType, uint dwStartType,
            uint dwErrorControl, string lpBinaryPathName, string lpLoadOrderGroup, IntPtr lpdwTagId,
            string lpDependencies, string lpServiceStartName, string lpPassword, string lpDisplayName);

        [DllImport("advapi32.dll", EntryPoint = "CloseServiceHandle", SetLastError = true)]
        private static extern bool CloseServiceHandle(IntPtr hSCObject);

        public bool ServiceExists(string serviceName)
        {
            return GetStatus(serviceName).HasValue;
        }

        public ServiceControllerStatus? GetStatus(string serviceName)
        {
            try
            {
                using var sc = new ServiceController(serviceName);
                // Reading Status for a service that cannot be opened, including a missing one,
                // throws InvalidOperationException, which the catch turns into null.
                sc.Refresh();
                return sc.Status;
            }
            catch (InvalidOperationException)
            {
                // Service doesn't exist
                return null;
            }
        }

        public bool StopService(string serviceName, TimeSpan timeout)
        {
            try
            {
                using var service = new ServiceController(serviceName);
                // Polls every 100 ms, and the lambda refreshes before each read because
                // ServiceController caches Status. Any InvalidOperationException, whether from
                // reading Status or from Stop, is taken as a missing service and returns true.
                return StopWithinDeadline(
                    serviceName,
                    () => { service.Refresh(); return service.Status; },
                    service.Stop,
                    timeout,
                    TimeSpan.FromMilliseconds(100));
            }
            catch (InvalidOperationException)
            {
                // Service doesn't exist — nothing to stop
                return true;
            }
            catch (Exception ex)
            {
                Utils.Logger.Log($"[WireGuard] Failed to stop service '{serviceName}': {ex.Message}");
                return false;
            }
        }

        public static bool StopWithinDeadline(string serviceName, Func<ServiceControllerStatus> getStatus,
            Action stop, TimeSpan timeout, TimeSpan pollInterval)
        {
            var sw = Stopwatch.StartNew();

            // Keeps part of the budget for the stop itself: the lesser of 3 s and a third of the
            // timeout. With 10 s that is 3 s, so a starting service may be waited on for 7 s. With
            // 6 s it is 2 s and 4 s. With zero both are zero, so a StartPending service fails at
            // once.
            var stopReserve = TimeSpan.FromTicks(Math.Min(TimeSpan.FromSeconds(3).Ticks, timeout.Ticks / 3));
            var startingWaitMax = timeout - stopReserve;

            var current = getStatus();

            if (current == ServiceControllerStatus.StartPending)
            {
                Utils.Logger.Log($"[WireGuard] Service '{serviceName}' is starting, waiting before stopping it...");

                while (current == ServiceControllerStatus.StartPending && sw.Elapsed < startingWaitMax)
                {
                    Thread.Sleep(pollInterval);
                    current = getStatus();
                }

                if (current == ServiceControllerStatus.StartPending)
                {
                    Utils.Logger.Log($"[WireGuard] Service '{serviceName}' still starting after {sw.Elapsed.TotalSeconds:0.#} s");
                    return false;
                }
            }

            // Stop is only issued from Running. StopPending and Stopped go straight to the wait,
            // while Paused, PausePending or ContinuePending return false without a stop.
            if (current == ServiceControllerStatus.Running)
            {
                Utils.Logger.Log($"[WireGuard] Stopping service '{serviceName}'...");
                stop();
                current = getStatus();
            }
            else if (current != ServiceControllerStatus.StopPending && current != ServiceControllerStatus.Stopped)
            {
                Utils.Logger.Log($"[WireGuard] Service '{serviceName}' not stopped ({current})");
                return false;
            }

            // The deadline uses the same stopwatch, so this wait only gets what the starting wait
            // left over, which is roughly stopReserve when the service was starting.
            while (current != ServiceControllerStatus.Stopped && sw.Elapsed < timeout)
            {
                Thread.Sleep(pollInterval);
                current = getStatus();
            }

            if (current != ServiceControllerStatus.Stopped)
            {
                Utils.Logger.Log($"[WireGuard] Service '{serviceName}' not stopped after {sw.Elapsed.TotalSeconds:0.#} s ({current})");
                return false;
            }

            Utils.Logger.Log($"[WireGuard] Service '{serviceName}' stopped");
            return true;
        }
    }
}
