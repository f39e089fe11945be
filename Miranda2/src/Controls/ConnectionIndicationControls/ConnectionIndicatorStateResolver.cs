/*
 * Turns connection flags and the time since connecting into one indicator state, checking the
 * flags in a fixed priority order.
 */
using System;

namespace Miranda2.Controls.ConnectionIndicationControls
{
    public static class ConnectionIndicatorStateResolver
    {
        public static readonly TimeSpan JustConnectedDuration = TimeSpan.FromSeconds(1);

        public static ConnectionIndicatorState Resolve(bool isConnected,
            bool isConnecting,
            bool isDisconnected,
            TimeSpan elapsed)
        {
            // Connecting is checked first, so if both connecting and connected are true, the
            // result is Connecting.
            if (isConnecting)
                return ConnectionIndicatorState.Connecting;

            // For example, 0.5 s elapsed gives JustConnected, while exactly 1 s or more gives
            // Timer.
            if (isConnected)
                return elapsed < JustConnectedDuration 
                    ? ConnectionIndicatorState.JustConnected 
                    : ConnectionIndicatorState.Timer;

            if (isDisconnected)
                return ConnectionIndicatorState.Disconnected;

            // Reached only when no flag is set.
            return ConnectionIndicatorState.None;
        }
    }
}
