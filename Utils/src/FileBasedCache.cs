/*
 * Stores one JSON file per key in a directory, each wrapping the value together with the UTC time
 * it was written. A read returns the stored data, or default when the file is missing or
 * deserializes to null; a file that fails to read or parse is deleted, so the next read starts
 * clean. A write replaces the whole file.
 */
using System;
using System.IO;
using System.Threading;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Utils
{
	public class FileBasedCache<T>
	{
		private readonly string cacheDirectory;
		/// <summary>
		/// Static, so all caches of the same T share one lock across directories; only writes take
		/// it.
		/// </summary>
		private static readonly SemaphoreSlim cacheLock = new(1, 1);

		public FileBasedCache(string cacheDirectory)
		{
			this.cacheDirectory = cacheDirectory;
			if (!Directory.Exists(cacheDirectory))
			{
				Directory.CreateDirectory(cacheDirectory);
			}
		}

		public async Task<T?> GetCachedDataAsync(string cacheKey)
		{
			var cacheFilePath = GetCacheFilePath(cacheKey);
			if (File.Exists(cacheFilePath))
			{
				try
				{
					var cachedJson = await File.ReadAllTextAsync(cacheFilePath);
					var cacheEntry = JsonConvert.DeserializeObject<CacheEntry<T>>(cachedJson);
					if (cacheEntry != null)
					{
						return cacheEntry.Data;
					}
				}
				catch (Exception ex)
				{
					Logger.Log($"Error reading cache file {cacheFilePath}: {ex.Message}");
					DeleteCacheFile(cacheFilePath);
				}
			}
			return default;
		}

		public async Task UpdateCacheAsync(string cacheKey, T data)
		{
			Logger.Log("Updating cache for key " + cacheKey);
			var cacheFilePath = GetCacheFilePath(cacheKey);
			var newCacheEntry = new CacheEntry<T>
			{
				Timestamp = DateTime.UtcNow,
				Data = data
			};

			await cacheLock.WaitAsync();
			try
			{
				var json = JsonConvert.SerializeObject(newCacheEntry);
				await File.WriteAllTextAsync(cacheFilePath, json);
			}
			catch (Exception ex)
			{
				// Write failures are only logged, so callers are not told that the cache was left
				// unchanged.
				Logger.Log($"Error updating cache for key {cacheKey} at path " +
					$"{cacheFilePath}: {ex.Message}");
			}
			finally
			{
				cacheLock.Release();
			}
		}

		private string GetCacheFilePath(string cacheKey)
		{
			// The key becomes the file name as given, so it must be valid in a path; key "user"
			// maps to user.json in the cache directory.
			return Path.Combine(cacheDirectory, $"{cacheKey}.json");
		}

		private void DeleteCacheFile(string cacheFilePath)
		{
			try
			{
				File.Delete(cacheFilePath);
			}
			catch (Exception ex)
			{
				Logger.Log($"Error deleting cache file {cacheFilePath}: {ex.Message}");
			}
		}

		private class CacheEntry<U>
		{
			public DateTime Timestamp { get; set; }
			public U? Data { get; set; }
		}
	}
}
