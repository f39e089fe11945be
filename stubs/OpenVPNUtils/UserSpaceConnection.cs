// Stand-in for the OpenVPN management library (not served): runs openvpn as a child process of
// the app.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace OpenVPNUtils
{
    /// <summary>
    /// Runs the openvpn binary as a child process with the given config file. With writeLogs the
    /// log lines are also written to "&lt;config&gt;.log".
    /// </summary>
    public class UserSpaceConnection : Connection
    {
        private readonly string binaryPath;
        private readonly string configFile;
        private Process process;

        public UserSpaceConnection(string binaryPath, string configFile, EventHandler<LogEventArgs> logEvent, int debugLevel, bool writeLogs)
            : base(logEvent, debugLevel, writeLogs ? configFile + ".log" : null)
        {
            if (!File.Exists(binaryPath))
            {
                throw new ApplicationException("openvpn binary not found: " + binaryPath);
            }

            if (!File.Exists(configFile))
            {
                throw new ApplicationException("openvpn config not found: " + configFile);
            }

            this.binaryPath = binaryPath;
            this.configFile = configFile;
        }

        protected override bool IsOpenVpnRunning
        {
            get
            {
                var current = process;
                return current != null && !current.HasExited;
            }
        }

        protected override void StartOpenVpn(int managementPort)
        {
            var startInfo = new ProcessStartInfo(binaryPath)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            foreach (var argument in new[] { "--config", configFile, "--management", "127.0.0.1", managementPort.ToString(),
                         "--management-query-passwords", "--management-hold" })
            {
                startInfo.ArgumentList.Add(argument);
            }

            var started = new Process { StartInfo = startInfo };
            started.OutputDataReceived += OpenVpnOutputReceived;
            started.ErrorDataReceived += OpenVpnOutputReceived;
            started.Start();
            started.BeginOutputReadLine();
            started.BeginErrorReadLine();
            process = started;
        }

        protected override void StopOpenVpn()
        {
            try
            {
                if (IsOpenVpnRunning)
                {
                    process.Kill(entireProcessTree: true);
                }
            }
            catch (InvalidOperationException)
            {
                // Already exited.
            }
        }

        protected override async Task WaitForOpenVpnExitAsync()
        {
            var current = process;
            if (current != null)
            {
                await current.WaitForExitAsync();
            }
        }

        private void OpenVpnOutputReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                Logs.AddLog(LogType.Debug, e.Data);
            }
        }
    }
}
