/*
 * Options holding an application data folder path and a settings file name.
 */
namespace Miranda2.Models;

public class LocalSettingsOptions
{
    public string? ApplicationDataFolder { get; set; }

    public string LocalSettingsFile { get; set; } = default!;
}
