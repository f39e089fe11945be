using System.Net;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using SingleInstanceService;

namespace Miranda2;

/// <summary>
/// The program's start (the XAML-generated Main is disabled): a launch while another instance
/// runs hands its arguments to that instance and exits; otherwise the App starts.
/// </summary>
public static class Program
{
    /// <summary>
    /// The loopback port App.OnLaunched serves the single-instance service on.
    /// </summary>
    public const int SingleInstancePort = 30051;

    [STAThread]
    static void Main(string[] args)
    {
        if (SingleInstanceServiceClient.TrySendArgs(IPAddress.Loopback.ToString(), SingleInstancePort, args, TimeSpan.FromSeconds(2)))
        {
            return;
        }

        WinRT.ComWrappersSupport.InitializeComWrappers();
        Application.Start(p =>
        {
            var context = new DispatcherQueueSynchronizationContext(DispatcherQueue.GetForCurrentThread());
            SynchronizationContext.SetSynchronizationContext(context);
            _ = new App();
        });
    }
}
