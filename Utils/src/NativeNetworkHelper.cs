/*
 * Raises OnChange each time Windows reports a change to the IP routing table. The constructor
 * starts a background task that never ends. The task registers for one notification with
 * NotifyRouteChange, waits on the event, raises OnChange and registers again, so handlers run on
 * that task's thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace Utils
{
	public class NativeNetworkHelper
	{
		const uint INFINITE = 0xFFFFFFFF;
		const UInt32 WAIT_OBJECT_0 = 0;
		internal const int NO_ERROR = 0;
		internal const int ERROR_IO_PENDING = 997;

		[DllImport("iphlpapi.dll", SetLastError = true)]
		internal static extern int NotifyRouteChange(ref IntPtr Handle, ref NativeOverlapped overlapped);

		[DllImport("Kernel32.dll", SetLastError = true)]
		public static extern int WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds);

		[DllImport("Ws2_32.dll")]
		public static extern IntPtr WSACreateEvent();

		public event EventHandler OnChange;

		public NativeNetworkHelper()
		{
			Task.Factory.StartNew(NotificationThreadProc);
		}

		void NotificationThreadProc()
		{
			IntPtr handle = IntPtr.Zero;
			var overlapped = new NativeOverlapped
			{
				EventHandle = WSACreateEvent()
			};

			for (; ; )
			{
				int ret = NotifyRouteChange(ref handle, ref overlapped);

				// A registration error skips the wait and retries at once.
				if (ret != ERROR_IO_PENDING && ret != NO_ERROR)
					continue;

				if (WaitForSingleObject(overlapped.EventHandle, INFINITE) == WAIT_OBJECT_0)
				{
					OnChange?.Invoke(this, null);
				}
			}
		}
	}
}
