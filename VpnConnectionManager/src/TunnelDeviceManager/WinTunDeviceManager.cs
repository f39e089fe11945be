using System;
using System.Runtime.InteropServices;
using Utils;

namespace TunnelDeviceManager
{
    /// <summary>
    /// Creates the wintun adapter that openvpn ("windows-driver wintun") attaches to, and removes
    /// it again. wintun.dll removes an adapter when the handle that created it is closed, so the
    /// handle is kept until DeleteAdapter.
    /// </summary>
    public class WinTunDeviceManager
    {
        private const string AdapterName = "ElraTor-OpenVPN";
        private const string TunnelType = "OpenVPN";

        private readonly object adapterLock = new();
        private IntPtr adapter = IntPtr.Zero;

        [DllImport("wintun.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr WintunCreateAdapter(string name, string tunnelType, IntPtr requestedGuid);

        [DllImport("wintun.dll", SetLastError = true)]
        private static extern void WintunCloseAdapter(IntPtr adapter);

        /// <summary>
        /// A second call while an adapter exists does nothing. Failures are logged, not thrown.
        /// </summary>
        public void CreateAdapter()
        {
            lock (adapterLock)
            {
                if (adapter != IntPtr.Zero)
                {
                    return;
                }

                try
                {
                    adapter = WintunCreateAdapter(AdapterName, TunnelType, IntPtr.Zero);
                    if (adapter == IntPtr.Zero)
                    {
                        Logger.Log($"WinTun: creating adapter failed: {Marshal.GetLastWin32Error()}");
                    }
                }
                catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
                {
                    Logger.Log("WinTun: " + ex.Message);
                }
            }
        }

        public void DeleteAdapter()
        {
            lock (adapterLock)
            {
                if (adapter == IntPtr.Zero)
                {
                    return;
                }

                WintunCloseAdapter(adapter);
                adapter = IntPtr.Zero;
            }
        }
    }
}
