/*
 * Persists the split-tunnel domain rules as an indented JSON array in one file under the roaming
 * application-data folder. SaveDomainRules and LoadDomainRules share that path and the same retry
 * scheme. Only IOException is retried, with up to three attempts and a pause between them, and the
 * last failure is rethrown. Loading treats a missing, null or unparsable file as an empty rule
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using VpnConnectionManager;
using System.Threading;

namespace VpnConnectionManager
{
    public static class SpliTunnelConfigFileHelper
    {
        /// <summary>
        /// A different folder from the per-connection configs ("elrator\singboxconfig").
        /// </summary>
        private static readonly string ConfigDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ElraTor");
        private static readonly string ConfigFilePath = Path.Combine(ConfigDirectory, "domainRules.json");
        /// <summary>
        /// Three attempts 100 ms apart mean at most 200 ms of sleeping before the final IOException
        /// is rethrown.
        /// </summary>
        private static readonly int MaxRetryAttempts = 3;
        private static readonly int RetryDelayMilliseconds = 100;

        /// <summary>
        /// Serializes once, before the loop. Exceptions other than IOException, such as
        /// UnauthorizedAccessException, leave at once without a retry.
        /// </summary>
        public static void SaveDomainRules(List<SplitTunnelRule> domainRules)
        {
            EnsureDirectoryExists();

            var json = JsonConvert.SerializeObject(domainRules, Formatting.Indented);
            for (int attempt = 0; attempt < MaxRetryAttempts; attempt++)
            {
                try
                {
                    File.WriteAllText(ConfigFilePath, json);
                    break;
                }
                catch (IOException)
                {
                    if (attempt == MaxRetryAttempts - 1) throw; // Rethrow if max attempts reached
                    Thread.Sleep(RetryDelayMilliseconds);
                }
            }
        }

        /// <summary>
        /// A JsonException returns an empty list at once, without retrying, since rereading the
        /// same text would fail the same way.
        /// </summary>
        public static List<SplitTunnelRule> LoadDomainRules()
        {
            if (!File.Exists(ConfigFilePath))
            {
                return new List<SplitTunnelRule>(); // Return an empty list if the file does not exist
            }

            for (int attempt = 0; attempt < MaxRetryAttempts; attempt++)
            {
                try
                {
                    var json = File.ReadAllText(ConfigFilePath);
                    // A file holding the JSON literal null deserializes to null, which becomes an
                    // empty list here.
                    return JsonConvert.DeserializeObject<List<SplitTunnelRule>>(json) ?? new List<SplitTunnelRule>();
                }
                catch (IOException)
                {
                    if (attempt == MaxRetryAttempts - 1) throw; // Rethrow if max attempts reached
                    Thread.Sleep(RetryDelayMilliseconds);
                }
                catch (JsonException)
                {
                    return new List<SplitTunnelRule>(); // Return an empty list if deserialization fails
                }
            }

            return new List<SplitTunnelRule>(); // Fallback return for all attempts failed
        }

        private static void EnsureDirectoryExists()
        {
            if (!Directory.Exists(ConfigDirectory))
            {
                Directory.CreateDirectory(ConfigDirectory);
            }
        }
    }

}
