/*
 * Measures download and then upload throughput against an ndt7 server over two WebSockets and
 * reports running Mbps figures through two events. InitializeAsync must run first, because it
 * creates both sockets with the ndt7 subprotocol and fills the upload payload. StartSpeedTestAsync
 * runs the download phase and then the upload phase under one shared cancellation source, which
 * StopSpeedTest cancels. Each phase asks the locate endpoint for its own WebSocket URL, adds up
 * bytes from its own start time, and raises its event at most about every 0.16 s.
 */
using System.Net.Http;
using System.Net.WebSockets;
using System.Text;
using Infrastructure.Interfaces;
using Newtonsoft.Json.Linq;

namespace Utils;

public class Ndt7SpeedTestService : INdt7SpeedTestService
{
    /// <summary>
    /// One client serves both locate requests; each phase makes its own request.
    /// </summary>
    private readonly HttpClient httpClient = new HttpClient();
    /// <summary>
    /// Null until InitializeAsync runs; connected only inside RunDownloadTestAsync.
    /// </summary>
    private ClientWebSocket downloadSocket;
    private ClientWebSocket uploadSocket;
    /// <summary>
    /// Replaced at each StartSpeedTestAsync, and StopSpeedTest cancels whichever source is current.
    /// </summary>
    private CancellationTokenSource cancellationTokenSource;

    /// <summary>
    /// The same block is sent as every upload message, so its content is set once, in
    /// InitializeAsync.
    /// </summary>
    private byte[] uploadBuffer;

    private const string DefaultLocateApiUrl = "https://locate.measurementlab.net/v2/nearest/ndt/ndt7";

    /// <summary>
    /// The locate endpoint asked for the test servers; M-Lab's unless set, e.g. to a local ndt7
    /// server.
    /// </summary>
    public string LocateApiUrl { get; set; } = DefaultLocateApiUrl;
    /// <summary>
    /// A frame larger than this arrives over several ReceiveAsync calls, and each call's Count is
    /// added on its own, so the byte total stays correct.
    /// </summary>
    private const int BufferSize = 16 * 1024 * 1024; // 16 MB
    /// <summary>
    /// Also the amount added to the sent total after each send, whatever the socket does with it.
    /// </summary>
    private const int UploadBufferSize = 8 * 1024; // 8 KB upload size

    /// <summary>
    /// Both events carry the average rate since that phase began, not the rate over the last
    /// interval.
    /// </summary>
    public event Action<double> DownloadSpeedChanged;
    public event Action<double> UploadSpeedChanged;

    public bool IsRunning { get; private set; }

    public async Task InitializeAsync()
    {
        try
        {
            IsRunning = false;

            downloadSocket = new ClientWebSocket();
            // The ndt7 handshake expects this subprotocol name on both sockets.
            downloadSocket.Options.AddSubProtocol("net.measurementlab.ndt.v7");

            uploadSocket = new ClientWebSocket();
            uploadSocket.Options.AddSubProtocol("net.measurementlab.ndt.v7");

            // Prepare a static upload buffer
            uploadBuffer = new byte[UploadBufferSize];
            var random = new Random();
            random.NextBytes(uploadBuffer);

            Logger.Log("NDT7 service initialized successfully.");
        }
        catch (Exception ex)
        {
            Logger.Log(ex);
            // Rethrown after logging, so a caller never goes on to start a test with half-built
            // sockets.
            throw;
        }
    }

    public async Task StartSpeedTestAsync()
    {
        // Cancels a run that may still be in progress before its source is replaced, so two runs
        // never share a token.
        cancellationTokenSource?.Cancel();
        cancellationTokenSource = new();
        IsRunning = true;

        try
        {
            Logger.Log("Starting download test...");
            // Upload starts only after download returns normally; a cancellation thrown here skips
            // the upload phase.
            await RunDownloadTestAsync(cancellationTokenSource.Token);

            Logger.Log("Starting upload test...");
            await RunUploadTestAsync(cancellationTokenSource.Token);

            Logger.Log("Complex test completed.");
        }
        catch (OperationCanceledException)
        {
            // Cancellation is absorbed here, so a stopped test completes without an exception,
            // while other errors are logged and rethrown.
            Logger.Log("Complex test cancelled.");
        }
        catch (Exception ex)
        {
            Logger.Log("An error occurred during the complex test: " + ex.Message);
            throw;
        }
        finally
        {
            IsRunning = false;
        }
    }

    public void StopSpeedTest()
    {
        try
        {
            // This only signals the token. The running phase notices it at its next receive, send
            // or loop check, while IsRunning turns false at once, before the test has actually
            // ended.
            cancellationTokenSource?.Cancel();
            Logger.Log("Complex test stopping...");
        }
        catch (ObjectDisposedException)
        {
            Logger.Log("Cancellation token source was already disposed.");
        }
        finally
        {
            IsRunning = false;
        }
    }

