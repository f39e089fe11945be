/*
 * Writes an object as one whole JSON file, creating its folder when needed, and reads the file
 * back into the requested type.
 */
using System.Text;
using Miranda2.Core.Contracts.Services;
using Newtonsoft.Json;

namespace Miranda2.Core.Services;

/// <summary>
/// Reads and writes objects as JSON files.
/// </summary>
public class FileService : IFileService
{
    public T Read<T>(string folderPath, string fileName)
    {
        var path = Path.Combine(folderPath, fileName);
        if (File.Exists(path))
        {
            var json = File.ReadAllText(path);
            return JsonConvert.DeserializeObject<T>(json);
        }

        // A missing file gives default(T), e.g. null for a dictionary, so callers must handle that
        // result.
        return default;
    }

    public void Save<T>(string folderPath, string fileName, T content)
    {
        if (!Directory.Exists(folderPath))
        {
            Directory.CreateDirectory(folderPath);
        }

        var fileContent = JsonConvert.SerializeObject(content);
        // An existing file is overwritten in full, as UTF-8.
        File.WriteAllText(Path.Combine(folderPath, fileName), fileContent, Encoding.UTF8);
    }
}
