using Microsoft.Win32;
using System.Reflection;
using System.Diagnostics;
using System.Windows;

namespace Miranda2.Utils
{
    /// <summary>
    /// Adds or removes a value in the per-user Run key, so the executable launches at this user's
    /// sign-in.
    /// </summary>
    public class AutoStartupHelper
    {
        static readonly Assembly curAssembly = Assembly.GetExecutingAssembly();

        //Adding Registry values to start up..
        public static void InstallOnStartUp()
        {
            // OpenSubKey returns null when the key is missing, and the ?. calls then do nothing.
            RegistryKey key = Registry.CurrentUser.OpenSubKey
                ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

            //Install on start up
            if (!IsStartupItem())
                key?.SetValue(curAssembly.GetName().Name, Process.GetCurrentProcess().MainModule.FileName);
        }

        //Removing Registry values from start up so that the process will not run at start up..
        public static void RemoveFromStartUp()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey
                ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

            if (IsStartupItem())
                key?.DeleteValue(curAssembly.GetName().Name, false);
        }


        //Checking if this process has already entered in the Windows Registry Directory..
        public static bool IsStartupItem()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey
                ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

            // Only checks that a value named after the assembly exists, not which path it holds.
            return key?.GetValue(curAssembly.GetName().Name) != null;
        }
    }
}
