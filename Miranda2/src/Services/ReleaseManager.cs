using System.Diagnostics;
using Infrastructure;
using Infrastructure.Interfaces;
using Microsoft.UI.Xaml.Controls;
using Utils;

namespace Miranda2.Services;

/// <summary>
/// The update check. The remote config's "updater-config" names the latest version and where to
/// download it; when it is newer than this build the user is offered the download (in the
/// browser), can skip that version or be reminded later. A check the user asks for also reports
/// being up to date and ignores a skipped version.
/// </summary>
public class ReleaseManager : IReleaseManager
{
    static readonly string skippedVersionRegKeyName = "updateskippedversion";

    bool isDialogOpen;

    public async void Start()
    {
        try
        {
            await CheckAsync(false);
        }
        catch (Exception ex)
        {
            Logger.Log(ex);
        }
    }

    public Task CheckForUpdatesAtUserRequest() => CheckAsync(true);

    private async Task CheckAsync(bool atUserRequest)
    {
        var settings = await RemoteConfigManager.GetUpdaterSettings();
        var latest = IsNewer(settings?.Version, AppConstants.GetVersion()) ? settings : null;
        var locale = App.CurrentApp.Locale;

        if (latest == null || (!atUserRequest && latest.Version == RegistryHelper.GetStringValue(skippedVersionRegKeyName, "")))
        {
            Logger.Log($"ReleaseManager: no update (latest {settings?.Version ?? "unknown"})");
            if (atUserRequest)
            {
                await ShowAsync(new ContentDialog
                {
                    Title = locale.UpdateMessageTitle,
                    Content = locale.UpdateMessageUpToDate,
                    CloseButtonText = locale.UpdateOkButtonText
                });
            }

            return;
        }

        var result = await ShowAsync(new ContentDialog
        {
            Title = locale.UpdateAvailableTitleHeader,
            Content = latest.Version,
            PrimaryButtonText = locale.UpdateInstallButtonText,
            SecondaryButtonText = locale.UpdateSkipThisVersionButtonText,
            CloseButtonText = locale.UpdateRemindLaterButttonText
        });

        if (result == ContentDialogResult.Primary)
        {
            Process.Start(new ProcessStartInfo { FileName = latest.DownloadUrl, UseShellExecute = true });
        }
        else if (result == ContentDialogResult.Secondary)
        {
            RegistryHelper.CreateRegStringValue(skippedVersionRegKeyName, latest.Version, "");
        }
    }

    /// <summary>
    /// A version that is missing or does not parse is never newer.
    /// </summary>
    static bool IsNewer(string? latest, string current)
    {
        return Version.TryParse(latest, out var latestVersion)
            && Version.TryParse(current, out var currentVersion)
            && latestVersion > currentVersion;
    }

    private async Task<ContentDialogResult> ShowAsync(ContentDialog dialog)
    {
        // A second check while a dialog is open, or one before the window has content, shows nothing.
        if (isDialogOpen || App.MainWindow.Content?.XamlRoot == null)
        {
            return ContentDialogResult.None;
        }

        isDialogOpen = true;
        try
        {
            dialog.XamlRoot = App.MainWindow.Content.XamlRoot;
            return await dialog.ShowAsync();
        }
        finally
        {
            isDialogOpen = false;
        }
    }
}
