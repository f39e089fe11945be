/*
 * Holds login secrets. The access token, refresh token and guest id are encrypted with Protector
 * and kept as registry binary values under fixed names. The node login and password are encrypted
 * too, but are kept only in static fields, so they last only for the life of the process. Reads
 * reverse these steps, and a stored value that cannot be read or decrypted comes back as an empty
 * string.
 */
using System;
using System.Text;
using Infrastructure;
using Infrastructure.Interfaces;

namespace Utils
{
	public class CredentialManager : ICredentialManager
	{
		static readonly string accessTokenName = "token0";
		static readonly string refreshTokenName = "token1";
		static readonly string guestIdName = "guestId";
		/// <summary>
		/// Static, so every instance shares one node credential; null means none is stored.
		/// </summary>
		static byte[] nodeUser;
		static byte[] nodePass;

		public void StoreNodeCredential(string login, string password)
		{
			nodeUser = Protector.Protect(Encoding.UTF8.GetBytes(login));
			nodePass = Protector.Protect(Encoding.UTF8.GetBytes(password));
		}

		public void StoreAccessToken(string token)
		{
			StoreToken(accessTokenName, token);
		}

		public void StoreRefreshToken(string token)
		{
			StoreToken(refreshTokenName, token);
		}

		public void StoreGuestId(string token)
		{
			StoreToken(guestIdName, token);
		}

		void StoreToken(string name, string cred)
		{
			byte[] credBytes = Encoding.UTF8.GetBytes(cred);
			byte[]? encodedCred = Protector.Protect(credBytes);
			RegistryHelper.CreateRegBinValue(name, encodedCred);
		}

		public VpnCredential GetNodeCredential(string shortcutId)
		{
			if (nodeUser != null && nodePass != null)
			{
				// The shortcut id is appended to the decrypted login after a colon, so login
				// "user" and id "42" give "user:42"; the password is returned unchanged.
				string userWithShortcutId = Encoding.UTF8.GetString(Protector.Unprotect(nodeUser)!) + ":" + shortcutId;
				return new VpnCredential()
				{
					UserName = userWithShortcutId,
					Password = Encoding.UTF8.GetString(Protector.Unprotect(nodePass)!)
				};
			}
			return null;
		}

		public string GetAccessToken()
		{
			return GetTokenBuName(accessTokenName);
		}

		public string GetRefreshToken()
		{
			return GetTokenBuName(refreshTokenName);
		}

		public string GetGuestId()
		{
			return GetTokenBuName(guestIdName);
		}

		private string GetTokenBuName(string name)
		{
			byte[]? cred = null;
			try
			{
				cred = RegistryHelper.GetBinValue(name);
			}
			catch (Exception e)
			{
				// A registry read failure is only logged; cred stays null and the caller gets an
				// empty string, the same as for a missing value.
				Logger.Log(e);
			}

			if (cred == null)
				return String.Empty;

			byte[]? unprotected = Protector.Unprotect(cred);
			if (unprotected == null)
			{
				Logger.Log($"Token '{name}' could not be decrypted (DPAPI failure), removing corrupted data");
				// Deleting the value that will not decrypt makes the next read find nothing,
				// instead of failing again.
				DeleteToken(name);
				return String.Empty;
			}

			return Encoding.UTF8.GetString(unprotected);
		}

		public void DeleteAccessToken()
		{
			DeleteToken(accessTokenName);
		}

		public void DeleteRefreshToken()
		{
			DeleteToken(refreshTokenName);
		}

		public void DeleteGuestId()
		{
			DeleteToken(guestIdName);
		}

		private void DeleteToken(string name)
		{
			try
			{
				RegistryHelper.DeleteKey(name);
			}
			catch (Exception e)
			{
				Logger.Log(e);
			}
		}

		public void DeleteNodeCredential()
		{
			// Only clears memory, because nothing for the node credential is written to the
			// registry.
			nodeUser = null;
			nodePass = null;
		}
	}
}
