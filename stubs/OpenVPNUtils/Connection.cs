// Stand-in for the OpenVPN management library (not served): drives an openvpn process through its
// management interface. Only the members the VPN connection manager calls.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using OpenVPNUtils.States;

namespace OpenVPNUtils
{
    /// <summary>
    /// Talks to openvpn's management interface on 127.0.0.1: releases the hold, answers password
    /// requests through NeedLoginAndPassword and NeedPassword, turns >STATE lines into State and
    /// every line into a log entry, and stops openvpn with "signal SIGTERM".
    /// </summary>
    public abstract class Connection : IDisposable
    {
        private static readonly TimeSpan ManagementConnectTimeout = TimeSpan.FromSeconds(30);
        private static readonly Regex PasswordRequest = new(@"^Need '(?<type>[^']*)' (?<what>username/password|password)");

        private readonly object sendLock = new();
        private TcpClient managementClient;
        private StreamWriter managementWriter;

        protected Connection(EventHandler<LogEventArgs> logEvent, int debugLevel, string logFile)
        {
            Logs = new LogManager(logEvent, logFile) { DebugLevel = debugLevel };
        }

        public LogManager Logs { get; }

        public State State { get; } = new();

        public event EventHandler<NeedPasswordEventArgs> NeedPassword;

        public event EventHandler<NeedLoginAndPasswordEventArgs> NeedLoginAndPassword;

        /// <summary>
        /// Starts openvpn with a management port of its own and returns; progress arrives through
        /// State.
        /// </summary>
        public void Connect()
        {
            var connectionState = State.CreateSnapshot().ConnectionState;
            if ((connectionState != VPNConnectionState.Stopped && connectionState != VPNConnectionState.Error) || IsOpenVpnRunning)
            {
                throw new InvalidOperationException("The connection is already running.");
            }

            State.Change(VPNConnectionState.Initializing);
            var port = GetFreeLoopbackPort();
            try
            {
                StartOpenVpn(port);
            }
            catch (Exception ex)
            {
                Logs.AddLog(LogType.Log, "Could not start openvpn: " + ex.Message);
                State.Change(VPNConnectionState.Error);
                throw;
            }

            _ = Task.Run(() => RunManagementAsync(port));
        }

        /// <summary>
        /// Asks openvpn to exit; State becomes Stopped once it has.
        /// </summary>
        public void Disconnect()
        {
            if (!IsOpenVpnRunning)
            {
                return;
            }

            if (State.CreateSnapshot().ConnectionState != VPNConnectionState.Error)
            {
                State.Change(VPNConnectionState.Stopping);
            }

            // Without a management session yet the process can only be killed.
            if (!Send("signal SIGTERM"))
            {
                StopOpenVpn();
            }
        }

        public void Dispose()
        {
            StopOpenVpn();
            CloseManagement();
            GC.SuppressFinalize(this);
        }

        /// <summary>Starts openvpn with --management 127.0.0.1 port.</summary>
        protected abstract void StartOpenVpn(int managementPort);

        protected abstract bool IsOpenVpnRunning { get; }

        /// <summary>Kills openvpn if it runs.</summary>
        protected abstract void StopOpenVpn();

        /// <summary>Waits until openvpn has exited.</summary>
        protected abstract Task WaitForOpenVpnExitAsync();

        private static int GetFreeLoopbackPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private async Task RunManagementAsync(int port)
        {
            var client = await ConnectManagementAsync(port);
            if (client == null)
            {
                Logs.AddLog(LogType.Management, "MANAGEMENT: could not connect to 127.0.0.1:" + port);
                StopOpenVpn();
                State.Change(VPNConnectionState.Error);
                return;
            }

            lock (sendLock)
            {
                managementClient = client;
                managementWriter = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true };
            }

