namespace Infrastructure.Enums
{
    /// <summary>
    /// Session role of an analytics event. Normal marks the app start, End closes the session,
    /// Yes stops the tracker's send timer and flushes the queued events at once; the others are
    /// ordinary events.
    /// </summary>
    public enum StartAppType
    {
        No = 0,
        Normal,
        End,
        Unknown,
        StdStart,
        foreground,
        Yes
    }
}
