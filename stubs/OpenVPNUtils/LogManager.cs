// Stand-in for the OpenVPN management library (not served): collects the client's log lines.
using System;
using System.IO;

namespace OpenVPNUtils
{
    /// <summary>
    /// Raises LogEvent for every State, Management and Log line; Debug lines (commands sent,
    /// the process' own output) only when DebugLevel is above 1. With writeLogs the lines are also
    /// appended to a file.
    /// </summary>
    public class LogManager
    {
        private readonly string logFile;
        private readonly object fileLock = new();

        public LogManager(EventHandler<LogEventArgs> logEvent, string logFile)
        {
            if (logEvent != null)
            {
                LogEvent += logEvent;
            }

            this.logFile = logFile;
        }

        public event EventHandler<LogEventArgs> LogEvent;

        public int DebugLevel { get; set; }

        public void AddLog(LogType type, string message)
        {
            if (type == LogType.Debug && DebugLevel <= 1)
            {
                return;
            }

            if (logFile != null)
            {
                lock (fileLock)
                {
                    File.AppendAllText(logFile, $"{DateTime.Now:u} {type}: {message}{Environment.NewLine}");
                }
            }

            LogEvent?.Invoke(this, new LogEventArgs(message));
        }
    }
}
