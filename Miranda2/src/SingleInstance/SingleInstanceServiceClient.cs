using Grpc.Core;
using Singleinstance;

namespace SingleInstanceService
{
    /// <summary>
    /// The sending side: a second launch passes its arguments to the instance already running.
    /// </summary>
    public static class SingleInstanceServiceClient
    {
        /// <summary>
        /// Returns true when an instance answered on host:port and took the arguments; false when
        /// none answers within the timeout.
        /// </summary>
        public static bool TrySendArgs(string host, int port, string[] args, TimeSpan timeout)
        {
            var channel = new Channel(host, port, ChannelCredentials.Insecure);
            try
            {
                var client = new SingleInstance.SingleInstanceClient(channel);
                var request = new SendArgsRequest();
                request.Args.AddRange(args);
                client.SendArgs(request, deadline: DateTime.UtcNow.Add(timeout));
                return true;
            }
            catch (RpcException)
            {
                return false;
            }
            finally
            {
                channel.ShutdownAsync().Wait();
            }
        }
    }
}
