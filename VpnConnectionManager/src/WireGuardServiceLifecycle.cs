/*
 * Drives the WireGuard tunnel service through its life: setting its start type to manual once it
 * appears, waiting for it to run, reporting its state and tearing it down. All service access goes
 * through the injected IWindowsServiceApi, and the uninstall goes through an injected runner;
 * Default wires in the real service API and wireguard.exe. Every wait is a fixed number of polls,
 * timeout divided by pollInterval, rather than a clock check. CleanupAsync is serialized by a
 * semaphore and ends by deleting the config files after the uninstall has been attempted.
 */
using System;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;

namespace VpnConnectionManager
{
    /// <summary>
    /// Owns the WireGuard tunnel service lifecycle.
    /// </summary>
    public class WireGuardServiceLifecycle
    {
        /// <summary>
        /// Built from TunnelName, so it changes whenever that constant changes.
        /// </summary>
        public static readonly string ServiceName = "WireGuardTunnel$" + WireguardConnectionConfiguration.TunnelName;

        public static WireGuardServiceLifecycle Default { get; } = new WireGuardServiceLifecycle(
            new WindowsServiceApi(), WireguardProcessHelper.RunWireguardUninstallTunnelServiceAsync);

        private readonly IWindowsServiceApi api;
        private readonly Func<Task<WireguardProcessHelper.WireguardProcessResult>> uninstallRunner;
        private readonly Action deleteConfig;
        private readonly TimeSpan pollInterval;
        // Serializes CleanupAsync: two overlapping cleanups would each run uninstalltunnelservice.
        private readonly SemaphoreSlim cleanupGate = new(1, 1);

        public WireGuardServiceLifecycle(IWindowsServiceApi api,
            Func<Task<WireguardProcessHelper.WireguardProcessResult>> uninstallRunner,
            Action deleteConfig = null, TimeSpan? pollInterval = null)
        {
            this.api = api;
            this.uninstallRunner = uninstallRunner;
            this.deleteConfig = deleteConfig ?? WireguardConnectionConfiguration.DeleteWireguardConfig;
            // Null arguments fall back to deleting the real config files and to a 50 ms poll
            // interval.
            this.pollInterval = pollInterval ?? TimeSpan.FromMilliseconds(50);
        }

