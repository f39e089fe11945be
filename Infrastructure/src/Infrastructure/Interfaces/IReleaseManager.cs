using System.Threading.Tasks;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// Looks for app updates: on its own once started, and when the user asks.
    /// </summary>
    public interface IReleaseManager
    {
        void Start();
        Task CheckForUpdatesAtUserRequest();
    }
}
