/*
 * Writes timestamped lines to one log file through a background queue, so callers do not wait on
 * disk writes. Logger.Open trims the folder to the newest nine matching logs, then creates the
 * file. Log calls made before Open, or while DontDoLogging is set, are dropped. Close queues the
 * file close behind any pending lines and then stops the queue.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Utils
{
	public class LogEntry
	{
		public string Message { get; set; }
		public DateTime Time { get; set; }
	}

	class LogWriter
	{
		readonly BlockingCollection<Action> logQueue = new BlockingCollection<Action>();
		readonly StreamWriter writer;

		public LogWriter(string filename)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(filename) ?? string.Empty);

			// Ensure the file handle allows other processes/threads to read (share read) while we keep it open.
			// This avoids Windows exclusive locking if another reader tries to open the file between log writes.
			var fs = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.Read);
			// FileMode.Create truncates any existing file with the same name.
			writer = new StreamWriter(fs) { AutoFlush = true };

			// A single consumer runs the queued actions one at a time in order, so lines keep
			// their call order and writes never overlap.
			Task.Run(() =>
			{
				foreach (Action action in logQueue.GetConsumingEnumerable())
					action();
			});
		}

		public void Write(string message)
		{
			logQueue.Add(() =>
			{
				writer.WriteLine(message);
				writer.Flush();
			});
		}

		public void Close()
		{
			// The close is queued too, so lines already added are written first; a Write after
			// this point throws, because the queue no longer accepts items.
			logQueue.Add(() => writer.Close());
			logQueue.CompleteAdding();
		}
	}

	public static class Logger
	{
		public const int MaxLogFiles = 10;
		private static readonly object lockObj = new object();
		static LogWriter writer;
		static string lastFilename;

		public static bool DontDoLogging { get; set; }

		public static void Open(string filename)
		{
			if (DontDoLogging)
				return;

			lock (lockObj)
			{
				// Keeps MaxLogFiles - 1 older files, so with the new one at most ten "log*.log"
				// files remain.
				DeleteOldLogs(Path.GetDirectoryName(filename), MaxLogFiles - 1);
				lastFilename = filename;
				writer = new LogWriter(filename);
			}
		}

		public static void Log(LogEntry entry)
		{
			if (DontDoLogging)
				return;

			Log(entry.Time, entry.Message);
		}

		public static void Log(DateTime time, string message)
		{
			if (DontDoLogging)
				return;

			// The "s" format gives sortable timestamps of the form yyyy-MM-ddTHH:mm:ss.
			writer?.Write($"[{time:s}] {message}");
		}

		public static void Log(string message)
		{
			Log(DateTime.Now, message);
		}

		public static void Log(Exception ex)
		{
			string msg = "Exception \"" + ex.Message + "\"\n\nWith stack trace:\n\n" + ex.StackTrace;
			Log(DateTime.Now, msg);
		}

		public static void Close()
		{
			writer?.Close();
		}

		public static void DeleteOldLogs(string directory, int keep)
		{
			try
			{
				if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
					return;

				// Only consider our log files; keep sorting deterministic by time then name.
				var files = new DirectoryInfo(directory)
					.GetFiles("log*.log", SearchOption.TopDirectoryOnly)
					.Where(f => string.Equals(f.Extension, ".log", StringComparison.OrdinalIgnoreCase))
					.OrderByDescending(f => f.LastWriteTimeUtc)
					.ThenByDescending(f => f.Name, StringComparer.OrdinalIgnoreCase);

				// Always keep the most recent N files; delete the rest
				foreach (var file in files.Skip(Math.Max(keep, 0)))
				{
					// Files are ranked newest first by write time, then by name, and every
					// deletion or listing error is ignored, so cleanup cannot stop the log from
					// opening.
					try
					{
						file.Delete();
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}
	}
}