    private async Task RunDownloadTestAsync(CancellationToken cancellationToken)
    {
        try
        {
            var downloadUrl = await GetDownloadUrl();
            await downloadSocket.ConnectAsync(new Uri(downloadUrl), cancellationToken);
            Logger.Log("Download WebSocket connected.");

            var buf = new byte[BufferSize];
            var messageBuf = new ArraySegment<byte>(buf);

            long totalBytesReceived = 0;
            var startTime = DateTime.UtcNow;
            var lastMeasurementTime = DateTime.UtcNow;

            // The download has no client-side time limit. It ends when the server sends Close, the
            // socket leaves Open, or cancellation is requested.
            while (downloadSocket.State == WebSocketState.Open && !cancellationToken.IsCancellationRequested)
            {
                var result = await downloadSocket.ReceiveAsync(messageBuf, cancellationToken);

                if (result.MessageType == WebSocketMessageType.Close)
                {
                    break;
                }

                if (result.MessageType == WebSocketMessageType.Binary)
                {
                    totalBytesReceived += result.Count;

                    // Throttles reporting. At 0.16 s intervals, a ten-second download raises about
                    // 60 events.
                    if ((DateTime.UtcNow - lastMeasurementTime).TotalSeconds >= 0.16)
                    {
                        // Example: 20,000,000 bytes after 2 s gives 20,000,000 × 8 / 1,000,000 / 2
                        // = 80 Mbps.
                        var downloadSpeedMbps = ComputeSpeedMbps(
                            totalBytesReceived,
                            (DateTime.UtcNow - startTime).TotalSeconds
                        );

                        lastMeasurementTime = DateTime.UtcNow;
                        DownloadSpeedChanged?.Invoke(downloadSpeedMbps);
                    }
                }
                else if (result.MessageType == WebSocketMessageType.Text)
                {
                    // The server's text frames are decoded from the start of the shared buffer and
                    // only logged; they never change the byte count.
                    var messageText = Encoding.UTF8.GetString(buf, 0, result.Count);
                    ParseJsonMessage(messageText);
                }
            }
        }
        catch (OperationCanceledException)
        {
            Logger.Log("Download test cancelled.");
            throw; // Let the caller (StartSpeedTestAsync) handle cancellation
        }
        finally
        {
            // Closes only a socket still Open, with CancellationToken.None, so an
            // already-cancelled token cannot cut the close handshake short.
            if (downloadSocket.State == WebSocketState.Open)
            {
                await downloadSocket.CloseAsync(
                    WebSocketCloseStatus.NormalClosure,
                    "Download test complete",
                    CancellationToken.None
                );
            }

            Logger.Log("Download WebSocket connection closed.");
        }
    }

    private async Task RunUploadTestAsync(CancellationToken cancellationToken)
    {
        try
        {
            var uploadUrl = await GetUploadUrl();
            await uploadSocket.ConnectAsync(new Uri(uploadUrl), cancellationToken);
            Logger.Log("Upload WebSocket connected.");

            long totalBytesSent = 0;
            var startTime = DateTime.UtcNow;
            var lastMeasurementTime = DateTime.UtcNow;
            // Unlike the download, the upload's length is set here by the client.
            const double testDurationSeconds = 10.0;

            var messageBuf = new ArraySegment<byte>(uploadBuffer);

            while ((DateTime.UtcNow - startTime).TotalSeconds < testDurationSeconds &&
                   !cancellationToken.IsCancellationRequested)
            {
                // Each send is a complete binary message and is awaited before the next one, so
                // sends never overlap on the socket.
                await uploadSocket.SendAsync(messageBuf, WebSocketMessageType.Binary, true, cancellationToken);
                totalBytesSent += UploadBufferSize;

                if ((DateTime.UtcNow - lastMeasurementTime).TotalSeconds >= 0.16)
                {
                    var uploadSpeedMbps = ComputeSpeedMbps(
                        totalBytesSent,
                        (DateTime.UtcNow - startTime).TotalSeconds
                    );
                    lastMeasurementTime = DateTime.UtcNow;
                    UploadSpeedChanged?.Invoke(uploadSpeedMbps);
                }
            }
        }
        catch (OperationCanceledException)
        {
            Logger.Log("Upload test cancelled.");
            throw;
        }
        finally
        {
            if (uploadSocket.State == WebSocketState.Open)
            {
                await uploadSocket.CloseAsync(
                    WebSocketCloseStatus.NormalClosure,
                    "Upload test complete",
                    CancellationToken.None
                );
            }

            Logger.Log("Upload WebSocket connection closed.");
        }
    }

    private async Task<string> GetDownloadUrl()
    {
        var json = await httpClient.GetStringAsync(LocateApiUrl);
        var jObj = JObject.Parse(json);
        // Takes the first result's URL under this key. A missing level at any point yields null
        // instead of throwing.
        return jObj["results"]?[0]?["urls"]?["ws:///ndt/v7/download"]?.ToString();
    }

    private async Task<string> GetUploadUrl()
    {
        var json = await httpClient.GetStringAsync(LocateApiUrl);
        var jObj = JObject.Parse(json);
        return jObj["results"]?[0]?["urls"]?["ws:///ndt/v7/upload"]?.ToString();
    }

    private double ComputeSpeedMbps(long totalBytes, double elapsedTimeSeconds)
    {
        // Returns 0 when no time has passed, instead of dividing by zero.
        if (elapsedTimeSeconds <= 0) return 0;
        // Mbps = (bytes * 8) / 1,000,000 / seconds
        return (totalBytes * 8.0) / 1_000_000.0 / elapsedTimeSeconds;
    }

    private void ParseJsonMessage(string message)
    {
        try
        {
            // Parsing only checks and formats the message; malformed text is logged and does not
            // stop the download loop.
            var jsonObj = JObject.Parse(message);
            Logger.Log($"Received JSON control message: {jsonObj}");
        }
        catch (Exception ex)
        {
            Logger.Log("Error parsing JSON control message: " + ex.Message);
        }
    }
}
