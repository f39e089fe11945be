// Stand-in for the OpenVPN management library (not served): connection state and its change event.
using System;

namespace OpenVPNUtils.States
{
    /// <summary>
    /// A connection state together with the last state name OpenVPN reported (e.g. CONNECTED).
    /// </summary>
    public class StateSnapshot
    {
        public StateSnapshot(VPNConnectionState connectionState, string openVpnState)
        {
            ConnectionState = connectionState;
            OpenVpnState = openVpnState;
        }

        public VPNConnectionState ConnectionState { get; }
        public string OpenVpnState { get; }
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(StateSnapshot oldState, StateSnapshot newState)
        {
            OldState = oldState;
            NewState = newState;
        }

        public StateSnapshot OldState { get; }
        public StateSnapshot NewState { get; }
    }

    /// <summary>
    /// Holds the current state; StateChanged fires whenever the connection state or the reported
    /// OpenVPN state changes.
    /// </summary>
    public class State
    {
        private readonly object stateLock = new();
        private StateSnapshot current = new(VPNConnectionState.Stopped, string.Empty);

        public event EventHandler<StateChangedEventArgs> StateChanged;

        public StateSnapshot CreateSnapshot()
        {
            lock (stateLock)
            {
                return current;
            }
        }

        internal void Change(VPNConnectionState connectionState, string openVpnState = null)
        {
            StateSnapshot old;
            StateSnapshot changed;
            lock (stateLock)
            {
                old = current;
                changed = new StateSnapshot(connectionState, openVpnState ?? old.OpenVpnState);
                if (old.ConnectionState == changed.ConnectionState && old.OpenVpnState == changed.OpenVpnState)
                {
                    return;
                }

                current = changed;
            }

            StateChanged?.Invoke(this, new StateChangedEventArgs(old, changed));
        }
    }
}
