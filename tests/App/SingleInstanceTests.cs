using System.Net;
using System.Net.Sockets;
using Miranda2;
using SingleInstanceService;
using Xunit;

namespace Tests.App;

/// <summary>
/// A second launch hands its arguments to the running instance over loopback (the program start's
/// job); with no instance listening it learns so and starts the app itself.
/// </summary>
public class SingleInstanceTests
{
    [Fact]
    public async Task SecondLaunchIsTakenByTheRunningInstance()
    {
        // The running instance's receiver; with no App up it drops the arguments, as during start-up.
        var server = new SingleInstanceServiceServer(new SingleInstantServiceImpl(), IPAddress.Loopback.ToString(), 0);
        server.Start();
        try
        {
            var args = new[] { "elrator://go/settings/devices?utm_source=mail", "-exit" };

            Assert.True(SingleInstanceServiceClient.TrySendArgs(IPAddress.Loopback.ToString(), server.Port, args, TimeSpan.FromSeconds(5)));
        }
        finally
        {
            await server.ShutdownAsync();
        }
    }

    [Fact]
    public void FirstLaunchFindsNoRunningInstance()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var freePort = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();

        Assert.False(SingleInstanceServiceClient.TrySendArgs(IPAddress.Loopback.ToString(), freePort, new[] { "elrator://go/main" }, TimeSpan.FromSeconds(2)));
    }
}
