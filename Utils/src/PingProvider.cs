/*
 * Measures ICMP round-trip times to a host, either as a single ping or as the average of several
 * pings sent at once. Both public methods go through SendPingAsync, which sends 64 random bytes
 * with Don't Fragment set and the timeout given to the constructor. Both methods use int.MaxValue
 * as their failure value.
 */
using System.Net.NetworkInformation;

namespace Utils;

public class PingProvider
{
    /// <summary>
    /// Per-ping timeout in milliseconds, passed straight to SendPingAsync.
    /// </summary>
    private readonly int timeout;
    private readonly Random random;

    public PingProvider(int timeout = 1000)
    {
        this.timeout = timeout;
        random = new Random();
    }

    public async Task<long> GetAverageRoundtripTimeAsync(string serverAddress, int numberOfPings)
    {
        // All pings start concurrently. With zero pings the list below is empty, so the method
        // logs no status counts and returns int.MaxValue.
        var pingTasks = Enumerable.Range(0, numberOfPings)
            .Select(_ => SendPingAsync(serverAddress))
            .ToArray();

        try
        {
            await Task.WhenAll(pingTasks);
        }
        catch (Exception ex)
        {
            Logger.Log($"Error during ping {serverAddress}: {ex.Message}");
            // A single faulted ping discards the results of every other ping.
            return int.MaxValue;
        }

        // Replies reporting 0 ms are excluded along with failures.
        var roundTripTimes = pingTasks
            .Where(task => task.Result.Status == IPStatus.Success && task.Result.RoundtripTime > 0)
            .Select(task => task.Result.RoundtripTime)
            .ToList();

        if (roundTripTimes.Count == 0)
        {
            // Count the number of times each status occurred
            var statuses = pingTasks
                .GroupBy(task => task.Result.Status)
                .Select(group => $"{group.Key}: {group.Count()} times")
                .ToList();
            Logger.Log($"All ping attempts to {serverAddress} failed. Status counts: " + string.Join(", ", statuses));

            return int.MaxValue;
        }

        // Integer division truncates: times of 10 and 11 ms average to 21 / 2 = 10.
        return (long)roundTripTimes.Sum() / roundTripTimes.Count;
    }

    public async Task<long> GetSingleRoundtripTimeAsync(string serverAddress)
    {
        try
        {
            var reply = await SendPingAsync(serverAddress);
            // A success that reports 0 ms counts as a failure here too, matching the filter used
            // for the average.
            if (reply.Status == IPStatus.Success && reply.RoundtripTime > 0) return reply.RoundtripTime;
            Logger.Log($"Single ping {serverAddress} failed. Status: {reply.Status}");
            return int.MaxValue;
        }
        catch (PingException ex)
        {
            Logger.Log($"Error during single ping {serverAddress}: {ex.Message}");
            return int.MaxValue;
        }
    }

    private Task<PingReply> SendPingAsync(string serverAddress)
    {
        using var ping = new Ping();
        var options = new PingOptions { DontFragment = true };
        var buffer = new byte[64];
        random.NextBytes(buffer);

        return ping.SendPingAsync(serverAddress, timeout, buffer, options);
    }
}
