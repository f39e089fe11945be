using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using Infrastructure.Interfaces;
using VpnConnectionManagerBase;

namespace VpnConnectionManager;

/// <summary>
/// Runs the WireGuard tunnel as the Windows service that "wireguard.exe /installtunnelservice"
/// installs, and watches that service while connected.
/// </summary>
public class WireguardVpnConnectionManager : IVpnConnectionManager
{
    private static readonly TimeSpan InstallTimeout = TimeSpan.FromSeconds(30);
    private static readonly TimeSpan RunningTimeout = TimeSpan.FromSeconds(15);
    private static readonly TimeSpan PollInterval = TimeSpan.FromSeconds(2);

    private readonly ICredentialManager credentialManager;
    private readonly WireGuardServiceLifecycle lifecycle = WireGuardServiceLifecycle.Default;
    private VpnConnectionStatus status = VpnConnectionStatus.Disconnected;
    private volatile bool disconnectRequested;
    private CancellationTokenSource polling;
    private string lastLog;

    public Action SetStatusConnecting { get; set; }
    public Action SetStatusConnected { get; set; }
    public Action SetStatusDisconnecting { get; set; }
    public Action SetStatusDisconnected { get; set; }
    public Action SetStatusError { get; set; }

    public WireguardVpnConnectionManager(ICredentialManager credentialManager)
    {
        this.credentialManager = credentialManager;
    }

    /// <summary>
    /// True when the tunnel's network interface is up and its service runs, e.g. a session
    /// left from the app's previous run.
    /// </summary>
    public static async Task<bool> CheckActiveConnectionAsync()
    {
        var interfaceUp = NetworkInterface.GetAllNetworkInterfaces()
            .Any(n => n.Name == WireguardConnectionConfiguration.TunnelName && n.OperationalStatus == OperationalStatus.Up);

        return interfaceUp && await Task.Run(() => WireGuardServiceLifecycle.Default.GetState() == WireGuardServiceState.Running);
    }

    /// <summary>
    /// Any other configuration type is ignored. A tunnel that cannot be installed or does not come
    /// up reports Error and throws.
    /// </summary>
    public async Task Connect(IConnectionConfiguration connectionConfiguration, string shortcutId)
    {
        if (connectionConfiguration is not WireguardConnectionConfiguration configuration)
        {
            return;
        }

        disconnectRequested = false;
        lastLog = null;
        status = VpnConnectionStatus.Connecting;
        SetStatusConnecting?.Invoke();

        try
        {
            // A service left from an earlier session holds the tunnel name; cleanup also deletes
            // old configs, so it runs before the new config is written.
            await lifecycle.CleanupAsync();
            var configFilePath = configuration.GetConfigFile();

            WireguardProcessHelper.StartInstallTunnelService(configFilePath, line =>
            {
                lastLog = line;
                Utils.Logger.Log("[WireGuard] " + line);
            }, null);

            await lifecycle.HardenAfterInstallAsync(() => WireguardProcessHelper.IsInstallInProgress, InstallTimeout, () => disconnectRequested);
            if (!await lifecycle.WaitForRunningAsync(RunningTimeout, () => disconnectRequested) && !disconnectRequested)
            {
                throw new InvalidOperationException(lastLog ?? $"WireGuard tunnel service did not start within {RunningTimeout.TotalSeconds:0} s");
            }
        }
        catch (Exception ex)
        {
            status = VpnConnectionStatus.Error;
            lastLog = ex.Message;
            SetStatusError?.Invoke();
            throw;
        }

        // A Disconnect during the connect has settled the status already.
        if (disconnectRequested)
        {
            return;
        }

        status = VpnConnectionStatus.Connected;
        SetStatusConnected?.Invoke();
        await StartStatusPollingAsync();
    }

    public async Task Disconnect()
    {
        disconnectRequested = true;
        StopPolling();
        WireguardProcessHelper.StopInstallProcessIfRunning();

        status = VpnConnectionStatus.Disconnecting;
        SetStatusDisconnecting?.Invoke();
        await lifecycle.CleanupAsync();
        status = VpnConnectionStatus.Disconnected;
        SetStatusDisconnected?.Invoke();
    }

    /// <summary>
    /// Takes the running tunnel as connected and reports Disconnected once its service stops
    /// running. Returns at once; the watch runs in the background until Disconnect.
    /// </summary>
    public Task StartStatusPollingAsync()
    {
        StopPolling();
        status = VpnConnectionStatus.Connected;
        var cancellation = new CancellationTokenSource();
        polling = cancellation;
        _ = PollAsync(cancellation.Token);
        return Task.CompletedTask;
    }

    public Task<VpnConnectionStatus> GetStatus()
    {
        return Task.FromResult(status);
    }

    /// <summary>
    /// The last line of wireguard.exe or the reason the tunnel ended; while connected, the
    /// output of "wg show".
    /// </summary>
    public async Task<string> GetStatusLog()
    {
        if (status == VpnConnectionStatus.Connected)
        {
            var show = await WireguardProcessHelper.RunWgShowAsync();
            if (show != null)
            {
                return show;
            }
        }

        return lastLog ?? $"WireGuard status: {status}";
    }

    private async Task PollAsync(CancellationToken token)
    {
        try
        {
            while (!token.IsCancellationRequested)
            {
                var state = await Task.Run(() => lifecycle.GetState());
                if (token.IsCancellationRequested)
                {
                    return;
                }

                if (state != WireGuardServiceState.Running)
                {
                    lastLog = $"WireGuard tunnel service is {state}";
                    status = VpnConnectionStatus.Disconnected;
                    SetStatusDisconnected?.Invoke();
                    return;
                }

                await Task.Delay(PollInterval, token);
            }
        }
        catch (OperationCanceledException)
        {
            // Disconnect stopped the watch.
        }
    }

    private void StopPolling()
    {
        Interlocked.Exchange(ref polling, null)?.Cancel();
    }
}
