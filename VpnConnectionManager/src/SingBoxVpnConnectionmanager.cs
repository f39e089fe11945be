using Infrastructure;
using Infrastructure.Interfaces; 
using Polly;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Utils;
using VpnConnectionManagerBase;

namespace VpnConnectionManager
{
    /// <summary>  
    /// Manages the VPN connection using Sing-Box.  
    /// </summary>  
    public class SingBoxVpnConnectionManager : IVpnConnectionManager, IDisposable
    {
        private const int StopTimeoutMs = 5000; // Timeout for stopping the Sing-Box process

        private Process singBoxProcess;
        private ICredentialManager credentialManager;

        /// <summary>
        /// Gets or sets the action to set the status of the VPN connection to "Connecting".
        /// </summary>
        public Action SetStatusConnecting { get; set; }

        /// <summary>
        /// Gets or sets the action to set the status of the VPN connection to "Connected".
        /// </summary>
        public Action SetStatusConnected { get; set; }

        /// <summary>
        /// Gets or sets the action to set the status of the VPN connection to "Disconnecting".
        /// </summary>
        public Action SetStatusDisconnecting { get; set; }

        /// <summary>
        /// Gets or sets the action to set the status of the VPN connection to "Disconnected".
        /// </summary>
        public Action SetStatusDisconnected { get; set; }

        /// <summary>
        /// Gets or sets the action to set the status of the VPN connection to "Error".
        /// </summary>
        public Action SetStatusError { get; set; }

        private readonly object processLock = new object();

        /// <summary>  
        /// Initializes a new instance of the <see cref="SingBoxVpnConnectionManager"/> class.  
        /// </summary>  
        /// <param name="credentialManager">The credential manager.</param>  
        public SingBoxVpnConnectionManager(ICredentialManager credentialManager)
        {
            this.credentialManager = credentialManager;
        }

        private string configFilePath;
        private string lastError;

        /// <summary>  
        /// Establishes a VPN connection using the provided connection configuration.  
        /// </summary>  
        /// <param name="connectionConfiguration">The connection configuration.</param>  
        /// <param name="shortcutId">The shortcut ID.</param>  
        /// <exception cref="InvalidOperationException">Thrown when Sing-Box is already running.</exception>  
        /// <exception cref="FileNotFoundException">Thrown when Sing-Box executable or configuration file is not found.</exception>  
        /// <exception cref="Exception">Thrown when an error occurs while connecting.</exception>  
        public async Task Connect(IConnectionConfiguration connectionConfiguration, string shortcutId)
        {
            // A second process is refused because it would compete for the same tun interface.
            if (IsProcessRunning())
            {
                SetStatusError?.Invoke();
                throw new InvalidOperationException("Sing-Box is already running.");
            }

            try
            {
                // Any other configuration type is silently ignored: no status change and no
                // exception.
                if (connectionConfiguration is SingBoxConnectionConfiguration singBoxConnectionConfiguration)
                {
                    SetStatusConnecting?.Invoke();

                    var credential = credentialManager.GetNodeCredential(shortcutId);
                    // The hysteria2 password combines both credential parts as "user/password".
                    var password = $"{credential.UserName}/{credential.Password}";
                    configFilePath = singBoxConnectionConfiguration.GetConfigFile(password);

                    // If the process fails to start, the config file stays on disk until the next
                    // StopSingBoxProcess or Dispose.
                    StartSingBoxProcess(configFilePath);

                    // Connected means only that the process started; a later ERROR or FATAL line
                    // can still move the status to Error.
                    SetStatusConnected?.Invoke();
                }
            }
            catch (Exception ex)
            {
                Logger.Log($"Failed to connect to Sing-Box: {ex.Message}");
                SetStatusError?.Invoke();
                throw;
            }
        }


        /// <summary>  
        /// Disconnects the VPN connection.  
        /// </summary>  
        public async Task Disconnect()
        {
            // Stop is still called when the process has already exited, so the Process handle is
            // disposed and the config file removed.
            if (!IsProcessRunning())
            {
                StopSingBoxProcess();
                SetStatusDisconnected?.Invoke();
                return;
            }
            try
            {
                // The status goes Disconnecting, then Disconnected; if stopping throws, Error is
                // reported and the exception is rethrown.
                SetStatusDisconnecting?.Invoke();
                StopSingBoxProcess();
                SetStatusDisconnected?.Invoke();
            }
            catch (Exception)
            {
                SetStatusError?.Invoke();
                throw;
            }
        }

