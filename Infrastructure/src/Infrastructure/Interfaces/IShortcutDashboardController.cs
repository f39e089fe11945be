using System.Threading.Tasks;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// What the account part needs of the shortcut dashboard: stop reconnecting and take the current
    /// shortcut down when the session ends. The group is the dashboard's own type, hence object.
    /// </summary>
    public interface IShortcutDashboardController
    {
        bool NeedReconnect { get; set; }
        object CurrentShortcut { get; }
        Task DeactivateShortcut(object group);
    }
}
