/*
 * Reads a typed object from, or saves one to, a file in a folder.
 */
namespace Miranda2.Core.Contracts.Services;

public interface IFileService
{
    T Read<T>(string folderPath, string fileName);

    void Save<T>(string folderPath, string fileName, T content);
}
