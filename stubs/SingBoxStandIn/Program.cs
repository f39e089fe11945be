// Stand-in for the sing-box binary: "run -c <file> [--disable-color]" reads the JSON config,
// prints FATAL for a config it can't use (unparsable JSON, bad DNS server address, unknown
// outbound tag, bad domain regex, incomplete hysteria2 outbound) and ERROR when the hysteria2
// server name does not resolve, in sing-box's "LEVEL[seconds] message" form filtered by log.level,
// then runs until killed. It tunnels nothing.
using System.Diagnostics;
using System.Net;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

var clock = Stopwatch.StartNew();
var levels = new[] { "trace", "debug", "info", "warn", "error", "fatal", "panic" };
var minLevel = Array.IndexOf(levels, "info");

// Arguments must come in exactly this order here; sing-box accepts its flags in any position and
// reads config.json when -c is left out.
if (args.Length < 3 || args[0] != "run" || args[1] != "-c")
{
    Console.Error.WriteLine("Usage: sing-box run -c <config> [--disable-color]");
    return 1;
}

JsonNode config;
try
{
    config = JsonNode.Parse(File.ReadAllText(args[2]));
}
catch (Exception ex)
{
    return Fatal($"decode config at {args[2]}: {ex.Message}");
}

var level = (string)config?["log"]?["level"] ?? "info";
minLevel = Array.IndexOf(levels, level) < 0 ? minLevel : Array.IndexOf(levels, level);

var outbounds = config?["outbounds"]?.AsArray() ?? new JsonArray();
var tags = outbounds.Select(o => (string)o?["tag"]).Where(t => t != null).ToHashSet();

var servers = config?["dns"]?["servers"]?.AsArray() ?? new JsonArray();
for (var i = 0; i < servers.Count; i++)
{
    var address = (string)servers[i]?["address"] ?? string.Empty;
    if (address != "local" && !IPAddress.TryParse(address, out _) && !Uri.TryCreate(address, UriKind.Absolute, out _))
    {
        return Fatal($"create service: initialize DNS server[{i}]: parse address: invalid address: {address}");
    }
    var detour = (string)servers[i]?["detour"];
    if (detour != null && !tags.Contains(detour))
    {
        return Fatal($"create service: initialize DNS server[{i}]: outbound not found: {detour}");
    }
}

var rules = config?["route"]?["rules"]?.AsArray() ?? new JsonArray();
for (var i = 0; i < rules.Count; i++)
{
    var outbound = (string)rules[i]?["outbound"];
    if (outbound != null && !tags.Contains(outbound))
    {
        return Fatal($"create service: initialize router: outbound not found for rule[{i}]: {outbound}");
    }
    foreach (var pattern in rules[i]?["domain_regex"]?.AsArray() ?? new JsonArray())
    {
        try
        {
            // Patterns are compiled by .NET's Regex, which accepts constructs such as lookahead
            // that the Go regexp engine used by sing-box rejects.
            _ = new Regex((string)pattern);
        }
        catch (ArgumentException ex)
        {
            return Fatal($"create service: initialize router: parse rule[{i}]: domain_regex: {ex.Message}");
        }
    }
}

var final = (string)config?["route"]?["final"];
if (final != null && !tags.Contains(final))
{
    return Fatal($"create service: initialize router: default outbound not found: {final}");
}

foreach (var hysteria in outbounds.Where(o => (string)o?["type"] == "hysteria2"))
{
    var port = (int?)hysteria["server_port"] ?? 0;
    if (string.IsNullOrEmpty((string)hysteria["server"]) || port <= 0 || port > 65535 || string.IsNullOrEmpty((string)hysteria["password"]))
    {
        return Fatal($"create service: initialize outbound[{outbounds.IndexOf(hysteria)}]: missing server, port or password");
    }
}

Print("info", "inbound/tun[tun-in]: started at ipv4-tun");
Print("info", $"sing-box started ({clock.Elapsed.TotalSeconds:0.000}s)");

foreach (var hysteria in outbounds.Where(o => (string)o?["type"] == "hysteria2"))
{
    var server = (string)hysteria["server"];
    try
    {
        Dns.GetHostAddresses(server);
    }
    catch (Exception ex)
    {
        Print("error", $"outbound/hysteria2[{(string)hysteria["tag"]}]: lookup {server}: {ex.Message}");
    }
}

Thread.Sleep(Timeout.Infinite);
return 0;

int Fatal(string message)
{
    Print("fatal", message);
    return 1;
}

void Print(string lineLevel, string message)
{
    if (Array.IndexOf(levels, lineLevel) >= minLevel)
    {
        Console.WriteLine($"{lineLevel.ToUpperInvariant()}[{(int)clock.Elapsed.TotalSeconds:0000}] {message}");
    }
}
