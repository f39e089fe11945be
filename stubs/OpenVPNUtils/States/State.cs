// Stand-in for the OpenVPN management library (not served): connection state and its change event.
using System;

namespace OpenVPNUtils.States
{
    public class StateSnapshot
    {
        public StateSnapshot(VPNConnectionState connectionState)
        {
            ConnectionState = connectionState;
        }

        public VPNConnectionState ConnectionState { get; }
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(StateSnapshot newState)
        {
            NewState = newState;
        }

        public StateSnapshot NewState { get; }
    }

    /// <summary>
    /// Holds the current state; StateChanged fires whenever the connection state changes.
    /// </summary>
    public class State
    {
        private readonly object stateLock = new();
        private StateSnapshot current = new(VPNConnectionState.Stopped);

        public event EventHandler<StateChangedEventArgs> StateChanged;

        public StateSnapshot CreateSnapshot()
        {
            lock (stateLock)
            {
                return current;
            }
        }

        internal void Change(VPNConnectionState connectionState)
        {
            StateSnapshot changed;
            lock (stateLock)
            {
                if (current.ConnectionState == connectionState)
                {
                    return;
                }

                changed = current = new StateSnapshot(connectionState);
            }

            StateChanged?.Invoke(this, new StateChangedEventArgs(changed));
        }
    }
}
