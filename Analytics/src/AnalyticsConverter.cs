/*
 * Builds key-value payloads for three analytics destinations from one IAnalyticsEvent: a Google
 * Analytics-style hit, a richer DataHub hit with custom dimensions chosen per action, and a
 * Facebook Pixel event wrapped in a data array. Each Convert method creates a new dictionary,
 * copies the event's own fields under short keys, then appends device and account values read
 * through the converter's properties. The client id, fbp, version, resolution and stored hash are
 * filled lazily on first read under one shared lock and then cached in fields. Geolocation, device
 * and account values are fetched again on every read from the host's services or the account view
 * model. The registry is read for the stored hash, the system locale and the startup entry, and
 * written once to cache the system locale.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Infrastructure.Interfaces;
using Infrastructure.Interfaces.Analytics;
using Infrastructure.Tools;
using Microsoft.Extensions.Hosting;
using Infrastructure.Enums;
using Microsoft.Win32;
using Utils;

namespace Analytics
{
    /// <summary>
    /// Instances share the static locks and the singleton slot below but keep their own cached
    /// values, so two instances resolve and cache independently. Each Convert call returns a new
    /// dictionary, so callers may change it without affecting later calls.
    /// </summary>
    public class AnalyticsConverter : IAnalyticsConverter
    {
        private static readonly AutoResetEvent BlockgetSafeThread = new AutoResetEvent(false);
        /// <summary>
        /// Serialises the lazy fills of cid, fbp, fileVersion, resolution and storedHash. It is
        /// static, so fills on the same or on different instances all wait for each other.
        /// </summary>
        private static readonly object Lock = new object();
        /// <summary>
        /// Guards only the creation of the shared instance in Current.
        /// </summary>
        private static readonly object LockClass = new object();
        private static AnalyticsConverter current;

        /// <summary>
        /// This field, like fbp, fileVersion, resolution and storedHash, is filled on first read by
        /// the matching Get...Safe method. A null or empty value means it is not loaded yet, so the
        /// next read tries again.
        /// </summary>
        private string cid;
        private string fbp;
        private string fileVersion;
        private bool isStart;
        private string os;
        private string pcOrLapTop;
        private string resolution;
        private string touch;
        private IHost container;
        private IGDPRHelper gdprHelper;
        private string storedHash;
        /// <summary>
        /// Resolved once in the public constructors. The account properties read through this
        /// instance on every access, so they reflect later profile changes made on it.
        /// </summary>
        private IAccountViewModel accountViewModel;

        /// <summary>
        /// Used only by Current. It sets no host, GDPR helper or account view model.
        /// </summary>
        private AnalyticsConverter()
        {
            container = null;
        }

        /// <summary>
        /// Resolves the account view model at once, so the host must already be built with
        /// IAccountViewModel registered. IUserInfoGetter is resolved later, on each read of the
        /// device properties.
        /// </summary>
        public AnalyticsConverter(IHost container, IGDPRHelper gdprHelper)
        {
            this.container = container;
            this.gdprHelper = gdprHelper;
            accountViewModel = this.container.Resolve<IAccountViewModel>();
        }

        /// <summary>
        /// Same as the two-argument constructor, but it also records the start flag.
        /// </summary>
        public AnalyticsConverter(bool isStart, IHost container, IGDPRHelper gdprHelper)
        {
            this.isStart = isStart;
            this.container = container;
            this.gdprHelper = gdprHelper;
            accountViewModel = this.container.Resolve<IAccountViewModel>();
        }

        /// <summary>
        /// Lazily creates a single shared instance under LockClass, and every later read returns
        /// that same object. It is built by the private constructor, separately from any instance
        /// made through the public constructors.
        /// </summary>
        public static AnalyticsConverter Current
        {
            get
            {
                lock (LockClass)
                {
                    if (current == null)
                    {
                        current = new AnalyticsConverter();
                    }

                    return current;
                }
            }
        }

        /// <summary>
        /// Initialised from the localisation helper once, when the instance is constructed, not on
        /// each read. SetLanguage replaces it, and both hit builders send whatever value it holds
        /// at conversion time as "ul".
        /// </summary>
        public string Language { get; private set; } = LocalizationHelper.Current.ReadSelectedLanguage();

        /// <summary>
        /// Calls GetCidSafe when the field is null, empty or whitespace, then returns the field
        /// itself; the helper's return value is ignored.
        /// </summary>
        public string Cid
        {
            get
            {
                if (string.IsNullOrWhiteSpace(cid))
                {
                    GetCidSafe();
                }

                return cid;
            }
        }

        /// <summary>
        /// Fetched from IUserInfoGetter.Fbp. An empty result is not kept as loaded, so each read
        /// asks the getter again.
        /// </summary>
        public string Fbp
        {
            get
            {
                if (string.IsNullOrWhiteSpace(fbp))
                {
                    GetFbpSafe();
                }

                return fbp;
            }
        }

        public string FileVersion
        {
            get
            {
                if (string.IsNullOrWhiteSpace(fileVersion))
                {
                    GetVersionSafe();
                }

                return fileVersion;
            }
        }

        /// <summary>
        /// Resolves IUserInfoGetter from the host on every access and caches nothing, so each
        /// payload gets the getter's current value.
        /// </summary>
        public string GeoLocation => container.Resolve<IUserInfoGetter>().Location;
        /// <summary>
        /// Null when no user profile is loaded.
        /// </summary>
        public string AccoutId   => accountViewModel.UserProfile?.AccountId;
        public string AccoutStatus => accountViewModel.AccountTypeForAnalytics;

        /// <summary>
        /// Hashes the UTF-8 bytes with SHA-256 and writes each of the 32 bytes as two lowercase hex
        /// digits, giving 64 characters; for example, byte 10 becomes "0a" and byte 255 becomes
        /// "ff". The input is not trimmed or lower-cased first.
        /// </summary>
        private static string ComputeSha256Hash(string rawData)
        {
            using (SHA256 sha256Hash = SHA256.Create())
            {
                byte[] bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    builder.Append(bytes[i].ToString("x2"));
                }

                return builder.ToString();
            }
        }

        public string HashedEmail => accountViewModel.UserProfile?.Email == null ? null : ComputeSha256Hash(accountViewModel.UserProfile.Email);
        /// <summary>
        /// Each of these properties resolves IUserInfoGetter anew. This DeviceID value is also the
        /// fallback client id and the "cid" sent in Google hits.
        /// </summary>
        public string MACAddress  => container.Resolve<IUserInfoGetter>().DeviceID;
        public string DeviceModel => container.Resolve<IUserInfoGetter>().DeviceModel;
        public string DeviceName  => container.Resolve<IUserInfoGetter>().DeviceName;

        /// <summary>
        /// Reads the "systemLocale" registry value on every access. When it is missing or empty,
        /// the getter takes the two-letter code of the installed UI culture (for example "en" for
        /// en-US) and writes it back. Later reads then return the stored code even if the culture
        /// changes.
        /// </summary>
        public string SystemLocale
        {
            get
            {
                var systemLocale = RegistryHelper.GetStringValue("systemLocale");
                if (string.IsNullOrEmpty(systemLocale))
                {
                    systemLocale = CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
                    RegistryHelper.CreateRegStringValue("systemLocale", systemLocale);
                }

                return systemLocale;
            }
        }

        /// <summary>
        /// Double-checked fill: the getter tests the field outside the lock, and this method tests
        /// it again inside, so concurrent first reads load the value only once. It returns the
        /// cached value on the early path and an empty string after loading.
        /// </summary>
        private string GetResolutionSafe()
        {
            lock (Lock)
            {
                if (!string.IsNullOrEmpty(resolution))
                {
                    return resolution;
                }

                // If GetResolution returns empty, the field stays empty and the next read calls it
                // again.
                resolution = UserInfoGetter.GetResolution();
            }

            return string.Empty;
        }

        public string Resolution
        {
            get
            {
                if (string.IsNullOrWhiteSpace(resolution))
                {
                    GetResolutionSafe();
                }

                return resolution;
            }
        }

        /// <summary>
        /// Loaded from the "marketingHash" registry value. If that value is absent, each read goes
        /// back to the registry.
        /// </summary>
        public string StoredHash
        {
            get
            {
                if (string.IsNullOrEmpty(storedHash))
                {
                    GetStoredHashSafe();
                }

                return storedHash;
            }
        }

        private string GetStoredHashSafe()
        {
            lock (Lock)
            {
                if (!string.IsNullOrEmpty(storedHash))
                {
                    return storedHash;
                }

                storedHash = RegistryHelper.GetStringValue("marketingHash");
            }

            return string.Empty;
        }

        /// <summary>
        /// Each public Convert method only delegates to its private builder.
        /// </summary>
        public Dictionary<string, object> ConvertToGoogleAnalytics(IAnalyticsEvent analyticsEvent)
        {
            return SetGoogleAnaliticsEvent(analyticsEvent);
        }

        /// <summary>
        /// Produces the hit that also carries account, device, campaign and per-action custom
        /// dimension fields.
        /// </summary>
        public Dictionary<string, object> ConvertToDataHub(IAnalyticsEvent analyticsEvent)
        {
            return SetDataHubEvent(analyticsEvent);
        }

        /// <summary>
        /// Returns the wrapper dictionary holding the "data" array, not the event dictionary
        /// itself.
        /// </summary>
        public Dictionary<string, object> ConvertToFacebookPixel(IAnalyticsEvent analyticsEvent)
        {
            return SetFacebookPixelEvent(analyticsEvent);
        }

        /// <summary>
        /// Changes only this instance; the Current singleton and other instances keep their own
        /// value.
        /// </summary>
        public void SetLanguage(string lang)
        {
            Language = lang;
        }

        /// <summary>
        /// Runs under the shared lock and returns early when cid already holds non-empty text.
        /// Otherwise it takes IUserInfoGetter.Cid, and when that is null or empty it falls back to
        /// MACAddress; for example, an empty getter value makes the device id the client id.
        /// </summary>
        private string GetCidSafe()
        {
            lock (Lock)
            {
                if (!string.IsNullOrEmpty(cid) || !string.IsNullOrWhiteSpace(cid))
                {
                    return cid;
                }

                var id = container.Resolve<IUserInfoGetter>().Cid;
                cid = !string.IsNullOrEmpty(id) || !string.IsNullOrWhiteSpace(cid) ? id : MACAddress;
            }

            return string.Empty;
        }

        /// <summary>
        /// Uses the same lock-and-recheck pattern as GetCidSafe, with no fallback, so an empty Fbp
        /// from the getter is stored as empty.
        /// </summary>
        private string GetFbpSafe()
        {
            lock (Lock)
            {
                if (!string.IsNullOrEmpty(fbp))
                {
                    return fbp;
                }

                fbp = container.Resolve<IUserInfoGetter>().Fbp;
            }

            return string.Empty;
        }

        /// <summary>
        /// GetName().Version gives four parts, and ToString(3) keeps only major, minor and build.
        /// </summary>
        private string GetVersionSafe()
        {
            lock (Lock)
            {
                if (!string.IsNullOrEmpty(fileVersion))
                {
                    return fileVersion;
                }

                fileVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
            }

            return string.Empty;
        }

        /// <summary>
        /// Reports whether the current user's Windows Run key has a value named after the entry
        /// assembly. It returns 1 if that value exists, and 0 if it does not or if the key cannot
        /// be opened. The result is an int, so "cd15" is posted as a number.
        /// </summary>
        private static int IsStartupItem()
        {
            using var rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            string entryName = Assembly.GetEntryAssembly().GetName().Name;
            int isStartup = Convert.ToInt32(rk?.GetValue(entryName) != null);
            return isStartup;
        }

        /// <summary>
        /// Keys are added in a fixed order. Dictionary.Add throws on a repeated key, so any new key
        /// must not match one already added.
        /// </summary>
        private Dictionary<string, object> SetGoogleAnaliticsEvent(IAnalyticsEvent analyticsEvent)
        {
            var postData = new Dictionary<string, object>();

            // Only StartAppType.End adds a session-control entry; other values add nothing.
            switch (analyticsEvent.StartApp)
            {
                case StartAppType.End:
                    postData.Add("sc", "end");
                    break;
            }

            // Sends the hit type as its enum name.
            postData.Add("t",  analyticsEvent.Hit.ToString());

            if (!string.IsNullOrWhiteSpace(analyticsEvent.Screens))
            {
                postData.Add("cd",  analyticsEvent.Screens);
            }

            if (analyticsEvent.Category != CategoryAnalytics.None)
            {
                // Category goes through EnumUtils.stringValueOf here, while the DataHub builder
                // uses ToString, so the two destinations can receive different category text.
                postData.Add("ec", EnumUtils.stringValueOf(analyticsEvent.Category));
            }

            if (analyticsEvent.Action != ActionAnalytics.None)
            {
                // Adds the action as the enum value itself, not a string, leaving its
                // serialisation to the caller.
                postData.Add("ea", analyticsEvent.Action);
            }

            if (!string.IsNullOrWhiteSpace(analyticsEvent.Label))
            {
                postData.Add("el", analyticsEvent.Label);
            }

            // Null and negative values are dropped but zero is kept: Value = -1 sends no "ev",
            // while Value = 0 sends "ev" = 0.
            if ( analyticsEvent.Value != null &&  analyticsEvent.Value >= 0)
            {
                postData.Add("ev", analyticsEvent.Value);
            }

            postData.Add("v", "1");
            postData.Add("ds", "app");
            // Google hits use the device id as the client id, so this path never reads
            // IUserInfoGetter.Cid.
            postData.Add("cid", MACAddress);
            // Resolution and FileVersion are loaded lazily here on the first conversion.
            postData.Add("sr", Resolution);
            postData.Add("ul", Language);
            postData.Add("an", "ElraTor");
            postData.Add("av", FileVersion);

            return postData;
        }

        /// <summary>
        /// Starts with the same base fields as the Google hit. It then adds the viewport,
        /// geolocation, the device id when GDPR allows, account ids, campaign fields for four
        /// actions, per-action custom dimensions and, last, a random value.
        /// </summary>
        private Dictionary<string, object> SetDataHubEvent(IAnalyticsEvent analyticsEvent)
        {
            var postData = new Dictionary<string, object>();

            switch (analyticsEvent.StartApp)
            {
                case StartAppType.End:
                    postData.Add("sc", "end");
                    break;
            }

            postData.Add("t",  analyticsEvent.Hit.ToString());

            if (!string.IsNullOrWhiteSpace(analyticsEvent.Screens))
            {
                postData.Add("cd",  analyticsEvent.Screens);
            }

            if (analyticsEvent.Category != CategoryAnalytics.None)
            {
                // Uses enum names from ToString; for example, ActionAnalytics.PageLaunched gives
                // "PageLaunched".
                postData.Add("ec",  analyticsEvent.Category.ToString());
            }

            if (analyticsEvent.Action != ActionAnalytics.None)
            {
                postData.Add("ea",  analyticsEvent.Action.ToString());
            }

            if (!string.IsNullOrWhiteSpace(analyticsEvent.Label))
            {
                postData.Add("el", analyticsEvent.Label);
            }

            if ( analyticsEvent.Value != null &&  analyticsEvent.Value >= 0)
            {
                postData.Add("ev", analyticsEvent.Value);
            }

            postData.Add("v", "1");
            postData.Add("ds", "app");
            // Cid falls back to the device id when the user-info getter has none.
            postData.Add("cid", Cid);
            postData.Add("sr", Resolution);
            // Sends a fixed viewport string, the same for every event.
            postData.Add("vp", "730x570");
            postData.Add("ul", Language);
            postData.Add("an", "com.zenmelio.elrator.windows");
            postData.Add("av", FileVersion);
            postData.Add("geoid", GeoLocation);

            // The device id is sent under "mac" only when the GDPR helper allows analytics;
            // otherwise the key is left out entirely.
            if (gdprHelper.IsAnalyticsAlloved)
            {
                postData.Add("mac", MACAddress);
            }

            // Both "email" and "uid" take AccoutId. When no profile is loaded, both are still
            // added with null values.
            postData.Add("email", AccoutId);
            postData.Add("uid", AccoutId);

            // Campaign medium, source and name are each sent only when non-empty and when the
            // action is PageLaunched, OfferShown, Review or FinishActivation. For example, a
            // non-empty UtmSource on ConnectClicked is dropped.
            if (!string.IsNullOrEmpty(analyticsEvent.UtmMedium))
            {
                if (analyticsEvent.Action == ActionAnalytics.PageLaunched || analyticsEvent.Action == ActionAnalytics.OfferShown ||
                    analyticsEvent.Action == ActionAnalytics.Review || analyticsEvent.Action == ActionAnalytics.FinishActivation)
                {
                    postData.Add("cm", analyticsEvent.UtmMedium);
                }
            }

            if (!string.IsNullOrEmpty(analyticsEvent.UtmSource))
            {
                if (analyticsEvent.Action == ActionAnalytics.PageLaunched || analyticsEvent.Action == ActionAnalytics.OfferShown ||
                    analyticsEvent.Action == ActionAnalytics.Review || analyticsEvent.Action == ActionAnalytics.FinishActivation)
                {
                    postData.Add("cs", analyticsEvent.UtmSource);
                }
            }

            if (!string.IsNullOrEmpty(analyticsEvent.UtmCampaign))
            {
                if (analyticsEvent.Action == ActionAnalytics.PageLaunched || analyticsEvent.Action == ActionAnalytics.OfferShown ||
                    analyticsEvent.Action == ActionAnalytics.Review || analyticsEvent.Action == ActionAnalytics.FinishActivation)
                {
                    postData.Add("cn", analyticsEvent.UtmCampaign);
                }
            }

            // Custom dimensions come after the campaign fields and before "z". Their numbered "cd"
            // keys differ from the base keys, which keeps Add from throwing.
            SetCustomDimensions(analyticsEvent, ref postData);

            // Creates a new Random on each call; Next(100, 200) excludes the upper bound, so the
            // value is 100 to 199, sent as a string.
            var random = new Random();
            postData.Add("z", random.Next(100, 200).ToString());

            return postData;
        }

        /// <summary>
        /// Adds numbered "cd" entries chosen by the event's action; actions with no case add
        /// nothing. Each case adds distinct keys. The dictionary is changed in place, and the ref
        /// parameter is never reassigned.
        /// </summary>
        private void SetCustomDimensions(IAnalyticsEvent analyticsEvent, ref Dictionary<string, object> postData)
        {
            // cd9 and cd11 are read from the event up front and sent as the SDK version and router
            // type in several cases.
            var sdkVersion = analyticsEvent.cd9;
            var routerType = analyticsEvent.cd11;

            switch (analyticsEvent.Action)
            {
                // Always sends the client id, stored hash, geolocation and device model. Fbp and
                // the device id are sent only with GDPR analytics consent.
                case ActionAnalytics.install:
                    postData.Add("cd1", Cid);
                    if (gdprHelper.IsAnalyticsAlloved)
                    {
                        postData.Add("cd2", Fbp);
                    }

                    postData.Add("cd3", StoredHash);
                    postData.Add("cd4", GeoLocation);

                    if (gdprHelper.IsAnalyticsAlloved)
                    {
                        postData.Add("cd18", MACAddress);
                    }

                    postData.Add("cd19", DeviceModel);
                    break;

                case ActionAnalytics.PageLaunched:
                    postData.Add("cd1", Cid);
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    // Reopens the Run registry key on each PageLaunched or Review conversion.
                    postData.Add("cd15", IsStartupItem());
                    postData.Add("cd19", DeviceModel);
                    postData.Add("cd32", Language);
                    // SystemLocale may write to the registry the first time it finds no stored
                    // value.
                    postData.Add("cd33", SystemLocale);
                    break;

                case ActionAnalytics.PageActivation:
                    postData.Add("cd4", GeoLocation);
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd19", DeviceModel);
                    break;

                case ActionAnalytics.Review:
                    postData.Add("cd4", GeoLocation);
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd15", IsStartupItem());
                    postData.Add("cd19", DeviceModel);
                    break;

                case ActionAnalytics.FinishActivation:
                    postData.Add("cd9", sdkVersion);
                    break;

                // These three actions share one dimension set. The optional event dimensions are
                // added only when non-empty, so missing ones are absent rather than null.
                case ActionAnalytics.StartTryingTap:
                case ActionAnalytics.PagePricing:
                case ActionAnalytics.CancelTryingTap:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd9", sdkVersion);
                    postData.Add("cd11", routerType);

                    if (!string.IsNullOrEmpty(analyticsEvent.cd25))
                    {
                        postData.Add("cd25", analyticsEvent.cd25);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd31))
                    {
                        postData.Add("cd31", analyticsEvent.cd31);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd26))
                    {
                        postData.Add("cd26", analyticsEvent.cd26);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd36))
                    {
                        postData.Add("cd36", analyticsEvent.cd36);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd37))
                    {
                        postData.Add("cd37", analyticsEvent.cd37);
                    }

                    break;

                // Uses the same optional set as the pricing group, but without the account id.
                case ActionAnalytics.ConnectClicked:
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd9", sdkVersion);
                    postData.Add("cd11", routerType);

                    if (!string.IsNullOrEmpty(analyticsEvent.cd25))
                    {
                        postData.Add("cd25", analyticsEvent.cd25);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd31))
                    {
                        postData.Add("cd31", analyticsEvent.cd31);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd26))
                    {
                        postData.Add("cd26", analyticsEvent.cd26);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd36))
                    {
                        postData.Add("cd36", analyticsEvent.cd36);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd37))
                    {
                        postData.Add("cd37", analyticsEvent.cd37);
                    }

                    break;

                // Adds only cd25 and cd31 from the optional values.
                case ActionAnalytics.ConnectionAttempt:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd9", sdkVersion);
                    postData.Add("cd11", routerType);

                    if (!string.IsNullOrEmpty(analyticsEvent.cd25))
                    {
                        postData.Add("cd25", analyticsEvent.cd25);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd31))
                    {
                        postData.Add("cd31", analyticsEvent.cd31);
                    }

                    break;

                // Adds cd29 and cd30 in addition to the optional values sent for the other
                // connection events, each only when non-empty.
                case ActionAnalytics.ConnectionFailed:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd9", sdkVersion);
                    postData.Add("cd11", routerType);

                    if (!string.IsNullOrEmpty(analyticsEvent.cd25))
                    {
                        postData.Add("cd25", analyticsEvent.cd25);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd29))
                    {
                        postData.Add("cd29", analyticsEvent.cd29);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd30))
                    {
                        postData.Add("cd30", analyticsEvent.cd30);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd31))
                    {
                        postData.Add("cd31", analyticsEvent.cd31);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd26))
                    {
                        postData.Add("cd26", analyticsEvent.cd26);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd36))
                    {
                        postData.Add("cd36", analyticsEvent.cd36);
                    }

                    if (!string.IsNullOrEmpty(analyticsEvent.cd37))
                    {
                        postData.Add("cd37", analyticsEvent.cd37);
                    }

                    break;

                // Sends the account id and SDK version, with no account status.
                case ActionAnalytics.OfferShown:
                case ActionAnalytics.NotificationPopUp:
                case ActionAnalytics.SuccessfulPurchase:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd9", sdkVersion);
                    break;

                // Every action in this group sends just the account id and status.
                case ActionAnalytics.RouterUpdateTap:
                case ActionAnalytics.UpdateTap:
                case ActionAnalytics.UpdateSuccess:
                case ActionAnalytics.UpdateFailed:
                case ActionAnalytics.ExtendTap:
                case ActionAnalytics.ExtendSuccess:
                case ActionAnalytics.ExtendFailed:
                case ActionAnalytics.routerSelected:
                case ActionAnalytics.Subscription:
                case ActionAnalytics.CloseApp:
                case ActionAnalytics.cancelSubscriptionTap:
                case ActionAnalytics.routerCountryClicked:
                case ActionAnalytics.SubscriptionPageTap:
                case ActionAnalytics.AlreadyHaveSubscriptionTap:
                case ActionAnalytics.SignInInSubscriptionTap:
                case ActionAnalytics.SignInInSubscriptionSuccess:
                case ActionAnalytics.SignUpInSubscriptionTap:
                case ActionAnalytics.SignUpInSubscriptionSuccess:
                case ActionAnalytics.ActivationSuccess:
                case ActionAnalytics.ActivationTap:
                case ActionAnalytics.alreadyHaveMembershipTap:
                case ActionAnalytics.HelpCenterTap:
                case ActionAnalytics.ContactUsTap:
                case ActionAnalytics.EmailTap:
                case ActionAnalytics.ActivationFailed:
                case ActionAnalytics.errorSupportTap:
                case ActionAnalytics.TabP2P:
                case ActionAnalytics.TabTorrent:
                case ActionAnalytics.TabSmartDNS:
                case ActionAnalytics.AutoConnectOn:
                case ActionAnalytics.AutoConnectOnStart:
                case ActionAnalytics.BlockingOfChecboxSelect:
                case ActionAnalytics.BlockingOfChecboxDSelect:
                case ActionAnalytics.ActivateLinkTap:
                case ActionAnalytics.SidebarTap:
                case ActionAnalytics.GetMembershipTap:
                case ActionAnalytics.SupportHomeTap:
                case ActionAnalytics.stp_visited:
                case ActionAnalytics.PopularTap:
                case ActionAnalytics.SmartDNSEnabled:
                case ActionAnalytics.SmartDNSDisabled:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    break;

                case ActionAnalytics.KillSwitchSidebarChange:
                case ActionAnalytics.KillSwitchSidebarTap:
                case ActionAnalytics.SkipTap:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd9", sdkVersion);
                    break;

                case ActionAnalytics.DisableKillSwitchTap:
                case ActionAnalytics.DisableKillSwitchCancelTap:
                case ActionAnalytics.languageSelected:
                case ActionAnalytics.activationMethodSelected:
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd9", sdkVersion);
                    break;

                case ActionAnalytics.SettingsUpdated:
                case ActionAnalytics.UpsellTap:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd9", sdkVersion);
                    break;

                // These two actions send only the account status.
                case ActionAnalytics.DisableKillSwitchAcceptTap:
                case ActionAnalytics.AlwaysOnSwitcherTap:
                    postData.Add("cd8", AccoutStatus);
                    break;

                // Unlike the optional groups, cd25 is added here even when it is null or empty.
                case ActionAnalytics.Reconnected:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd9", sdkVersion);
                    postData.Add("cd25", analyticsEvent.cd25);
                    break;

                // cd36 is always sent empty for sessions, and cd38 is copied from the event
                // without a check.
                case ActionAnalytics.Session:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd36", string.Empty);
                    postData.Add("cd38", analyticsEvent.cd38);
                    break;

                case ActionAnalytics.Identity:
                    postData.Add("cd1", Cid);
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    break;

                case ActionAnalytics.StoreTap:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd4", GeoLocation);
                    postData.Add("cd26", analyticsEvent.cd26);
                    break;

                // These IVPN cases copy their event values without checks, so null values are
                // still added.
                case ActionAnalytics.IvpnTab:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd41", analyticsEvent.cd41);
                    break;

                case ActionAnalytics.IvpnAttemptConnect:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd41", analyticsEvent.cd41);
                    postData.Add("cd43", analyticsEvent.cd43);
                    postData.Add("cd44", analyticsEvent.cd44);
                    postData.Add("cd45", analyticsEvent.cd45);
                    break;

                case ActionAnalytics.IvpnFailedConnect:
                    postData.Add("cd7", AccoutId);
                    postData.Add("cd8", AccoutStatus);
                    postData.Add("cd47", analyticsEvent.cd47);
                    postData.Add("cd48", analyticsEvent.cd48);
                    postData.Add("cd50", analyticsEvent.cd50);
                    break;

                // Sends DeviceName under cd19, whereas the other cases send DeviceModel there.
                case ActionAnalytics.ErrorLoggerError:
                case ActionAnalytics.RegionSelected:
                case ActionAnalytics.ActivationError:
                    postData.Add("cd1", Cid);
                    postData.Add("cd3", StoredHash);
                    postData.Add("cd4", GeoLocation);
                    postData.Add("cd19", DeviceName);
                    break;
            }
        }

        /// <summary>
        /// Maps five actions to event names; any other action keeps the initial name but is still
        /// converted and returned. Fbp and HashedEmail are read on every call and go into
        /// user_data.
        /// </summary>
        private Dictionary<string, object> SetFacebookPixelEvent(IAnalyticsEvent analyticsEvent)
        {
            var postData = new Dictionary<string, object>();
            string eventName = "";

            switch (analyticsEvent.Action)
            {
                case ActionAnalytics.PageLaunched:
                    eventName = "ElraTorLaunch";
                    break;

                case ActionAnalytics.PagePricing:
                    eventName = "ElraTorViewContent";
                    break;

                case ActionAnalytics.NotificationPopUp:
                    eventName = "ElraTorInitiateCheckout";
                    break;

                case ActionAnalytics.SuccessfulPurchase:
                    eventName = "ElraTorPurchase";
                    break;

                case ActionAnalytics.install:
                    eventName = "ElraTorInstall";
                    break;
            }

            postData.Add("event_name", eventName);
            // Whole seconds since the Unix epoch, truncated by the int cast; for example, 90.7
            // seconds after it gives 90.
            int secondsSinceEpoch = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            postData.Add("event_time", secondsSinceEpoch);

            // HashedEmail is null when no user profile with an email is loaded.
            var userData = new Dictionary<string, object> {
                { "fbp", Fbp },
                { "em", HashedEmail}
            };
            postData.Add("user_data", userData);

            // Compares the chosen name, so only PagePricing events get custom data, with the
            // event's Label sent as content_type.
            if (eventName == "ElraTorViewContent")
            {
                var customData = new Dictionary<string, object>
                {
                    {"content_type", analyticsEvent.Label}
                };

                postData.Add("custom_data", customData);
            }

            // The event is wrapped in a one-element "data" array, so callers get this outer object
            // rather than the event itself.
            var dataArray = new Dictionary<string, object>
            {
                {"data", new[] {postData}}
            };

            return dataArray;
        }
    }
}
