// Stand-in for the product's backend, run on its own: BackendStandIn [port] [certificate.pem]
// Serves elrator.apps.AppsService on localhost (default port 443, the one BackendHost names) and
// writes its self-signed certificate where the client can be told to trust it.
namespace BackendStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 443;
            string certificatePath = args.Length > 1 ? args[1] : "backend-standin.pem";

            using var server = new StandInServer(port);
            File.WriteAllText(certificatePath, server.CertificatePem);
            Console.WriteLine($"Backend stand-in on localhost:{server.Port}, certificate in {Path.GetFullPath(certificatePath)}. Ctrl+C stops it.");
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
        }
    }
}
