// Stand-in for M-Lab's ndt7 speed-test service: the locate API (GET /v2/nearest/ndt/ndt7) answering
// with this server's download and upload URLs, and the ndt7 websockets on loopback. The download
// sends random binary messages for a set time, then a measurement and a close; the upload counts
// what it receives until the client closes.
using System.Diagnostics;
using System.Net.WebSockets;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace Ndt7Server;

/// <summary>
/// Serves, over plain HTTP on loopback, the ndt7 locate endpoint and the download and upload
/// websockets, and records each test's byte count and elapsed time in its properties for a caller
/// to read afterwards. The locate answer lists one machine whose two URLs point back at the host
/// the request came to. The download repeats one random 64 KiB message until the duration (10
/// seconds by default) passes, then sends a single closing measurement; the upload sends no
/// measurements and only counts until the client closes.
/// </summary>
public sealed class Ndt7Server : IAsyncDisposable
{
    private const string SubProtocol = "net.measurementlab.ndt.v7";
    private const int DownloadMessageSize = 64 * 1024;

    private readonly WebApplication app;
    private readonly TimeSpan downloadDuration;

    private Ndt7Server(WebApplication app, TimeSpan downloadDuration)
    {
        this.app = app;
        this.downloadDuration = downloadDuration;
    }

    /// <summary>The URL to give the client as its locate endpoint.</summary>
    public string LocateUrl { get; private set; }

    public long DownloadBytesSent { get; private set; }
    public TimeSpan DownloadElapsed { get; private set; }
    public long UploadBytesReceived { get; private set; }
    public TimeSpan UploadElapsed { get; private set; }

    /// <summary>Listens on 127.0.0.1 at the given port (0 picks a free one).</summary>
    public static async Task<Ndt7Server> StartAsync(int port = 0, TimeSpan? downloadDuration = null)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
        var app = builder.Build();
        var server = new Ndt7Server(app, downloadDuration ?? TimeSpan.FromSeconds(10));

        app.UseWebSockets();
        app.MapGet("/v2/nearest/ndt/ndt7", (HttpContext context) =>
        {
            var host = context.Request.Host.Value;
            return Results.Json(new
            {
                results = new[]
                {
                    new
                    {
                        machine = "localhost",
                        urls = new Dictionary<string, string>
                        {
                            ["ws:///ndt/v7/download"] = $"ws://{host}/ndt/v7/download",
                            ["ws:///ndt/v7/upload"] = $"ws://{host}/ndt/v7/upload"
                        }
                    }
                }
            });
        });
        app.Map("/ndt/v7/download", server.DownloadAsync);
        app.Map("/ndt/v7/upload", server.UploadAsync);

        await app.StartAsync();
        var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        server.LocateUrl = $"{address}/v2/nearest/ndt/ndt7";
        return server;
    }

    private async Task DownloadAsync(HttpContext context)
    {
        if (!context.WebSockets.IsWebSocketRequest)
        {
            context.Response.StatusCode = StatusCodes.Status400BadRequest;
            return;
        }

        using var socket = await context.WebSockets.AcceptWebSocketAsync(SubProtocol);
        var message = new byte[DownloadMessageSize];
        Random.Shared.NextBytes(message);

        var watch = Stopwatch.StartNew();
        long sent = 0;
        while (watch.Elapsed < downloadDuration && socket.State == WebSocketState.Open)
        {
            await socket.SendAsync(message, WebSocketMessageType.Binary, true, context.RequestAborted);
            sent += message.Length;
        }

        DownloadBytesSent = sent;
        DownloadElapsed = watch.Elapsed;
        // The closing measurement, as ndt7 servers send them: bytes and microseconds so far.
        var measurement = JsonSerializer.SerializeToUtf8Bytes(new
        {
            AppInfo = new { ElapsedTime = (long)(watch.Elapsed.TotalMilliseconds * 1000), NumBytes = sent }
        });
        await socket.SendAsync(measurement, WebSocketMessageType.Text, true, context.RequestAborted);
        await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "Download test complete", context.RequestAborted);
    }

    private async Task UploadAsync(HttpContext context)
    {
        if (!context.WebSockets.IsWebSocketRequest)
        {
            context.Response.StatusCode = StatusCodes.Status400BadRequest;
            return;
        }

        using var socket = await context.WebSockets.AcceptWebSocketAsync(SubProtocol);
        var buffer = new byte[1024 * 1024];
        var watch = Stopwatch.StartNew();
        long received = 0;
        while (true)
        {
            var result = await socket.ReceiveAsync(buffer, context.RequestAborted);
            if (result.MessageType == WebSocketMessageType.Close)
                break;
            received += result.Count;
            UploadBytesReceived = received;
            UploadElapsed = watch.Elapsed;
        }

        await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "Upload test complete", context.RequestAborted);
    }

    public async ValueTask DisposeAsync()
    {
        await app.StopAsync();
        await app.DisposeAsync();
    }
}
