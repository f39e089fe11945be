/*
 * Runs PingProvider against a host in a private network namespace, where a Python raw-socket ICMP
 * responder answers each echo after DelayMs. The constructor builds the namespace and a veth pair,
 * silences the kernel's own echo replies, starts the responder and waits for its "ready" line.
 * Dispose kills the responder and deletes the link and the namespace. The setup needs root, and
 * Run reports that when an ip command fails.
 */
using System.Diagnostics;
using Utils;
using Xunit;

namespace Tests.Utils;

// A loopback reply takes under 1 ms, which PingProvider counts as a failure, so the tests ping a host in a
// network namespace of their own whose echo responder answers each request after DelayMs.
[Collection("Measured")]
public class PingTests : IDisposable
{
    /// <summary>
    /// This is the lower bound for the measured round trip, so a reply is never counted as
    /// sub-millisecond.
    /// </summary>
    private const int DelayMs = 20;

    /// <summary>
    /// The script takes the reply delay in milliseconds as its first argument. It skips the IP
    /// header, ignores anything but type-8 echo requests, zeroes type and code, recomputes the ICMP
    /// checksum, and sends the packet back.
    /// </summary>
    private const string Responder = """
        import socket,struct,sys,time
        s=socket.socket(socket.AF_INET,socket.SOCK_RAW,socket.IPPROTO_ICMP)
        def ck(b):
         t=sum(struct.unpack('!%dH'%(len(b)//2),b+b'\0'*(len(b)%2)));t=(t>>16)+(t&0xffff);t+=t>>16;return ~t&0xffff
        print('ready',flush=True)
        while 1:
         p,a=s.recvfrom(65535);m=p[(p[0]&15)*4:]
         if m[0]!=8:continue
         time.sleep(int(sys.argv[1])/1000);r=b'\0\0\0\0'+m[4:];s.sendto(r[:2]+struct.pack('!H',ck(r))+r[4:],a)
        """;

    private static readonly int Id = Environment.ProcessId;
    /// <summary>
    /// Each process gets its own subnet: with process id 1234, 1234 % 250 = 234, so the subnet is
    /// 10.254.234.
    /// </summary>
    private static readonly string Net = $"10.254.{Id % 250}";
    private readonly string ns = $"pingtest{Id}", hostIf = $"pt{Id}h", nsIf = $"pt{Id}n";
    private readonly Process? responder;

    private string Host => Net + ".2";
    /// <summary>
    /// .5 is inside the /29 (.0 to .7) but is never assigned, so requests to it get no answer.
    /// </summary>
    private string Nobody => Net + ".5";

    public PingTests()
    {
        try
        {
            Run("ip", $"netns add {ns}");
            Run("ip", $"link add {hostIf} type veth peer name {nsIf} netns {ns}");
            Run("ip", $"addr add {Net}.1/29 dev {hostIf}");
            Run("ip", $"link set {hostIf} up");
            Run("ip", $"-n {ns} addr add {Host}/29 dev {nsIf}");
            Run("ip", $"-n {ns} link set {nsIf} up");
            // Without this, the kernel in the namespace would answer at once, ahead of the delayed
            // script.
            Run("ip", $"netns exec {ns} sysctl -qw net.ipv4.icmp_echo_ignore_all=1");

            var start = new ProcessStartInfo("ip") { RedirectStandardOutput = true };
            foreach (var arg in new[] { "netns", "exec", ns, "python3", "-c", Responder, DelayMs.ToString() })
                start.ArgumentList.Add(arg);
            responder = Process.Start(start)!;
            // The script prints "ready" only after it opens its raw socket, so no ping is sent
            // before anything is listening.
            if (responder.StandardOutput.ReadLine() != "ready")
                throw new InvalidOperationException("The ICMP echo responder did not start.");
        }
        catch
        {
            // This tears down whatever setup already happened, so a failed start leaves no
            // namespace or veth behind.
            Dispose();
            throw;
        }
    }

    [Fact]
    public async Task Ping_AnsweringHost_ReturnsRoundTrip()
    {
        var provider = new PingProvider();

        Assert.InRange(await provider.GetSingleRoundtripTimeAsync(Host), DelayMs, 900);
        Assert.InRange(await provider.GetAverageRoundtripTimeAsync(Host, 3), DelayMs, 900);
    }

    [Fact]
    public async Task Ping_SilentAddress_ReturnsMaxValue()
    {
        // A short timeout keeps the unanswered pings from slowing the test.
        var provider = new PingProvider(300);

        Assert.Equal(int.MaxValue, await provider.GetSingleRoundtripTimeAsync(Nobody));
        Assert.Equal(int.MaxValue, await provider.GetAverageRoundtripTimeAsync(Nobody, 3));
    }

    public void Dispose()
    {
        if (responder != null)
        {
            // Killing the whole tree also ends the Python child under "ip netns exec".
            if (!responder.HasExited) responder.Kill(entireProcessTree: true);
            responder.WaitForExit();
        }
        // Check is off because setup may have stopped before these existed; deleting one end of a
        // veth pair also removes its peer.
        Run("ip", $"link del {hostIf}", check: false);
        Run("ip", $"netns del {ns}", check: false);
    }

    private static void Run(string file, string args, bool check = true)
    {
        var start = new ProcessStartInfo(file, args) { RedirectStandardOutput = true, RedirectStandardError = true };
        using var process = Process.Start(start)!;
        // Stderr is read to the end before waiting, so a full pipe cannot block the child.
        var error = process.StandardError.ReadToEnd();
        process.WaitForExit();
        if (check && process.ExitCode != 0)
            throw new InvalidOperationException(
                $"`{file} {args}` failed ({error.Trim()}); the ping tests need root (CAP_NET_ADMIN) to make a network namespace.");
    }
}
