using System.Net;
using System.Net.Sockets;
using Grpc.Core;
using Singleinstance;
using SingleInstanceService;
using Xunit;

namespace Tests.App;

/// <summary>
/// A second launch hands its arguments to the running instance over loopback (the program start's
/// job); with no instance listening it learns so and starts the app itself. The receiver stands in for
/// SingleInstantServiceImpl, which hands the arguments to App: touching App starts WinRT, which off Windows
/// brings the test host down.
/// </summary>
public class SingleInstanceTests
{
    class Receiver : SingleInstance.SingleInstanceBase
    {
        public readonly TaskCompletionSource<string[]> Received = new();

        public override Task<SendArgsReply> SendArgs(SendArgsRequest request, ServerCallContext context)
        {
            Received.TrySetResult(request.Args.ToArray());
            return Task.FromResult(new SendArgsReply { Message = "OK" });
        }
    }

    [Fact]
    public async Task SecondLaunchArgumentsReachTheRunningInstance()
    {
        var receiver = new Receiver();
        var server = new SingleInstanceServiceServer(receiver, IPAddress.Loopback.ToString(), 0);
        server.Start();
        try
        {
            var args = new[] { "elrator://go/settings/devices?utm_source=mail", "-exit" };

            Assert.True(SingleInstanceServiceClient.TrySendArgs(IPAddress.Loopback.ToString(), server.Port, args, TimeSpan.FromSeconds(5)));
            Assert.Equal(args, await receiver.Received.Task.WaitAsync(TimeSpan.FromSeconds(5)));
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
