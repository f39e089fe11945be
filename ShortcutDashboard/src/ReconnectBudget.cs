namespace ShortcutDashboard
{
    /// <summary>
    /// Tracks the auto-reconnect budget.
    ///
    /// <see cref="Reset"/> sets the counter to zero and forgets the
    /// connected-since marker. <see cref="Consume"/> spends one attempt.
    ///
    /// A connection drop refills the budget to zero only when the prior
    /// connection had been up for at least <see cref="StableSession"/>.
    /// A drop before that is treated as a flap and keeps the budget.
    /// </summary>
    public sealed class ReconnectBudget
    {
        /// <summary>
        /// Used is compared with this via &gt;=, so exactly three Consume calls exhaust the budget.
        /// </summary>
        public const int MaxAttempts = 3;

        /// <summary>
        /// How long a connection must be up before a subsequent drop is
        /// considered a genuinely "new" session and the attempt counter
        /// auto-refills. Shorter than this and a drop is treated as a flap
        /// (budget is NOT refilled).
        /// </summary>
        public static readonly TimeSpan StableSession = TimeSpan.FromMinutes(10);

        private readonly Func<DateTime> now;
        private DateTime? connectedSince;

        /// <summary>
        /// The clock is injectable; the default uses UTC so stable-session timing is unaffected by
        /// local time changes.
        /// </summary>
        public ReconnectBudget(Func<DateTime>? now = null)
        {
            this.now = now ?? (() => DateTime.UtcNow);
        }

        /// <summary>Number of auto-reconnect attempts consumed so far.</summary>
        public int Used { get; private set; }

        /// <summary>True once the 3-attempt budget is spent.</summary>
        public bool IsExhausted => Used >= MaxAttempts;

        /// <summary>Fresh budget for the next auto-repair.</summary>
        public void Reset()
        {
            Used = 0;
            connectedSince = null;
        }

        /// <summary>An auto-reconnect attempt was started.</summary>
        public void Consume() => Used++;

        /// <summary>
        /// Marks that a connection has been established. Sets
        /// <see cref="connectedSince"/> only if it is not already set, so a
        /// repeated MarkConnected with no intervening drop is a no-op and
        /// keeps the original start time.
        /// </summary>
        public void MarkConnected()
        {
            if (connectedSince == null)
            {
                connectedSince = now();
            }
        }

        /// <summary>
        /// Clears the connected-since marker unconditionally.
        /// </summary>
        public void ClearConnected()
        {
            connectedSince = null;
        }

        /// <summary>
        /// A connection was lost. Always clears the connected-since marker
        /// first, then returns true iff the budget should refill — i.e.
        /// refill is allowed AND there was a recorded connected-since time
        /// that is ≥ <see cref="StableSession"/> ago AND there are attempts
        /// to refill. Otherwise the budget is kept (flap) and false is
        /// returned.
        /// </summary>
        /// <param name="refillAllowed">
        /// Whether the drop refill is enabled for this connect.
        /// </param>
        public bool OnDrop(bool refillAllowed)
        {
            // The marker is cleared before the check so a second drop without a new MarkConnected
            // can never refill.
            var since = connectedSince;
            connectedSince = null;

            // Used > 0 keeps the result true only when something was actually refilled. Example:
            // connected at 12:00, drop at 12:10 with two attempts used refills to zero; a drop at
            // 12:09 keeps both.
            if (refillAllowed && since != null && now() - since.Value >= StableSession && Used > 0)
            {
                Used = 0;
                return true;
            }

            return false;
        }
    }
}
