using System.Threading;

namespace ShortcutDashboard;

/// <summary>
/// Invalidates an in-flight background Connect the instant the user asks to disconnect, so its
/// completion can tell that it is stale.
/// </summary>
public sealed class ConnectionEpoch
{
    private int current;
    private int disconnectRequested;

    public int Current => Volatile.Read(ref current);

    /// <summary>True while a disconnect has been requested since the last connect began.</summary>
    public bool IsDisconnectRequested => Volatile.Read(ref disconnectRequested) != 0;

    public int BeginConnect()
    {
        // Clears the flag before bumping the epoch; a stale completion still fails IsCurrent even
        // if it reads the old flag.
        Volatile.Write(ref disconnectRequested, 0);
        return Interlocked.Increment(ref current);
    }

    public int RequestDisconnect()
    {
        Volatile.Write(ref disconnectRequested, 1);
        // Bumping here makes the epoch returned by BeginConnect stale, e.g. connect gets 5,
        // disconnect moves to 6, IsCurrent(5) is false.
        return Interlocked.Increment(ref current);
    }

    public bool IsCurrent(int epoch) => epoch == Current;
}
