using System.Diagnostics;

namespace Utils;

public static class ProcessSweeper
{
    /// <summary>
    /// Kills every process named <paramref name="processName"/> whose on-disk image lives strictly under
    /// <paramref name="directory"/> (i.e. belongs to our install). Processes whose image path cannot be
    /// resolved (access denied, already gone) are skipped, never treated as ours.
    /// </summary>
    /// <param name="waitForExitMs">Per-process time to wait for the kill to take effect.</param>
    /// <returns>The number of processes that were actually terminated.</returns>
    public static int KillProcessesUnderDirectory(string processName, string directory, int waitForExitMs)
    {
        var killed = 0;

        Process[] processes;
        try
        {
            processes = Process.GetProcessesByName(processName);
        }
        catch (Exception ex)
        {
            Logger.Log($"ProcessSweeper: cannot enumerate {processName}: {ex.Message}");
            return 0;
        }

        foreach (var process in processes)
        {
            try
            {
                string imagePath;
                try
                {
                    imagePath = process.MainModule?.FileName;
                }
                catch (Exception ex)
                {
                    // Image path not resolvable (typical when running non-elevated): skip rather than guess.
                    Logger.Log($"ProcessSweeper: skip {processName} pid {process.Id}: {ex.Message}");
                    continue;
                }

                // A null image path fails this check, so the process is left alone.
                if (!IsUnderDirectory(imagePath, directory))
                    continue;

                Logger.Log($"ProcessSweeper: killing stray {processName} pid {process.Id} ({imagePath})");
                // Kills only this process, not its children. A process counts as killed only if it
                // exits within waitForExitMs.
                process.Kill(); // entireProcessTree: false
                if (process.WaitForExit(waitForExitMs))
                    killed++;
                else
                    Logger.Log($"ProcessSweeper: {processName} pid {process.Id} did not exit within {waitForExitMs} ms");
            }
            catch (Exception ex)
            {
                Logger.Log($"ProcessSweeper: failed to kill {processName}: {ex.Message}");
            }
            finally
            {
                // Disposes every handle, including skipped and failed ones.
                process.Dispose();
            }
        }

        return killed;
    }

    /// <summary>
    /// Strict-prefix containment check: true iff <paramref name="filePath"/> resolves to a path strictly
    /// inside <paramref name="directory"/>.
    /// </summary>
    public static bool IsUnderDirectory(string filePath, string directory)
    {
        if (string.IsNullOrEmpty(filePath) || string.IsNullOrEmpty(directory))
            return false;

        try
        {
            var normalizedDirectory = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // Append the separator so a sibling that merely shares a name prefix (e.g. "send-to-wifi-tester-old")
            // does not match a parent directory named "send-to-wifi-tester".
            var prefix = normalizedDirectory + Path.DirectorySeparatorChar;
            // Both paths are made full before comparing, and case is ignored as Windows paths are.
            // A path equal to the directory itself never matches.
            return Path.GetFullPath(filePath).StartsWith(prefix, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            return false;
        }
    }
}
