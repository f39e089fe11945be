/*
 * Receives command-line arguments sent over gRPC by another instance of the app and passes them to
 * the running App. The reply is always "OK", even when forwarding throws, because that exception
 * is logged and not returned.
 */
using Grpc.Core;
using Singleinstance;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Miranda2
{
    internal class SingleInstantServiceImpl : SingleInstance.SingleInstanceBase
    {
        public override Task<SendArgsReply> SendArgs(
            SendArgsRequest request,
            ServerCallContext context)
        {
            //Is called only in running process to receive params from other process
            global::Utils.Logger.Log("Recieved args from other app intance: " + string.Join(" ", global::Utils.LogSanitizer.MaskSecrets(request.Args.ToArray())));
            try
            {
                // When CurrentApp is null, the call is skipped and the arguments are dropped.
                App.CurrentApp?.SignalExternalCommandLineArgs(request.Args.ToArray());
            }
            catch (Exception e)
            {
                global::Utils.Logger.Log("SignalExternalCommandLineArgs in SingleInstantServiceImpl got error: " + e.Message);
            }

            return Task.FromResult(new SendArgsReply() { Message = "OK" });
        }
    }
}
