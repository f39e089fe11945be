namespace ShortcutDashboard;

/// <summary>
/// The connect/cancel state machine behind the power button:
///
///   depth 0            + Toggle    -> Primary: connect starts
///   connect in flight  + Toggle    -> Cancel : the first extra click cancels the connect
///   anything else      + Toggle    -> Rejected
///   last admission     + Exit      -> gate fully reset
/// </summary>
public sealed class ToggleGate
{
    private readonly object sync = new();
    private int depth;
    private bool connectInFlight;
    private bool cancelIssued;

    /// <summary>
    /// Number of admitted toggle operations that have not exited yet.
    /// </summary>
    public int Depth
    {
        get { lock (sync) { return depth; } }
    }

    /// <summary>
    /// Tries to admit one toggle. Atomic under the lock.
    /// </summary>
    public ToggleAdmission TryEnter()
    {
        lock (sync)
        {
            // The first admission always succeeds and resets nothing; the flags were already
            // cleared by the last Exit.
            if (depth == 0)
            {
                depth = 1;
                return ToggleAdmission.Primary;
            }

            // Only one cancel per connect: cancelIssued stays set until depth returns to zero.
            if (connectInFlight && !cancelIssued)
            {
                cancelIssued = true;
                // The cancel holds its own admission, so the caller must Exit for it too, or the
                // gate never returns to idle.
                depth++;
                return ToggleAdmission.Cancel;
            }

            // A blocked re-entry does not count as an in-flight toggle.
            return ToggleAdmission.Rejected;
        }
    }

    /// <summary>
    /// Admits an operation only while no toggle is in flight.
    /// </summary>
    /// <returns>True when the gate was idle and is now held.</returns>
    public bool TryEnterIdle()
    {
        lock (sync)
        {
            // Unlike TryEnter, this never grants a cancel slot, so it cannot interleave with a
            // running connect.
            if (depth != 0)
            {
                return false;
            }

            depth = 1;
            return true;
        }
    }

    /// <summary>Marks that a connect is running, so the next toggle may cancel it.</summary>
    public void MarkConnectInFlight()
    {
        // Without this call TryEnter never returns Cancel, so extra clicks during a connect are
        // only rejected.
        lock (sync)
        {
            connectInFlight = true;
        }
    }

    /// <summary>
    /// Hands one admission back. The gate resets fully once the last admitted operation has exited.
    /// </summary>
    public void Exit()
    {
        lock (sync)
        {
            // Extra Exit calls are clamped at zero instead of driving depth negative.
            if (depth > 0)
            {
                depth--;
            }

            if (depth == 0)
            {
                // The flags are cleared only when every admission has exited, so a pending cancel
                // still sees the connect as in flight.
                connectInFlight = false;
                cancelIssued = false;
            }
        }
    }
}