            try
            {
                using var reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                string line;
                while ((line = await reader.ReadLineAsync()) != null)
                {
                    HandleLine(line);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
            {
                // The session ends when openvpn exits.
            }

            CloseManagement();
            await WaitForOpenVpnExitAsync();

            // An error reported before the exit stays the final state.
            if (State.CreateSnapshot().ConnectionState != VPNConnectionState.Error)
            {
                State.Change(VPNConnectionState.Stopped);
            }
        }

        /// <summary>
        /// openvpn opens the port a moment after it starts, so connecting is retried while it runs.
        /// </summary>
        private async Task<TcpClient> ConnectManagementAsync(int port)
        {
            var deadline = DateTime.UtcNow + ManagementConnectTimeout;
            while (IsOpenVpnRunning && DateTime.UtcNow < deadline)
            {
                var client = new TcpClient();
                try
                {
                    await client.ConnectAsync(IPAddress.Loopback, port);
                    return client;
                }
                catch (SocketException)
                {
                    client.Dispose();
                    await Task.Delay(100);
                }
            }

            return null;
        }

        private void HandleLine(string line)
        {
            var type = line.StartsWith(">STATE:") ? LogType.State : line.StartsWith(">LOG:") ? LogType.Log : LogType.Management;
            Logs.AddLog(type, "MANAGEMENT: " + line);

            if (line.StartsWith(">HOLD:"))
            {
                Send("state on");
                Send("log on");
                Send("hold release");
            }
            else if (line.StartsWith(">PASSWORD:"))
            {
                HandlePasswordRequest(line.Substring(">PASSWORD:".Length));
            }
            else if (line.StartsWith(">FATAL:"))
            {
                State.Change(VPNConnectionState.Error);
            }
            else if (type == LogType.State)
            {
                // >STATE:time,name,detail,local ip,remote ip,...
                var fields = line.Substring(">STATE:".Length).Split(',');
                if (fields.Length > 1 && State.CreateSnapshot().ConnectionState != VPNConnectionState.Error)
                {
                    State.Change(MapState(fields[1]));
                }
            }
        }

        private static VPNConnectionState MapState(string openVpnState)
        {
            switch (openVpnState)
            {
                case "CONNECTED":
                    return VPNConnectionState.Running;
                case "EXITING":
                    return VPNConnectionState.Stopping;
                default:
                    return VPNConnectionState.Initializing;
            }
        }

        private void HandlePasswordRequest(string request)
        {
            if (request.StartsWith("Verification Failed"))
            {
                State.Change(VPNConnectionState.Error);
                return;
            }

            var match = PasswordRequest.Match(request);
            if (!match.Success)
            {
                return;
            }

            var passwordType = match.Groups["type"].Value;
            if (match.Groups["what"].Value == "username/password")
            {
                var args = new NeedLoginAndPasswordEventArgs();
                NeedLoginAndPassword?.Invoke(this, args);
                if (args.UserName == null || args.Password == null)
                {
                    Disconnect();
                    return;
                }

                Send($"username {Quote(passwordType)} {Quote(args.UserName)}");
                Send($"password {Quote(passwordType)} {Quote(args.Password)}");
            }
            else
            {
                var args = new NeedPasswordEventArgs();
                NeedPassword?.Invoke(this, args);
                if (args.Password == null)
                {
                    Disconnect();
                    return;
                }

                Send($"password {Quote(passwordType)} {Quote(args.Password)}");
            }
        }

        /// <summary>
        /// Management arguments are double-quoted with backslash and quote escaped.
        /// </summary>
        private static string Quote(string value)
        {
            return "\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        private bool Send(string command)
        {
            lock (sendLock)
            {
                if (managementWriter == null)
                {
                    return false;
                }

                try
                {
                    managementWriter.WriteLine(command);
                }
                catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
                {
                    return false;
                }
            }

            // Credentials stay out of the log: only the command name is written.
            Logs.AddLog(LogType.Debug, "MANAGEMENT: sent " + command.Split(' ')[0]);
            return true;
        }

        private void CloseManagement()
        {
            lock (sendLock)
            {
                managementWriter = null;
                managementClient?.Dispose();
                managementClient = null;
            }
        }
    }
}
