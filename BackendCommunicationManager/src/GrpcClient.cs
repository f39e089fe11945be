/*
 * Base class that owns the secure gRPC channel and the header building shared by the service
 * clients. The constructor opens the channel from the static BackendHost settings, then resolves
 * the user-info and credential services for subclasses to use. BuildHeaders produces fresh
 * metadata for each call, with an optional authorization entry, device and app details, and a new
 * trace id also recorded as a Sentry breadcrumb.
 */
using Elrator.Apps;
using Grpc.Core;
using Infrastructure.Interfaces;
using Infrastructure.Tools;
using Microsoft.Extensions.Hosting;
using Sentry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackendCommunicationManager
{
    public class GrpcClient
    {
        protected Grpc.Core.Channel channel;
        protected IUserInfoGetter userInfoGetter;
        protected ICredentialManager credentialManager;

        public GrpcClient(IHost container)
        {
            this.CreateChannel();

            this.userInfoGetter = container.Resolve<IUserInfoGetter>();
            this.credentialManager = container.Resolve<ICredentialManager>();
        }

        protected void CreateChannel()
        {
            // A null rootCertificates uses the default trust roots; otherwise the given PEM is
            // used. Host and port are read only here, so later changes need a new channel.
            var credentials = BackendHost.rootCertificates == null ? new SslCredentials() : new SslCredentials(BackendHost.rootCertificates);
            this.channel = new Grpc.Core.Channel(BackendHost.host, BackendHost.port, credentials);
        }

        protected Metadata BuildHeaders(string accessToken = null)
        {
            Metadata result = new Metadata();
            
            // The raw token becomes the authorization value with no scheme prefix; a null or empty
            // token adds nothing.
            if(!string.IsNullOrEmpty(accessToken))
            {
                result.Add(new Metadata.Entry("authorization", accessToken));
            }

			if (userInfoGetter != null)
			{
				result.Add(new Metadata.Entry("device-id", userInfoGetter.GetDeviceId()));
				result.Add(new Metadata.Entry("device-uuid", userInfoGetter.DeviceID));
				result.Add(new Metadata.Entry("device-name", userInfoGetter.DeviceName));
				result.Add(new Metadata.Entry("device-model", userInfoGetter.DeviceModel));
				result.Add(new Metadata.Entry("app-identity", userInfoGetter.AppIdentiry));
				result.Add(new Metadata.Entry("app-version", userInfoGetter.AppVersion));
				result.Add(new Metadata.Entry("platform", userInfoGetter.Platform));
				// The client IP is sent only when known; the other device fields are added as they
				// are.
				if (userInfoGetter.Ip != null)
				{
					result.Add(new Metadata.Entry("client_ip_address", userInfoGetter.Ip));
				}
                result.Add(new Metadata.Entry("user-locale", userInfoGetter.UserLocale));
			}

			// A fresh GUID for each header set goes into both the request and a Sentry breadcrumb,
			// tying the breadcrumb to this call.
			var traceId = Guid.NewGuid().ToString();
			result.Add(new Metadata.Entry("trace-id", traceId));
			var additionalInfo = new Dictionary<string, string>
			{
				{ "trace-id", traceId }
			};
			SentrySdk.AddBreadcrumb("GrpcClient.SetHeaders", null, null, additionalInfo);

			return result;
        }

        protected void AddCustomHeaders(Metadata headers, Dictionary<string, string> metadataDictionary)
        {
			// Entries are appended, so a key already present gains a second entry rather than
			// being replaced; null values are dropped.
			foreach (KeyValuePair<string, string> pair in metadataDictionary.Where(keyValuePair => keyValuePair.Value != null))
			{
				headers.Add(new Metadata.Entry(pair.Key, pair.Value));
			}
		}
    }
}
