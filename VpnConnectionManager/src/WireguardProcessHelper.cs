/*
 * Runs the wireguard.exe and wg.exe copies kept in an extentions\wireguard folder beside the entry
 * assembly. Installing the tunnel service starts a process, returns at once and streams its output
 * lines to a callback. The Process object is kept in a static field under a lock, so
 * IsInstallInProgress can poll it and StopInstallProcessIfRunning can kill it when a connect is
 * cancelled. Uninstalling and the general RunProcessWithTimeoutAsync run to completion under a
 * time limit; a missing executable or an exception maps to exit code -1, and a timeout maps to
 * TimeoutExitCode.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace VpnConnectionManager;

public static class WireguardProcessHelper
{
    private const string WireguardExtensionPath = "extentions\\wireguard";

    // Handle to the in-flight tunnel install process.
    private static Process installProcess;
    /// <summary>
    /// Guards installProcess: StartInstallTunnelService sets it, StopInstallProcessIfRunning kills,
    /// disposes and clears it, and IsInstallInProgress reads it. An exited process stays in the
    /// field until the next start or stop replaces or clears it.
    /// </summary>
    private static readonly object installProcessLock = new();

    /// <summary>Exit code returned when an uninstalltunnelservice invocation did not finish in time.</summary>
    public const int TimeoutExitCode = -2;

    // Cap the uninstall so a wedged wireguard.exe cannot stall teardown for very long.
    private static readonly System.TimeSpan UninstallTimeout = System.TimeSpan.FromSeconds(5);

    /// <summary>
    /// Result of a tool run. ExitCode is the tool's own code, -1 for a missing exe or an exception,
    /// or TimeoutExitCode. Output is null in those failure cases.
    /// </summary>
    public struct WireguardProcessResult
    {
        public int ExitCode;
        public string Output;
        public string Error;
    }

    private static Process CreateProcess(string fileName, string arguments, bool runAsAdmin = false)
    {
        return new Process
        {
            StartInfo = CreateStartInfo(fileName, arguments, runAsAdmin)
        };
    }

    private static ProcessStartInfo CreateStartInfo(string fileName, string arguments, bool runAsAdmin = false)
    {
        // Both streams are redirected, which requires UseShellExecute to be false. The window
        // settings keep the console tool hidden.
        var startInfo = new ProcessStartInfo
        {
            FileName = fileName,
            Arguments = arguments,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false,
            WindowStyle = ProcessWindowStyle.Hidden,
            CreateNoWindow = true
        };

        if (runAsAdmin)
        {
            startInfo.Verb = "runas";
        }

        return startInfo;
    }

    private static string GetWgExecutablePath()
    {
        var path = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), WireguardExtensionPath, "wg.exe");
        // Null signals a missing wg.exe, which RunWgShowAsync turns into a null result without
        // starting anything.
        return File.Exists(path) ? path : null;
    }

    /// <summary>
    /// Runs "wg show ElraTor-WireGuard-Tunnel" and returns its output.
    /// Returns null if wg.exe is missing, the process fails, or exits non-zero.
    /// Read-only — safe to call from diagnostics.
    /// </summary>
    public static async Task<string> RunWgShowAsync()
    {
        const string tunnelName = WireguardConnectionConfiguration.TunnelName;

        var wgPath = GetWgExecutablePath();
        if (string.IsNullOrEmpty(wgPath))
            return null;

        try
        {
            using var process = CreateProcess(wgPath, "show \"" + tunnelName + "\"");
            process.Start();
            // Stdout is read to the end before waiting, so a full pipe cannot block wg.exe. If the
            // process has not exited within 3 s, reading ExitCode throws and the catch returns
            // null. Empty output also yields null.
            var output = await process.StandardOutput.ReadToEndAsync();
            process.WaitForExit(3000);
            return process.ExitCode == 0 && !string.IsNullOrEmpty(output) ? output : null;
        }
        catch
        {
            return null;
        }
    }

    private static string GetWireguardExecutablePath()
    {
        return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), WireguardExtensionPath, "wireguard.exe");
    }

    /// <summary>True while an "install tunnel service" process is still being run.</summary>
    public static bool IsInstallInProgress
    {
        get
        {
            // installProcessLock is a leaf lock: never call user callbacks while holding it.
            lock (installProcessLock)
            {
                // HasExited is false only for a started process that is still running. The lock in
                // StartInstallTunnelService keeps this from seeing the field before Start has run.
                return installProcess != null && !installProcess.HasExited;
            }
        }
    }

    /// <summary>
    /// Starts "wireguard.exe /installtunnelservice &lt;configFilePath&gt;" and returns immediately.
    /// </summary>
    public static void StartInstallTunnelService(string configFilePath, System.Action<string> onOutput, System.Action onExited)
    {
        const string expectedConfigFileName = WireguardConnectionConfiguration.TunnelName + ".conf";
        // The path is quoted in the arguments, so a double quote is refused. Only a file named
        // TunnelName.conf, in any letter case, is accepted.
        if (string.IsNullOrEmpty(configFilePath)
            || !string.Equals(Path.GetFileName(configFilePath), expectedConfigFileName, System.StringComparison.OrdinalIgnoreCase)
            || configFilePath.IndexOf('"') >= 0)
            throw new System.ArgumentException($"Config file must be named '{expectedConfigFileName}' and must not contain invalid characters.", nameof(configFilePath));

        var exePath = GetWireguardExecutablePath();
        if (!File.Exists(exePath) || !File.Exists(configFilePath))
        {
            throw new FileNotFoundException("WireGuard executable (wireguard.exe) or configuration file not found.");
        }

        var arguments = $"/installtunnelservice \"{configFilePath}\"";
        var process = CreateProcess(exePath, arguments, runAsAdmin: true);
        process.EnableRaisingEvents = true;

        DataReceivedEventHandler dataHandler = (_, e) =>
        {
            if (!string.IsNullOrEmpty(e.Data))
            {
                onOutput?.Invoke(e.Data);
            }
        };
        System.EventHandler exitedHandler = null;
        // The exit handler detaches both handlers and itself before calling onExited. It fires
        // only because EnableRaisingEvents is set above.
        exitedHandler = (_, _) =>
        {
            process.OutputDataReceived -= dataHandler;
            process.ErrorDataReceived -= dataHandler;
            process.Exited -= exitedHandler;
            onExited?.Invoke();
        };
        // Handlers are attached before Start so that no early line or exit is missed.
        process.OutputDataReceived += dataHandler;
        process.ErrorDataReceived += dataHandler;
        process.Exited += exitedHandler;

        // Assignment and Start share the lock, so no reader sees an unstarted process. A failed
        // Start clears the field and rethrows to the caller.
        lock (installProcessLock)
        {
            installProcess = process;
            try
            {
                process.Start();
            }
            catch
            {
                installProcess = null; // never orphan the handle if Start() failed
                throw;
            }
        }

        // Reading begins only after Start, and these calls are what make OutputDataReceived and
        // ErrorDataReceived fire.
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
    }

    /// <summary>Kills the in-flight install process, if any. Used when a connect is cancelled.</summary>
    public static void StopInstallProcessIfRunning()
    {
        lock (installProcessLock)
        {
            if (installProcess != null)
            {
                try
                {
                    // Refresh drops cached process data before HasExited is checked. An exit
                    // between that check and Kill surfaces as InvalidOperationException, which is
                    // logged. The handle is disposed whether it was killed or had already exited,
                    // and the field is cleared either way.
                    installProcess.Refresh();
                    if (!installProcess.HasExited)
                    {
                        installProcess.Kill();
                    }
                }
                catch (System.InvalidOperationException ex)
                {
                    Utils.Logger.Log("[WireGuard] Install process had already exited during stop: " + ex.Message);
                }

                installProcess.Dispose();
            }

            installProcess = null;
        }
    }

    public static async Task<WireguardProcessResult> RunWireguardUninstallTunnelServiceAsync()
    {
        const string tunnelName = WireguardConnectionConfiguration.TunnelName;

        var exePath = GetWireguardExecutablePath();
        if (!File.Exists(exePath))
        {
            return new WireguardProcessResult { ExitCode = -1, Output = null, Error = "wireguard.exe not found" };
        }

        var arguments = $"/uninstalltunnelservice \"{tunnelName}\"";
        try
        {
            // The 5 s UninstallTimeout applies. Any exception, such as a failed Start, becomes
            // exit code -1 with its message as Error.
            return await RunProcessWithTimeoutAsync(CreateStartInfo(exePath, arguments, runAsAdmin: true), UninstallTimeout, "uninstalltunnelservice");
        }
        catch (Exception ex)
        {
            return new WireguardProcessResult { ExitCode = -1, Output = null, Error = ex.Message };
        }
    }

    /// <summary>
    /// Runs a process to completion (max. <paramref name="timeout"/>) and returns its result.
    /// On timeout the process is killed and the result's ExitCode is <see cref="TimeoutExitCode"/>.
    /// <paramref name="onStarted"/> is invoked with the new Process.Id.
    /// </summary>
    public static async Task<WireguardProcessResult> RunProcessWithTimeoutAsync(ProcessStartInfo startInfo, System.TimeSpan timeout, string description, System.Action<int> onStarted = null)
    {
        using var process = new Process { StartInfo = startInfo };
        process.Start();
        onStarted?.Invoke(process.Id);

        // Both streams are read from the start, before waiting, so neither pipe can fill and stall
        // the child.
        var outputTask = process.StandardOutput.ReadToEndAsync();
        var errorTask = process.StandardError.ReadToEndAsync();

        // WaitForExit blocks, so it runs on the thread pool; a 5 s timeout becomes 5000 ms.
        var exited = await Task.Run(() => process.WaitForExit((int)timeout.TotalMilliseconds));
        if (!exited)
        {
            try
            {
                // The whole process tree is killed, then up to 1 s is allowed for the exit. A kill
                // failure is logged, and the timeout result is still returned.
                process.Kill(entireProcessTree: true);
                process.WaitForExit(1000);
            }
            catch (Exception ex)
            {
                Utils.Logger.Log($"[WireGuard] Failed to kill timed-out {description}: {ex.Message}");
            }
            // The killed process' stream reads may fault; observe those faults.
            outputTask.ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
            errorTask.ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
            Utils.Logger.Log($"[WireGuard] {description} did not exit within {timeout.TotalSeconds:0} s, killed");
            return new WireguardProcessResult { ExitCode = TimeoutExitCode, Output = null, Error = $"{description} timed out" };
        }

        // After a normal exit the reads already under way complete here. Start failures are not
        // caught in this method and reach the caller.
        var output = await outputTask;
        var error = await errorTask;
        return new WireguardProcessResult { ExitCode = process.ExitCode, Output = output, Error = error };
    }
}
