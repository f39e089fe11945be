/*
 * Each value is stored as its own JSON string under its key and read back by deserializing that
 * string to the requested type. In file mode, the whole file is loaded into memory on first use,
 * and every save rewrites the entire dictionary. When packaged, values go straight to
 * ApplicationData local settings and the file is never touched.
 */
using Microsoft.Extensions.Options;
using Miranda2.Contracts.Services;
using Miranda2.Core.Contracts.Services;
using Miranda2.Core.Helpers;
using Miranda2.Helpers;
using Miranda2.Models;
using Windows.Storage;

namespace Miranda2.Services;

/// <summary>
/// Keeps small settings as JSON values: in the package's local settings when packaged, else in a
/// file under LocalApplicationData (folder and file from LocalSettingsOptions).
/// </summary>
public class LocalSettingsService : ILocalSettingsService
{
    private const string _defaultApplicationDataFolder = "Miranda2/ApplicationData";
    private const string _defaultLocalSettingsFile = "LocalSettings.json";

    private readonly IFileService _fileService;
    private readonly LocalSettingsOptions _options;

    private readonly string _localApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
    private readonly string _applicationDataFolder;
    private readonly string _localsettingsFile;

    private IDictionary<string, object> _settings;

    private bool _isInitialized;

    public LocalSettingsService(IFileService fileService, IOptions<LocalSettingsOptions> options)
    {
        _fileService = fileService;
        _options = options.Value;

        // The folder is relative to LocalApplicationData. A null option falls back to the default
        // folder or file name.
        _applicationDataFolder = Path.Combine(_localApplicationData, _options.ApplicationDataFolder ?? _defaultApplicationDataFolder);
        _localsettingsFile = _options.LocalSettingsFile ?? _defaultLocalSettingsFile;

        _settings = new Dictionary<string, object>();
    }

    private async Task InitializeAsync()
    {
        if (!_isInitialized)
        {
            // A missing file reads as null and becomes an empty dictionary, so the first save
            // creates the file.
            _settings = await Task.Run(() => _fileService.Read<IDictionary<string, object>>(_applicationDataFolder, _localsettingsFile)) ?? new Dictionary<string, object>();

            _isInitialized = true;
        }
    }

    public async Task<T?> ReadSettingAsync<T>(string key)
    {
        if (RuntimeHelper.IsMSIX)
        {
            if (ApplicationData.Current.LocalSettings.Values.TryGetValue(key, out var obj))
            {
                // The cast expects the string that SaveSettingAsync writes. An absent key falls
                // through to default.
                return await Json.ToObjectAsync<T>((string)obj);
            }
        }
        else
        {
            await InitializeAsync();

            if (_settings != null && _settings.TryGetValue(key, out var obj))
            {
                return await Json.ToObjectAsync<T>((string)obj);
            }
        }

        return default;
    }

    public async Task SaveSettingAsync<T>(string key, T value)
    {
        if (RuntimeHelper.IsMSIX)
        {
            ApplicationData.Current.LocalSettings.Values[key] = await Json.StringifyAsync(value);
        }
        else
        {
            await InitializeAsync();

            // Values are encoded twice: the value's JSON string becomes a string entry, and the
            // whole dictionary is serialized again when the file is written.
            _settings[key] = await Json.StringifyAsync(value);

            await Task.Run(() => _fileService.Save(_applicationDataFolder, _localsettingsFile, _settings));
        }
    }
}
