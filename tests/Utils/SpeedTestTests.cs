using Utils;
using Xunit;

namespace Tests.Utils;

// Speeds and round trips are measured, so these tests run alone: other tests blocking pool threads would hold
// up the in-process server and the replies.
[CollectionDefinition("Measured", DisableParallelization = true)]
public class MeasuredCollection
{
}

[Collection("Measured")]
public class SpeedTestTests
{
    [Fact]
    public async Task SpeedTest_AgainstStandIn_ReportsSpeedsFromBytesMoved()
    {
        await using var server = await Ndt7Server.Ndt7Server.StartAsync(0, TimeSpan.FromSeconds(1));
        var service = new Ndt7SpeedTestService { LocateApiUrl = server.LocateUrl };
        double download = 0, upload = 0;
        service.DownloadSpeedChanged += speed => download = speed;
        service.UploadSpeedChanged += speed => upload = speed;

        await service.InitializeAsync();
        await service.StartSpeedTestAsync();

        // The last running average the service reported matches the megabits per second that the
        // server counted moving.
        var sentMbps = server.DownloadBytesSent * 8 / 1e6 / server.DownloadElapsed.TotalSeconds;
        var receivedMbps = server.UploadBytesReceived * 8 / 1e6 / server.UploadElapsed.TotalSeconds;
        Assert.InRange(download, sentMbps / 2, sentMbps * 2);
        Assert.InRange(upload, receivedMbps / 2, receivedMbps * 2);
        Assert.False(service.IsRunning);
    }
}
