using System;
using System.Threading.Tasks;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// Measures download and upload speed, reporting each new value through the events.
    /// </summary>
    public interface INdt7SpeedTestService
    {
        event Action<double> DownloadSpeedChanged;
        event Action<double> UploadSpeedChanged;
        bool IsRunning { get; }
        Task InitializeAsync();
        Task StartSpeedTestAsync();
        void StopSpeedTest();
    }
}
