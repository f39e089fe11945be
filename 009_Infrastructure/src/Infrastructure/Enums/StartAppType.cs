namespace Infrastructure.Enums
{
    /// <summary>
    /// Session role of an analytics event. Normal marks the app start (it flushes the queued
    /// events), End closes the session; the others are ordinary events.
    /// </summary>
    public enum StartAppType
    {
        No = 0,
        Normal,
        End,
        Unknown,
        StdStart,
        foreground
    }
}
