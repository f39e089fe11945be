/*
 * Produces the sing-box "route" object as JSON text. GenerateRulesConfig fills a fixed rule list
 * in this order: sniffing, DNS hijack, a direct rule for two fixed domains, optional user rules
 * and a catch-all protocol rule; it also picks the default outbound. With split tunneling on, user
 * rules are loaded through SpliTunnelConfigFileHelper. They are split by UseVpn into a
 * "hysteria-out" block and a "direct" block, with each domain written as an anchored regex inside
 * a JSON string.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using VpnConnectionManager;
using Utils;

namespace VpnConnectionManager
{
    /// <summary>
    /// Represents a rule for split tunneling in the SingBox VPN configuration.
    /// This class defines the properties used to configure domain-based routing
    /// decisions, determining which domains should use the VPN connection and
    /// whether subdomains should be included in the rule.
    /// </summary>
    public class SplitTunnelRule
    {
        /// <summary>
        /// Domain passes through ExtractDomain before escaping. UseVpn picks the block, and
        /// IncludeSubdomains adds an optional prefix that matches any subdomain.
        /// </summary>
        public string Domain { get; set; }
        public bool UseVpn { get; set; }
        public bool IncludeSubdomains { get; set; }
    }

    public class SplitTunnelSingBoxConfigurationManager
    {
        /// <summary>
        /// {domainsRule} sits between two array entries and brings no comma of its own, so its
        /// replacement must be empty or end with a comma. Regex backslashes are doubled because
        /// they sit inside JSON strings, so sing-box reads ^(.*\.)?api-gateway\.example$.
        /// </summary>
        private const string BaseTemplate = @"
        {
          ""rules"": [
            {
              ""action"": ""sniff""
            },
            {
              ""protocol"": ""dns"",
              ""action"": ""hijack-dns""
            },
            {
              ""domain_regex"": [
                ""^(.*\\.)?api-gateway\\.example$"",
                ""^(.*\\.)?service-portal\\.example$""
              ],
              ""outbound"": ""direct""
            },
            {domainsRule}
            {
              ""protocol"": [
                ""tls"",
                ""http"",
                ""https"",
                ""tcp"",
                ""udp""
              ],
              ""outbound"": ""{defaultOutbound}""
            }
          ],
          ""final"": ""{defaultOutbound}"",
          ""auto_detect_interface"": true
        }";
        /// <summary>
        /// When split tunneling is off, the rule file is never read and both {defaultOutbound}
        /// spots become "hysteria-out". When it is on, useHysteriaForAll sets the catch-all rule
        /// and "final": true tunnels unlisted traffic and false sends it direct.
        /// </summary>
        public static string GenerateRulesConfig(bool splitTunnelEnabled, bool useHysteriaForAll)
        {
            if (!splitTunnelEnabled)
            {
                return BaseTemplate.Replace("{domainsRule}", string.Empty)
                .Replace("{defaultOutbound}", "hysteria-out");
            }

            var generalDomainRules = SpliTunnelConfigFileHelper.LoadDomainRules();
            var finalOutbound = useHysteriaForAll ? "hysteria-out" : "direct";
            var generalDomainsRule = GenerateDomainsRule(generalDomainRules, useHysteriaForAll);

            return BaseTemplate.Replace("{domainsRule}", generalDomainsRule)
                .Replace("{defaultOutbound}", finalOutbound);
        }

        /// <summary>
        /// Returns up to two rule objects joined by a newline, with the "hysteria-out" block first,
        /// each ending in "}," to fit the template slot. With no rules it returns an empty string,
        /// and the template stays valid JSON.
        /// </summary>
        private static string GenerateDomainsRule(List<SplitTunnelRule> domainRules, bool useHysteriaForAll)
        {
            // Создаем два списка доменов: для VPN и для прямого подключения
            var hysteriaDomainRules = domainRules.Where(rule => rule.UseVpn).Select(rule => FormatDomain(rule)).ToList();
            var directDomainRules = domainRules.Where(rule => !rule.UseVpn).Select(rule => FormatDomain(rule)).ToList();

            // Начинаем объявлять переменные для каждого правила
            string hysteriaDomainsRule = "";
            string directDomainsRule = "";

            if (hysteriaDomainRules.Any())
            {
                // Each pattern is quoted, and the patterns are joined with a comma and newline.
                hysteriaDomainsRule = $@"
                {{
                  ""domain_regex"": [
                    {string.Join("," + Environment.NewLine + "                    ", hysteriaDomainRules.Select(d => FormatDomainForConfig(d)))}
                  ],
                  ""outbound"": ""hysteria-out""
                }},";
            }

            if (directDomainRules.Any())
            {
                directDomainsRule = $@"
                {{
                  ""domain_regex"": [
                    {string.Join("," + Environment.NewLine + "                    ", directDomainRules.Select(d => FormatDomainForConfig(d)))}
                  ],
                  ""outbound"": ""direct""
                }},";
            }

            // Объединяем результаты
            return string.Join(Environment.NewLine, new[] { hysteriaDomainsRule, directDomainsRule }.Where(r => !string.IsNullOrEmpty(r)));
        }

        private static string FormatDomain(SplitTunnelRule rule)
        {
            // Extracts the domain from the rule.
            var domain = rule.Domain.ExtractDomain();

            // If the rule includes subdomains, add a regular expression to match all subdomains.
            if (!rule.IncludeSubdomains)
            {
                // Without subdomains the match is exact: "example.com" becomes ^example\\.com$ in
                // the JSON text.
                return $"^{EscapeForRegex(domain)}$";
            }

            // This literal yields two backslashes, matching EscapeForRegex's doubling.
            // "example.com" becomes ^(.*\\.)?example\\.com$ and matches example.com and any name
            // ending in .example.com.
            return $"^(.*\\\\.)?{EscapeForRegex(domain)}$";
        }

        private static string FormatDomainForConfig(string domainPattern)
        {
            // Only adds quotes; backslash doubling has already happened in EscapeForRegex and
            // FormatDomain.
            return $"\"{domainPattern}\"";
        }

        /// <summary>
        /// The last Replace doubles every backslash, including the ones just added, so escapes
        /// survive JSON decoding: "a-b.c" → "a\-b\.c" → "a\\-b\\.c".
        /// </summary>
        private static string EscapeForRegex(string domain)
        {
            return domain
                .Replace(".", "\\.")
                .Replace("-", "\\-")
                .Replace("*", "\\*")
                .Replace("?", "\\?")
                .Replace("+", "\\+")
                .Replace("^", "\\^")
                .Replace("$", "\\$")
                .Replace("(", "\\(")
                .Replace(")", "\\)")
                .Replace("{", "\\{")
                .Replace("}", "\\}")
                .Replace("[", "\\[")
                .Replace("]", "\\]")
                .Replace("|", "\\|")
                .Replace("\\", "\\\\");
        }
    }
}
