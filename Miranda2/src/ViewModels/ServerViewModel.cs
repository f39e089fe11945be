using Miranda2.Models;

namespace Miranda2.ViewModels;

/// <summary>
/// One server in the connection view's list, with the status of each of its locations.
/// </summary>
public class ServerViewModel
{
    public string Name { get; set; }

    public List<ServerLocationStatus> LocationStatuses { get; } = new List<ServerLocationStatus>();

    public ServerLocationStatus GetFirstServerLocationStatus() => LocationStatuses.FirstOrDefault();
}
