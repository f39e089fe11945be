/*
 * Converts between objects and JSON strings with Newtonsoft.Json, running each conversion on a
 * thread-pool task so that the awaiting caller is not blocked.
 */
using Newtonsoft.Json;

namespace Miranda2.Core.Helpers;

public static class Json
{
    public static async Task<T> ToObjectAsync<T>(string value)
    {
        return await Task.Run<T>(() =>
        {
            return JsonConvert.DeserializeObject<T>(value);
        });
    }

    public static async Task<string> StringifyAsync(object value)
    {
        return await Task.Run<string>(() =>
        {
            return JsonConvert.SerializeObject(value);
        });
    }
}
