/*
 * Typed async settings by string key; reads return T?, so absent values come back as null or
 * default.
 */
namespace Miranda2.Contracts.Services;

public interface ILocalSettingsService
{
    Task<T?> ReadSettingAsync<T>(string key);

    Task SaveSettingAsync<T>(string key, T value);
}
