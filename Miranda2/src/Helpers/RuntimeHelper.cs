/*
 * Reports whether the process runs with package identity by asking Windows for the current
 * package's full name.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Miranda2.Helpers
{
    public class RuntimeHelper
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int GetCurrentPackageFullName(
            ref int packageFullNameLength,
            System.Text.StringBuilder? packageFullName);
        public static bool IsMSIX
        {
            get
            {
                int length = 0;
                // With zero length and no buffer, the call returns only a status code; any status
                // other than this one counts as packaged.
                return GetCurrentPackageFullName(ref length, null) != 15700L;
            }
        }
    }
}
