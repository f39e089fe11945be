namespace Miranda2.Models;

/// <summary>
/// Whether the user's plan lets them connect to a server location; a locked one is for paid plans only.
/// </summary>
public enum ServerLocationStatus
{
    Ok,
    Locked
}
