/*
 * Keeps a per-installation GUID in the registry, encrypted with Protector. GetDeviceId decrypts
 * the stored value. If the value is missing, empty or cannot be decrypted, the error is logged and
 * CreateDeviceId writes a fresh GUID over it.
 */
using System;
using System.Text;

namespace Utils
{
	public class DeviceIdManager
	{
		static string regValName = "deviceid";
		public static string GetDeviceId()
		{
			try
			{
				var deviceId = RegistryHelper.GetBinValue(regValName);

				if (deviceId == null || deviceId.Length == 0)
					throw new InvalidOperationException("Registry value is null or empty.");

				var unprotectedDeviceId = Protector.Unprotect(deviceId);

				if (unprotectedDeviceId == null || unprotectedDeviceId.Length == 0)
					throw new InvalidOperationException("Unprotected UUID is null or empty.");

				var uuid = Encoding.UTF8.GetString(unprotectedDeviceId);
				return uuid;
			}
			catch (Exception ex)
			{
				Logger.Log(ex);
				return CreateDeviceId();
			}
		}

		public static string CreateDeviceId()
		{
			// The GUID's default hyphenated text form is what is both stored and returned.
			var guid = Guid.NewGuid().ToString();
			var guidBytes = Encoding.UTF8.GetBytes(guid);

			byte[]? protectedGuid = Protector.Protect(guidBytes);

			RegistryHelper.CreateRegBinValue(regValName, protectedGuid);
			return guid;
		}
	}
}
