// Stand-in for the product's backend: serves elrator.apps.AppsService over TLS on this machine
// with a self-signed certificate made at start. Not the real backend; see AppsServiceStandIn.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Grpc.Core;

namespace BackendStandIn
{
    public sealed class StandInServer : IDisposable
    {
        private readonly Server server;

        public AppsServiceStandIn Service { get; }

        /// <summary>
        /// PEM of the self-signed certificate; a client trusts it as its root.
        /// </summary>
        public string CertificatePem { get; }

        public int Port { get; }

        /// <summary>
        /// port 0 takes a free port; the bound one is in Port. country: the geo-IP country of
        /// loopback and unknown addresses.
        /// </summary>
        public StandInServer(int port = 0, Action<string> log = null, string country = "US")
        {
            Service = new AppsServiceStandIn(log ?? Console.WriteLine, country);

            using var rsa = RSA.Create(2048);
            var request = new CertificateRequest("CN=localhost", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            var names = new SubjectAlternativeNameBuilder();
            names.AddDnsName("localhost");
            names.AddIpAddress(IPAddress.Loopback);
            request.CertificateExtensions.Add(names.Build());
            request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
            using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(30));
            CertificatePem = certificate.ExportCertificatePem();

            var credentials = new SslServerCredentials(new[] { new KeyCertificatePair(CertificatePem, rsa.ExportPkcs8PrivateKeyPem()) });
            server = new Server
            {
                Services = { Service.BuildDefinition() },
                Ports = { new ServerPort("localhost", port, credentials) }
            };
            server.Start();
            Port = server.Ports.First().BoundPort;
        }

        public void Dispose()
        {
            server.KillAsync().Wait();
        }
    }
}
