// Stand-in for the openvpn binary: takes --config, --management 127.0.0.1 PORT,
// --management-query-passwords and --management-hold, asks for the 'Auth' credentials over the
// management port (refusing a user name not of the form "<login>:<shortcut id>", an empty password
// or a badly quoted command) and reports the states a client passes through up to CONNECTED. It
// tunnels nothing. The account it accepts is named by OPENVPN_STANDIN_USERNAME / OPENVPN_STANDIN_PASSWORD
// (any well-formed pair when unset).
using System.Net;
using System.Net.Sockets;
using System.Text;

// Option names are not checked, so unknown ones are silently ignored here; openvpn stops with an
// options error on any option it does not recognise.
var options = new Dictionary<string, List<string>>();
for (var i = 0; i < args.Length; i++)
{
    if (args[i].StartsWith("--"))
    {
        var values = new List<string>();
        while (i + 1 < args.Length && !args[i + 1].StartsWith("--")) values.Add(args[++i]);
        options[args[i - values.Count].Substring(2)] = values;
    }
}

if (!options.TryGetValue("config", out var configArg) || configArg.Count != 1 || !File.Exists(configArg[0]))
{
    Console.Error.WriteLine("Options error: --config file not found");
    return 1;
}

if (!options.TryGetValue("management", out var management) || management.Count != 2 || !int.TryParse(management[1], out var port))
{
    Console.Error.WriteLine("Options error: --management needs an address and a port");
    return 1;
}

var config = File.ReadAllLines(configArg[0]).Select(l => l.Trim()).ToList();
var remote = config.FirstOrDefault(l => l.StartsWith("remote "))?.Split(' ', StringSplitOptions.RemoveEmptyEntries);
// A remote line without a port is refused here, while openvpn takes a missing port as its default
// 1194.
if (remote == null || remote.Length < 3)
{
    Console.Error.WriteLine("Options error: no remote in config");
    return 1;
}

var askCredentials = config.Contains("auth-user-pass") && options.ContainsKey("management-query-passwords");
var listener = new TcpListener(IPAddress.Parse(management[0]), port);
listener.Start();
Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} MANAGEMENT: TCP Socket listening on [AF_INET]{management[0]}:{port}");
using var client = listener.AcceptTcpClient();
listener.Stop();
var stream = client.GetStream();
var reader = new StreamReader(stream, Encoding.UTF8);
var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
bool stateOn = false, logOn = false;
string userName = null;

writer.WriteLine(">INFO:OpenVPN Management Interface Version 5 -- type 'help' for more info");
if (options.ContainsKey("management-hold"))
{
    writer.WriteLine(">HOLD:Waiting for hold release:0");
}
else
{
    Start();
}

string line;
while ((line = reader.ReadLine()) != null)
{
    var words = Tokenize(line);
    if (words == null || words.Count == 0)
    {
        writer.WriteLine("ERROR: malformed command");
        continue;
    }

    switch (words[0])
    {
        case "state" when words.Count == 2:
            stateOn = words[1] == "on";
            writer.WriteLine($"SUCCESS: real-time state notification set to {words[1].ToUpperInvariant()}");
            break;
        case "log" when words.Count == 2:
            logOn = words[1] == "on";
            writer.WriteLine($"SUCCESS: real-time log notification set to {words[1].ToUpperInvariant()}");
            break;
        case "hold" when words.Count == 2 && words[1] == "release":
            writer.WriteLine("SUCCESS: hold release succeeded");
            Start();
            break;
        case "username":
            // The app sends "<login>:<shortcut id>" as the user name.
            var separator = words.Count == 3 ? words[2].LastIndexOf(':') : -1;
            // A malformed user name is refused at once, before the password arrives; openvpn only
            // reports a failure after the server has checked both.
            if (words[1] != "Auth" || separator <= 0 || separator == words[2].Length - 1)
            {
                return Refuse();
            }
            userName = words[2];
            writer.WriteLine("SUCCESS: 'Auth' username entered, but not yet verified");
            break;
        case "password":
            if (words.Count != 3 || words[1] != "Auth" || words[2].Length == 0 || userName == null)
            {
                return Refuse();
            }
            writer.WriteLine("SUCCESS: 'Auth' password entered, but not yet verified");
            var expectedUser = Environment.GetEnvironmentVariable("OPENVPN_STANDIN_USERNAME");
            var expectedPassword = Environment.GetEnvironmentVariable("OPENVPN_STANDIN_PASSWORD");
            if ((expectedUser != null && expectedUser != userName) || (expectedPassword != null && expectedPassword != words[2]))
            {
                State("AUTH", "");
                return Refuse();
            }
            Establish();
            break;
        case "signal" when words.Count == 2 && words[1] == "SIGTERM":
            writer.WriteLine("SUCCESS: signal SIGTERM thrown");
            Log("SIGTERM[hard,] received, process exiting");
            State("EXITING", "SIGTERM");
            return 0;
        default:
            writer.WriteLine("ERROR: unknown command, enter 'help' for more options");
            break;
    }
}

// Here the process ends with its management client; openvpn keeps running and accepts another.
return 0;

void Start()
{
    State("RESOLVE", "");
    State("TCP_CONNECT", "");
    if (askCredentials)
    {
        writer.WriteLine(">PASSWORD:Need 'Auth' username/password");
    }
    else
    {
        Establish();
    }
}

void Establish()
{
    State("WAIT", "");
    State("AUTH", "");
    State("GET_CONFIG", "");
    State("ASSIGN_IP", "", "10.8.0.6");
    State("ADD_ROUTES", "");
    State("CONNECTED", "SUCCESS", "10.8.0.6", remote[1], remote[2]);
    Log("Initialization Sequence Completed");
}

int Refuse()
{
    Log("AUTH: Received control message: AUTH_FAILED");
    writer.WriteLine(">PASSWORD:Verification Failed: 'Auth'");
    State("EXITING", "auth-failure");
    return 1;
}

void State(string name, string detail, string localIp = "", string remoteIp = "", string remotePort = "")
{
    if (stateOn)
    {
        writer.WriteLine($">STATE:{DateTimeOffset.UtcNow.ToUnixTimeSeconds()},{name},{detail},{localIp},{remoteIp},{remotePort},,");
    }
}

void Log(string message)
{
    Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {message}");
    if (logOn)
    {
        writer.WriteLine($">LOG:{DateTimeOffset.UtcNow.ToUnixTimeSeconds()},I,{message}");
    }
}

// Splits a management command into words; a double-quoted word may hold \" and \\. Null when a
// quote is left open or an escape is unknown.
static List<string> Tokenize(string command)
{
    var words = new List<string>();
    var i = 0;
    while (i < command.Length)
    {
        if (command[i] == ' ') { i++; continue; }
        var word = new StringBuilder();
        if (command[i] == '"')
        {
            i++;
            while (true)
            {
                if (i >= command.Length) return null;
                if (command[i] == '"') { i++; break; }
                if (command[i] == '\\')
                {
                    if (i + 1 >= command.Length || (command[i + 1] != '\\' && command[i + 1] != '"')) return null;
                    i++;
                }
                word.Append(command[i++]);
            }
        }
        else
        {
            while (i < command.Length && command[i] != ' ') word.Append(command[i++]);
        }
        words.Add(word.ToString());
    }
    return words;
}
