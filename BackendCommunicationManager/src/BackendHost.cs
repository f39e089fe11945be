namespace BackendCommunicationManager
{
    public class BackendHost
    {
        public static readonly string prodHost = "api.backend.example";
        public static readonly string devHost = "dev.backend.example";
        public static readonly string prodWebSiteHost = "website.example";
        public static readonly string devWebSiteHost = "staging.website.example";
        /// <summary>
        /// Mutable, so the backend can be switched to devHost. Existing channels keep the old host
        /// until CreateChannel runs again.
        /// </summary>
        public static string host = BackendHost.prodHost;
        public static string webSiteHost = BackendHost.prodWebSiteHost;
        public static int port = 443;
        /// <summary>
        /// PEM of the root certificates the channel trusts; null trusts the default roots.
        /// </summary>
        public static string rootCertificates = null;
    }
}
