// Stand-in for the product's backend, run on its own: BackendStandIn [port] [certificate.pem] [country]
// Serves elrator.apps.AppsService on localhost (default port 443, the one BackendHost names) and
// writes its self-signed certificate where the client can be told to trust it. country: ISO code
// of the geo-IP country of loopback and unknown addresses (default US).
namespace BackendStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 443;
            string certificatePath = args.Length > 1 ? args[1] : "backend-standin.pem";
            string country = args.Length > 2 ? args[2] : "US";

            using var server = new StandInServer(port, null, country);
            File.WriteAllText(certificatePath, server.CertificatePem);
            Console.WriteLine($"Backend stand-in on localhost:{server.Port}, certificate in {Path.GetFullPath(certificatePath)}. Ctrl+C stops it.");
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
        }
    }
}
