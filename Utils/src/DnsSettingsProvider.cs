/*
 * Switches the active adapter's DNS servers and later restores them. SetDns captures the current
 * server list and whether DNS came from DHCP, saves both to the registry, applies the new server
 * through WMI and flushes the resolver cache. UnsetDns reads the saved values back and either
 * returns the adapter to automatic DNS or reapplies the saved list. Because the backup is kept in
 * the registry, a second SetDns before UnsetDns records the already replaced server.
 * ChangeDnsForSpecificInterface is a separate path that runs Set-DnsClientServerAddress in
 * PowerShell.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Management;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Utils
{
	public class DnsSettingsProvider
	{
		[System.Runtime.InteropServices.DllImport("dnsapi.dll", EntryPoint = "DnsFlushResolverCache")]
		private static extern uint DnsFlushResolverCache();

		private static List<string> currentDnsList;
		private static bool dnsIsDynamic;

		public static List<string> CurrentDnsList
		{
			get => currentDnsList; set => currentDnsList = value;
		}
		public static bool DnsIsDynamic
		{
			get => dnsIsDynamic; set => dnsIsDynamic = value;
		}

		private static NetworkInterface GetActiveEthernetOrWifiNetworkInterface()
		{
			// Picks the first interface that is up, is wired or Wi-Fi, and has an IPv4
			// ("InterNetwork") gateway. When there is none, the result is null: ChangeDns and
			// SetDns then do nothing, and GetCurrentDns returns an empty list.
			var activeNetworkInterface = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(a => a.OperationalStatus == OperationalStatus.Up
																&& ((a.NetworkInterfaceType == NetworkInterfaceType.Wireless80211) || (a.NetworkInterfaceType == NetworkInterfaceType.Ethernet))
																&& (a.GetIPProperties().GatewayAddresses.Any(g => g.Address.AddressFamily.ToString() == "InterNetwork")));
			return activeNetworkInterface;
		}

		private static void ChangeDns(string[] dns)
		{
			var activeNetworkInterface = GetActiveEthernetOrWifiNetworkInterface();
			if (activeNetworkInterface == null)
				return;
			ManagementClass objMC = new ManagementClass("Win32_NetworkAdapterConfiguration");
			ManagementObjectCollection objMOC = objMC.GetInstances();
			foreach (ManagementObject objMO in objMOC)
			{
				if ((bool)objMO["IPEnabled"])
				{
					// WMI adapters are matched to the .NET interface only by their description
					// text, so every IP-enabled adapter with that description gets the change.
					if (objMO["Description"].ToString().Equals(activeNetworkInterface.Description))
					{
						ManagementBaseObject objdns = objMO.GetMethodParameters("SetDNSServerSearchOrder");
						if (objdns != null)
						{
							objdns["DNSServerSearchOrder"] = dns;
							objMO.InvokeMethod("SetDNSServerSearchOrder", objdns, null);
						}
					}
				}
			}
		}

		public static List<string> GetCurrentDns()
		{
			List<string>? dnsList = new List<string>();
			var ifaceProp = GetActiveEthernetOrWifiNetworkInterface()?.GetIPProperties();
			if (ifaceProp != null)
			{
				foreach (var dnsAddress in ifaceProp.DnsAddresses)
				{
					dnsList.Add(dnsAddress.ToString());
				}
			}
			return dnsList;
		}

		public static void SetDns(string dnsString)
		{
			var activeNetworkInterface = GetActiveEthernetOrWifiNetworkInterface();
			if (activeNetworkInterface == null)
				return;

			// The backup has to be taken before ChangeDns runs; otherwise it would record the new
			// server instead of the original ones.
			CurrentDnsList = GetCurrentDns();
			DnsIsDynamic = CheckDnsIsDynamic(activeNetworkInterface.Id);
			StoreDnsSettings();

			ChangeDns(new string[] { dnsString });
			// Flushing drops cached lookups that were answered by the old servers, so later
			// lookups go to the new server.
			DnsFlushResolverCache();
		}

		public static void UnsetDns()
		{
			GetDnsSettings();
			// Passing null to SetDNSServerSearchOrder returns the adapter to servers supplied by
			// DHCP.
			if (DnsIsDynamic)
				ChangeDns(null);
			else
				ChangeDns(CurrentDnsList.ToArray());

			DnsFlushResolverCache();
		}

		private static void StoreDnsSettings()
		{
			RegistryHelper.CreateRegBoolValue("dnsisdynamic", (bool)DnsIsDynamic);
			RegistryHelper.CreateRegStringValue("dnslist", string.Join(",", CurrentDnsList.ToArray()));
		}

		public static void GetDnsSettings()
		{
			DnsIsDynamic = RegistryHelper.GetBoolValue("dnsisdynamic");
			// The list is stored joined with commas, so a saved empty string splits into one empty
			// entry, not an empty list.
			CurrentDnsList = RegistryHelper.GetStringValue("dnslist").Split(',').ToList();
		}

		static bool CheckDnsIsDynamic(string adapterId)
		{
			// An empty or absent NameServer value under the adapter's TCP/IP key is taken to mean
			// the servers come from DHCP.
			var result = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\Tcpip\\Parameters\\Interfaces\\" + adapterId, "NameServer", null);
			return string.IsNullOrEmpty((string)result);
		}

		private static string QuotePowerShell(string value)
		{
			// Wraps the value in single quotes and doubles every single quote, including the curly
			// forms that PowerShell also treats as quotes; for example, it's becomes 'it''s'.
			return "'" + Regex.Replace(value ?? string.Empty, "['\u2018\u2019\u201A\u201B]", "$0$0") + "'";
		}

		private static string QuotePowerShellList(string values)
		{
			var parts = (values ?? string.Empty)
				.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(QuotePowerShell)
				.ToArray();
			return parts.Length > 0 ? string.Join(",", parts) : QuotePowerShell(string.Empty);
		}

		public static async Task ChangeDnsForSpecificInterface(string interfaceAlias, string dnsServers)
		{
			string command = $"Set-DnsClientServerAddress -InterfaceAlias {QuotePowerShell(interfaceAlias)} -ServerAddresses {QuotePowerShellList(dnsServers)}";

			using (Process process = new Process())
			{
				process.StartInfo = new ProcessStartInfo("powershell")
				{
					RedirectStandardOutput = true,
					RedirectStandardError = true,
					UseShellExecute = false,
					CreateNoWindow = true
				};
				// ArgumentList passes the whole command as a single argument, and the quoting
				// above keeps the values from being read as extra PowerShell tokens.
				process.StartInfo.ArgumentList.Add("-Command");
				process.StartInfo.ArgumentList.Add(command);

				TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();


				process.EnableRaisingEvents = true;
				// EnableRaisingEvents is set before Start so this handler fires. Exit code 0
				// completes the task; any other exit code faults it with the stderr text.
				process.Exited += (sender, args) =>
				{
					if (process.ExitCode == 0)
					{
						Logger.Log(process.StandardOutput.ReadToEnd());
						tcs.SetResult(true);
					}
					else
					{
						string error = process.StandardError.ReadToEnd();
						Logger.Log("Error: " + error);
						tcs.SetException(new InvalidOperationException("Command failed with error: " + error));
					}
					process.Dispose();
				};

				try
				{
					process.Start();
				}
				catch (Exception ex)
				{
					// A failed start faults the task, so the await below rethrows that exception.
					tcs.SetException(ex);
				}

				await tcs.Task;
			}
		}
	}
}