        private void StartSingBoxProcess(string configFilePath)
        {
            var extensionFolderPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            // The executable is looked up relative to the entry assembly's folder, not the working
            // directory.
            var singBoxPath = Path.Combine(extensionFolderPath, @"extentions\singbox\sing-box.exe");

            if (!File.Exists(singBoxPath) || !File.Exists(configFilePath))
            {
                SetStatusError?.Invoke();
                throw new FileNotFoundException("Sing-Box executable or configuration file not found.");
            }
            // --disable-color keeps ANSI codes out of the output, so the StartsWith("ERROR")
            // checks in the output handler can match.
            var arguments = $"run -c \"{configFilePath}\" --disable-color";
            var startInfo = new ProcessStartInfo
            {
                FileName = singBoxPath,
                Arguments = arguments,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true,
                Verb = "runas"
            };

            var process = new Process
            {
                StartInfo = startInfo,
                EnableRaisingEvents = true
            };

            // Stdout and stderr go to the same handler, so error lines are detected on either
            // stream.
            process.OutputDataReceived += SingBoxProcessOutputDataReceived;
            process.ErrorDataReceived += SingBoxProcessOutputDataReceived;
            process.Exited += SingBoxProcessExited;

            // Handlers are attached before Start so that no early output or exit is missed.
            process.Start();

            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            // The process is published only after Start succeeds, so IsProcessRunning never sees
            // an unstarted process.
            lock (processLock)
            {
                singBoxProcess = process;
            }

            Logger.Log($"[Sing-Box] started pid {process.Id}");
        }

        /// <summary>
        /// The field is swapped to null under the lock, so concurrent callers cannot both kill and
        /// dispose the same process.
        /// </summary>
        private void StopSingBoxProcess()
        {
            Process process;

            lock (processLock)
            {
                process = singBoxProcess;
                singBoxProcess = null;
            }

            if (process != null)
            {
                // Handlers are detached first so that the kill does not raise Exited and report
                // Disconnected a second time.
                process.Exited -= SingBoxProcessExited;
                process.OutputDataReceived -= SingBoxProcessOutputDataReceived;
                process.ErrorDataReceived -= SingBoxProcessOutputDataReceived;

                try
                {
                    if (!process.HasExited)
                    {
                        var pid = process.Id;
                        process.Kill();

                        // Waits up to StopTimeoutMs (5 s); on timeout this is only logged and
                        // disposal continues.
                        if (process.WaitForExit(StopTimeoutMs))
                            Logger.Log($"[Sing-Box] pid {pid} stopped");
                        else
                            Logger.Log($"[Sing-Box] pid {pid} did not exit within {StopTimeoutMs} ms");
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log($"[Sing-Box] failed to stop process: {ex.Message}");
                }
                finally
                {
                    process.Dispose();
                }
            }

            // The config holds the password in plain text, so it is deleted on every stop path.
            if (!string.IsNullOrEmpty(configFilePath))
            {
                DeleteConfigFile(configFilePath);
            }
        }
        private bool IsProcessRunning()
        {
            lock (processLock)
            {
                return singBoxProcess != null && !singBoxProcess.HasExited;
            }
        }

        /// <summary>  
        /// Releases the resources used by the <see cref="SingBoxVpnConnectionManager"/> class.  
        /// </summary>  
        public void Dispose()
        {
            StopSingBoxProcess();
        }

        private void SingBoxProcessExited(object sender, EventArgs e)
        {
            // Fires on any exit, including a crash, so the UI is moved to Disconnected without a
            // call to Disconnect.
            SetStatusDisconnected?.Invoke();
        }

        private void SingBoxProcessOutputDataReceived(object sender, DataReceivedEventArgs args)
        {
            var log = args.Data;
            if (log != null && (log.StartsWith("ERROR") || log.StartsWith("FATAL")))
            {
                lastError = $"[Sing-Box Error] {log}";
                Logger.Log(lastError);

                // Only these messages and every FATAL line end the session; other ERROR lines are
                // only recorded in lastError.
                if (log.Contains("router: missing default interface") ||
                    log.Contains("authentication failed") ||
                    log.Contains("inbound/tun[tun-in]: invalid address") ||
                    log.StartsWith("FATAL"))
                {
                    SetStatusError?.Invoke();
                    // Called without await from the output callback; any exception from the
                    // returned task goes unobserved.
                    Disconnect();
                }
            }
        }


        /// <summary>  
        /// Gets the status of the VPN connection.  
        /// </summary>  
        /// <returns>The VPN connection status.</returns>  
        public Task<VpnConnectionStatus> GetStatus()
        {
            if (!IsProcessRunning())
            {
                return Task.FromResult(VpnConnectionStatus.Disconnected);
            }

            return Task.FromResult(VpnConnectionStatus.Connected);
        }

        /// <summary>  
        /// Gets the status log of the VPN connection.  
        /// </summary>  
        /// <returns>The status log.</returns>  
        public Task<string> GetStatusLog()
        {
            // Returns the most recent error line, which may come from an earlier session; null if
            // none has occurred.
            return Task.FromResult(lastError);
        }

        /// <summary>
        /// Deletes the specified configuration file with retry policy.
        /// </summary>
        public void DeleteConfigFile(string ovpnConfigFilePath)
        {
            try
            {
                // Retries up to 3 more times with no delay; the final failure is logged, not
                // thrown.
                var policy = Policy.Handle<Exception>().Retry(3);
                policy.Execute(() =>
                {
                    if (File.Exists(ovpnConfigFilePath))
                    {
                        File.Delete(ovpnConfigFilePath);
                    }
                });
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }
    }
}
