using Microsoft.Extensions.Hosting;

namespace Infrastructure.Tools
{
    public static class HostExtensions
    {
        /// <summary>
        /// The service registered for T, or null when none is.
        /// </summary>
        public static T Resolve<T>(this IHost host)
        {
            return (T)host.Services.GetService(typeof(T));
        }
    }
}
