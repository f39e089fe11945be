using Grpc.Core;
using Singleinstance;

namespace SingleInstanceService
{
    /// <summary>
    /// Serves the single-instance service on one address, so that a later launch of the app can
    /// hand its arguments to this one.
    /// </summary>
    public class SingleInstanceServiceServer
    {
        private readonly Server server;

        public SingleInstanceServiceServer(SingleInstance.SingleInstanceBase service, string host, int port)
        {
            server = new Server
            {
                Services = { SingleInstance.BindService(service) },
                Ports = { new ServerPort(host, port, ServerCredentials.Insecure) }
            };
        }

        /// <summary>
        /// The port actually bound; differs from the requested one only when 0 was asked for.
        /// </summary>
        public int Port => server.Ports.First().BoundPort;

        public void Start()
        {
            try
            {
                server.Start();
            }
            catch (Exception ex)
            {
                // The port may be taken; the app then runs without receiving later launches.
                Utils.Logger.Log("SingleInstanceServiceServer: " + ex.Message);
            }
        }

        public Task ShutdownAsync() => server.ShutdownAsync();
    }
}
