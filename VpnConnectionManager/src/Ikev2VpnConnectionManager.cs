/*
 * Every method finds the IKEv2 profile through Windows' VpnManagementAgent by the fixed
 * Ikev2ConnectionConfiguration.ProfileName, so Connect, Disconnect and GetStatus all act on the
 * same single profile. Connect first deletes any leftover profile, then adds the new one, then
 * dials it. A failure is kept in the failed and lastError fields. GetStatus reports Error while
 * failed is set, whatever state Windows reports for the profile, until the next Connect or a
 * Disconnect clears the flag.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Infrastructure.Interfaces;
using VpnConnectionManagerBase;
using Windows.Networking.Vpn;
using Windows.Security.Credentials;

namespace VpnConnectionManager;

/// <summary>
/// Connects through Windows' own IKEv2 client: the configuration's ProfileXML is added as a VPN
/// profile and dialled with the node's user name and password; Disconnect removes the profile.
/// </summary>
public class Ikev2VpnConnectionManager : IVpnConnectionManager
{
    private readonly ICredentialManager credentialManager;
    private readonly VpnManagementAgent agent = new();
    /// <summary>
    /// Set by a failed Connect and cleared by the next Connect or by Disconnect; while it is true,
    /// GetStatus answers Error without asking Windows.
    /// </summary>
    private bool failed;
    /// <summary>
    /// Set only when Connect fails; once set, GetStatusLog returns this text instead of the live
    /// status.
    /// </summary>
    private string lastError;

    public Action SetStatusConnecting { get; set; }
    public Action SetStatusConnected { get; set; }
    public Action SetStatusDisconnecting { get; set; }
    public Action SetStatusDisconnected { get; set; }
    public Action SetStatusError { get; set; }

    public Ikev2VpnConnectionManager(ICredentialManager credentialManager)
    {
        this.credentialManager = credentialManager;
    }

    /// <summary>
    /// Any other configuration type is ignored. A profile Windows refuses or a failed dial
    /// reports Error and throws.
    /// </summary>
    public async Task Connect(IConnectionConfiguration connectionConfiguration, string shortcutId)
    {
        if (connectionConfiguration is not Ikev2ConnectionConfiguration configuration)
        {
            return;
        }

        failed = false;
        SetStatusConnecting?.Invoke();

        // A profile left from an earlier session would make the add fail.
        await RemoveProfileAsync();
        // The dial below runs only when the add returns Ok, so result ends up holding the first
        // status that is not Ok.
        var result = await agent.AddProfileFromXmlAsync(configuration.GetProfileXml());
        if (result == VpnManagementErrorStatus.Ok)
        {
            var credential = credentialManager.GetNodeCredential(shortcutId);
            // The profile just added is looked up again by its fixed name, and that same name is
            // the credential's resource.
            result = await agent.ConnectProfileWithPasswordCredentialAsync(await FindProfileAsync(),
                new PasswordCredential(Ikev2ConnectionConfiguration.ProfileName, credential.UserName, credential.Password));
        }

        // For example, if the add returns a status other than Ok, the dial is skipped and the
        // message becomes "IKEv2 status: " followed by that enum name.
        if (result != VpnManagementErrorStatus.Ok)
        {
            failed = true;
            lastError = $"IKEv2 status: {result}";
            SetStatusError?.Invoke();
            throw new InvalidOperationException(lastError);
        }

        SetStatusConnected?.Invoke();
    }

    public async Task Disconnect()
    {
        SetStatusDisconnecting?.Invoke();
        // When no profile exists, the disconnect is skipped, so calling this with nothing
        // connected still reports Disconnecting and then Disconnected.
        var profile = await FindProfileAsync();
        if (profile != null)
        {
            await agent.DisconnectProfileAsync(profile);
        }

        await RemoveProfileAsync();
        failed = false;
        SetStatusDisconnected?.Invoke();
    }

    public async Task<VpnConnectionStatus> GetStatus()
    {
        if (failed)
        {
            return VpnConnectionStatus.Error;
        }

        // Only a VpnNativeProfile carries ConnectionStatus; a missing profile or another profile
        // type yields null, which falls through to default and reports Disconnected.
        switch ((await FindProfileAsync() as VpnNativeProfile)?.ConnectionStatus)
        {
            case VpnManagementConnectionStatus.Connected:
                return VpnConnectionStatus.Connected;
            case VpnManagementConnectionStatus.Connecting:
                return VpnConnectionStatus.Connecting;
            case VpnManagementConnectionStatus.Disconnecting:
                return VpnConnectionStatus.Disconnecting;
            default:
                return VpnConnectionStatus.Disconnected;
        }
    }

    public async Task<string> GetStatusLog()
    {
        return lastError ?? $"IKEv2 status: {await GetStatus()}";
    }

    private async Task<IVpnProfile> FindProfileAsync()
    {
        var profiles = await agent.GetProfilesAsync();
        // Matches on the name alone, and the first match wins.
        return profiles.FirstOrDefault(p => p.ProfileName == Ikev2ConnectionConfiguration.ProfileName);
    }

    private async Task RemoveProfileAsync()
    {
        var profile = await FindProfileAsync();
        if (profile != null)
        {
            await agent.DeleteProfileAsync(profile);
        }
    }
}