        /// <summary>
        /// Polls until the service exists or the timeout elapses, then sets its start type to manual.
        /// Returns true only if the start type was actually applied.
        /// </summary>
        public async Task<bool> HardenAsync(TimeSpan? timeout = null)
        {
            try
            {
                var effectiveTimeout = timeout ?? TimeSpan.FromSeconds(5);
                // With the default 5 s and 50 ms polling this is 100 checks. The wall time is
                // longer, because each ServiceExists call adds its own time on top of the delays.
                var attempts = Attempts(effectiveTimeout);
                for (var i = 0; i < attempts; i++)
                {
                    if (api.ServiceExists(ServiceName))
                    {
                        // The first sighting decides: the result of setting manual start is
                        // returned without any further polling.
                        return api.SetStartTypeManual(ServiceName);
                    }

                    await Task.Delay(pollInterval);
                }

                Utils.Logger.Log($"[WireGuard] HardenAsync: service '{ServiceName}' did not appear within timeout");
                return false;
            }
            catch (Exception ex)
            {
                Utils.Logger.Log("[WireGuard] HardenAsync failed: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Waits until the install process has exited, then hardens the started service.
        /// Stops waiting early when <paramref name="abort"/> reports a cancelled connect.
        /// </summary>
        public async Task<bool> HardenAfterInstallAsync(Func<bool> isInstallInProgress, TimeSpan timeout, Func<bool> abort = null)
        {
            try
            {
                var attempts = Attempts(timeout);
                // Polls only while the install process runs and abort has not returned true. A
                // null abort never ends the wait early.
                for (var i = 0; i < attempts && isInstallInProgress() && abort?.Invoke() != true; i++)
                {
                    await Task.Delay(pollInterval);
                }

                if (abort?.Invoke() == true)
                {
                    Utils.Logger.Log("[WireGuard] HardenAfterInstallAsync: aborted, the connect was cancelled");
                }
                else if (isInstallInProgress())
                {
                    Utils.Logger.Log("[WireGuard] HardenAfterInstallAsync: install process still running after timeout, hardening current service anyway");
                }

                // Both the abort and the timeout paths fall through to here, so any existing
                // service is hardened in every case. Task.Run keeps the blocking service-control
                // calls off the caller's thread.
                return await Task.Run(() => api.ServiceExists(ServiceName) && api.SetStartTypeManual(ServiceName));
            }
            catch (Exception ex)
            {
                Utils.Logger.Log("[WireGuard] HardenAfterInstallAsync failed: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Polls until the service reports Running or the timeout elapses.
        /// </summary>
        public async Task<bool> WaitForRunningAsync(TimeSpan timeout, Func<bool> abort = null)
        {
            try
            {
                var attempts = Attempts(timeout);
                for (var i = 0; i < attempts; i++)
                {
                    // abort is checked before each status read, so a cancel is noticed within one
                    // poll interval. A timeout returns false without writing a log entry.
                    if (abort?.Invoke() == true)
                    {
                        Utils.Logger.Log("[WireGuard] WaitForRunningAsync: aborted, the connect was cancelled");
                        return false;
                    }

                    if (api.GetStatus(ServiceName) == ServiceControllerStatus.Running)
                    {
                        return true;
                    }

                    await Task.Delay(pollInterval);
                }

                return false;
            }
            catch (Exception ex)
            {
                Utils.Logger.Log("[WireGuard] WaitForRunningAsync failed: " + ex.Message);
                return false;
            }
        }

        public WireGuardServiceState GetState()
        {
            try
            {
                var status = api.GetStatus(ServiceName);
                if (status == null)
                {
                    return WireGuardServiceState.NotInstalled;
                }

                // Any existing status other than Running, including Stopped and StartPending, maps
                // to Installed.
                return status == ServiceControllerStatus.Running
                    ? WireGuardServiceState.Running
                    : WireGuardServiceState.Installed;
            }
            catch (Exception ex)
            {
                Utils.Logger.Log("[WireGuard] GetState failed: " + ex.Message);
                return WireGuardServiceState.NotInstalled;
            }
        }

        public async Task CleanupAsync()
        {
            // WireGuard may create a Protect-locked config copy when the tunnel service starts;
            // the config must survive until the service is uninstalled (otherwise the service
            // can't re-read the config and gets stuck in StopPending).
            await cleanupGate.WaitAsync();
            // The gate is taken before the try, so the finally only releases a semaphore this call
            // has acquired. The early return for a missing service still runs the finally, so the
            // config files are deleted in that case too.
            try
            {
                var exists = await Task.Run(() => api.ServiceExists(ServiceName));
                if (!exists)
                {
                    return;
                }

                try
                {
                    // The stop gets 10 s, and its true or false result is ignored; the uninstall
                    // follows either way.
                    await Task.Run(() => api.StopService(ServiceName, TimeSpan.FromSeconds(10)));
                }
                catch (Exception ex)
                {
                    Utils.Logger.Log("[WireGuard] CleanupAsync: stop failed, continuing with uninstall: " + ex.Message);
                }

                var result = await uninstallRunner();
                Utils.Logger.Log($"[WireGuard] CleanupAsync: tunnel service uninstalled (exit code: {result.ExitCode})");
                // TimeoutExitCode means the runner killed wireguard.exe, so existence is checked
                // again and only a service that survived is reported to Sentry. Other non-zero
                // exits are reported only when they carry error text; a non-zero exit with empty
                // error text is just logged above.
                if (result.ExitCode == WireguardProcessHelper.TimeoutExitCode)
                {
                    // uninstalltunnelservice hung past the timeout — the service may still be there.
                    Utils.Logger.Log("[WireGuard] CleanupAsync: uninstall error: " + result.Error);
                    var stillExists = await Task.Run(() => api.ServiceExists(ServiceName));
                    if (stillExists)
                    {
                        Sentry.SentrySdk.CaptureMessage($"[WireGuard] uninstalltunnelservice timed out, service still present", Sentry.SentryLevel.Warning);
                    }
                }
                else if (!string.IsNullOrEmpty(result.Error) && result.ExitCode != 0)
                {
                    Utils.Logger.Log("[WireGuard] CleanupAsync: uninstall error: " + result.Error);
                    Sentry.SentrySdk.CaptureMessage($"[WireGuard] Tunnel service uninstall failed (exit {result.ExitCode}): {result.Error}", Sentry.SentryLevel.Warning);
                }
            }
            catch (Exception ex)
            {
                Utils.Logger.Log("[WireGuard] CleanupAsync failed: " + ex.Message);
            }
            finally
            {
                try
                {
                    // Runs after the uninstall attempt on every path, whether it failed or not.
                    // Its own exception is caught so that the semaphore is always released
                    // afterwards.
                    deleteConfig();
                }
                catch (Exception ex)
                {
                    Utils.Logger.Log("[WireGuard] CleanupAsync: config delete failed: " + ex.Message);
                }

                cleanupGate.Release();
            }
        }

        // Number of polls that fit into the timeout; always run at least one attempt.
        private int Attempts(TimeSpan timeout)
        {
            // Integer division truncates: 120 ms over 50 ms gives 2. A timeout shorter than one
            // interval, or zero, still gives 1.
            return Math.Max(1, (int)(timeout.TotalMilliseconds / pollInterval.TotalMilliseconds));
        }
    }
}
