/*
 * Drives an OpenVPN user-space connection built from openvpn.exe and a config file path, and
 * reports its state to the host through optional status callbacks. Connect and Disconnect first
 * read the current state through GetStatus and act only from suitable states. Credential prompts
 * are answered from the credential manager using the shortcut id stored by Connect. Every log
 * message is collected in a list that GetStatusLog hands to OpenVpnLogParser. A one-shot 100 ms
 * timer lets a prompt handler trigger Disconnect later when no credentials were given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Infrastructure;
using Infrastructure.Enums;
using System.Net.Sockets;
using Infrastructure.Interfaces;
using System.Reflection;
using VpnConnectionManagerBase;
using OpenVPNUtils.States;

namespace VpnConnectionManager
{
    public class OpenVpnConnectionManager : IVpnConnectionManager
    {
        private OpenVPNUtils.Connection openVpn;
        /// <summary>
        /// Set only when building the connection throws ApplicationException; a non-null value
        /// means the constructor stopped early and openVpn is null.
        /// </summary>
        private string errorMessage;
        private int dbgLevel;
        /// <summary>
        /// Interval is 100 ms; the Elapsed handler stops it on first firing, so each Start yields
        /// one Disconnect call.
        /// </summary>
        private System.Timers.Timer disconnectTimer;

        public string Name { get; private set; }

        /// <summary>
        /// Filled by addLog with every message from the connection; nothing here removes entries,
        /// and this same list object is passed to each OpenVpnLogParser.
        /// </summary>
        private List<string> logs = new List<string>();

        /// <summary>
        /// Credentials are supplied once per Connect. A second prompt means they were rejected, and
        /// the answer is null.
        /// </summary>
        private bool passwordWasAsked;

        public Action? SetStatusConnecting { get; set; }
        public Action? SetStatusConnected { get; set; }
        public Action? SetStatusDisconnecting { get; set; }
        public Action? SetStatusDisconnected { get; set; }
        public Action? SetStatusError { get; set; }

        /// <summary>
        /// Last state seen, written by both GetStatus and State_StateChanged. It stays null if
        /// construction failed, which keeps State_StateChanged silent. A state first observed
        /// through GetStatus fires no callback when its event arrives.
        /// </summary>
        private VPNConnectionState? vpnConnectionState;

        private ICredentialManager credentialManager;

        /// <summary>
        /// Key passed to GetNodeCredential; Connect sets it before starting, so prompts raised
        /// during that attempt look up the right shortcut.
        /// </summary>
        private string shortcutId;

        public OpenVpnConnectionManager(string file, int dbglevel, ICredentialManager credentialManager)
        {
            disconnectTimer = new System.Timers.Timer(100);
            disconnectTimer.Elapsed += new System.Timers.ElapsedEventHandler(disconnectTimerElapsed);

            this.credentialManager = credentialManager;
            passwordWasAsked = false;
            openVpn = null;

            try
            {
                // The executable is expected under extentions\ovpn in the entry assembly's
                // directory.
                var openVpnPath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "extentions\\ovpn\\openvpn.exe");

                // enable Log events with every change in State logs
                openVpn = new OpenVPNUtils.UserSpaceConnection(openVpnPath, file, addLog, dbglevel, writeLogs: false);
            }
            catch (ApplicationException appException)
            {
                // Only ApplicationException is caught; any other exception from building the
                // connection escapes the constructor.
                errorMessage = appException.Message;
            }

            Name = @"test";

            if (errorMessage != null)
            {
                return;
            }

            vpnConnectionState = VPNConnectionState.Stopped;

            // Select logging level and set callbacks for user and password required events
            openVpn.Logs.DebugLevel = dbglevel;
            openVpn.NeedPassword += NeedPassword;
            openVpn.NeedLoginAndPassword += NeedLoginAndPassword;
            openVpn.State.StateChanged += State_StateChanged; ;
        }

        /// <summary>
        /// The finalizer only stops a connection that is Initializing or Running; it does not
        /// dispose openVpn.
        /// </summary>
        ~OpenVpnConnectionManager()
        {
            if (openVpn != null)
            {
                var state = openVpn.State.CreateSnapshot().ConnectionState;

                if (state == VPNConnectionState.Initializing || state == VPNConnectionState.Running)
                {
                    openVpn.Disconnect();
                }
            }
        }

        public void DisposeOvpn()
        {
            
            if (openVpn != null)
            {
                openVpn.Dispose();
                openVpn = null;
            }
        }

        public async Task Connect(IConnectionConfiguration connectionConfiguration, string shortcutId)
        {
            this.shortcutId = shortcutId;

            try
	        {
                var status = await GetStatus();

	            // Only a Disconnected or Error status starts a connection; while Connecting,
	            // Connected or Disconnecting the call does nothing. The prompt flag is reset so
	            // this attempt supplies stored credentials once more.
	            if (status == VpnConnectionStatus.Disconnected || status == VpnConnectionStatus.Error)
                {
                    passwordWasAsked = false;
                    openVpn.Connect();
                }
	        }
	        catch (System.InvalidOperationException ex)
	        {

           
                throw ex;
	        }
           
        }

        public async Task Disconnect()
        {
            if (openVpn != null)
            {
                try
	            {
                    var status = await GetStatus();

                    // Only Connected or Connecting is stopped; other states, Error included, make
                    // this a no-op.
                    if (status == VpnConnectionStatus.Connected || status == VpnConnectionStatus.Connecting)
                    {
                        openVpn.Disconnect();
                    }
	            }
	            catch (System.InvalidOperationException ex)
	            {

                    throw ex;
	            }
               
            }
            
        }

        /// <summary>
        /// Stopping the sender first matters because System.Timers.Timer repeats by default;
        /// without it Disconnect would run every 100 ms.
        /// </summary>
        void disconnectTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ((System.Timers.Timer)sender).Stop();
            Disconnect();
        }

        void addLog(object sender, OpenVPNUtils.LogEventArgs e)
        {
            logs.Add(e.Message);
        }

        public async Task<VpnConnectionStatus> GetStatus()
        {
            var connState = openVpn.State.CreateSnapshot().ConnectionState;

            vpnConnectionState = connState;

            switch (connState)
            {
                case VPNConnectionState.Initializing:
                    return VpnConnectionStatus.Connecting;
                case VPNConnectionState.Running:

                    return VpnConnectionStatus.Connected;
                case VPNConnectionState.Stopping:
                    return VpnConnectionStatus.Disconnecting;
                case VPNConnectionState.Stopped:
                    return VpnConnectionStatus.Disconnected;
                case VPNConnectionState.Error:

                    return VpnConnectionStatus.Error;
                default:
                    return VpnConnectionStatus.Error;
            }
        }

        public async Task<string> GetStatusLog()
        {
            var statusParser = new OpenVpnLogParser(logs);

            return statusParser.GetStatusFromLog();
        }

        /// <summary>
        /// The first prompt after Connect gets the stored password, or null when no credential
        /// exists. Later prompts get null until the flag is cleared again, since this handler
        /// itself never clears it.
        /// </summary>
        void NeedPassword(object sender, OpenVPNUtils.NeedPasswordEventArgs e)
        {
            if (!passwordWasAsked)
            {
                
                e.Password = credentialManager.GetNodeCredential(shortcutId)?.Password;

                passwordWasAsked = true;
            }
            else
            {
                e.Password = null;
            }

            // A null answer while the connection is already Stopped starts the timer, which calls
            // Disconnect about 100 ms later, outside this handler.
            if (e.Password == null && openVpn.State.CreateSnapshot().ConnectionState == VPNConnectionState.Stopped)
            {
                disconnectTimer.Start();
            }
        }

        void NeedLoginAndPassword(object sender, OpenVPNUtils.NeedLoginAndPasswordEventArgs e)
        {
            if (!passwordWasAsked)
            {
                var credential = credentialManager.GetNodeCredential(shortcutId);

                if (credential != null)
                {
                    e.UserName = credential.UserName;
                    e.Password = credential.Password;
                }


                passwordWasAsked = true;
            }
            else
            {
                e.Password = null;
                e.UserName = null;

                // Unlike NeedPassword, the second prompt clears the flag, so prompts alternate:
                // the first gets credentials, the second gets nulls, and the third gets
                // credentials again.
                passwordWasAsked = false;
            }

            if (e.Password == null || e.UserName==null)
            {
                if (openVpn.State.CreateSnapshot().ConnectionState == VPNConnectionState.Stopped)
                {
                    disconnectTimer.Start();
                }
            }

        }

        private void State_StateChanged(object sender, OpenVPNUtils.States.StateChangedEventArgs e)
        {
            // Callbacks fire only after construction succeeded and only on a real change. For
            // example, Stopped to Initializing calls SetStatusConnecting once, and a repeated
            // Initializing event calls nothing.
            if (vpnConnectionState.HasValue && vpnConnectionState != e.NewState.ConnectionState)
            {
                vpnConnectionState = e.NewState.ConnectionState;

                switch (e.NewState.ConnectionState)
                {
                    case VPNConnectionState.Initializing:

                        SetStatusConnecting?.Invoke();
                        break;
                        
                    case VPNConnectionState.Running:

                        SetStatusConnected?.Invoke();

                        break;
                        
                    case VPNConnectionState.Stopped:

                        SetStatusDisconnected?.Invoke();

                        break;

                    case VPNConnectionState.Stopping:

                        SetStatusDisconnecting?.Invoke();

                        break;

                    case VPNConnectionState.Error:

                        SetStatusError?.Invoke();

                        break;
                }

                
            }
        }
    }
}
