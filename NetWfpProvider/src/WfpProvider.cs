/*
 * Declares cdecl entry points into NativeWfpProvider.dll with strings marshaled as UTF-16.
 * Killswitch calls InitProvider first, then DisableInternet or EnableInternet, and UninitProvider
 * from its finalizer.
 */
using System.Runtime.InteropServices;

namespace NetWfpProvider;
public class WfpProvider
{
    [DllImport("NativeWfpProvider.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    public static extern void InitProvider(string appName);

    [DllImport("NativeWfpProvider.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    public static extern void EnableInternet();

    /// <summary>
    /// appCount is passed alongside apps; Killswitch sets it to the array's length.
    /// </summary>
    [DllImport("NativeWfpProvider.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    public static extern void DisableInternet(string[] apps, int appCount);

    [DllImport("NativeWfpProvider.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    public static extern void UninitProvider();
}
