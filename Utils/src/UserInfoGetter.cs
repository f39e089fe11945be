/*
 * Collects the device and marketing attributes the app reports about itself. The constructor fills
 * the device ID, name and model once. It then loads marketing data: it reads a stored hash from
 * the registry, fetches data for it through RestClient, and parses the returned query-style string
 * into the cid, fbp, app URL and UTM fields. Device name and model come from WMI, with motherboard
 * and fixed-text fallbacks. Setting Cid to a non-empty value also stores it in the registry under
 * "cid". Static helpers report the screen resolution and the default browser, and
 * GetLocationFromBack fills the location, IP and country code from a geo-IP response.
 */
using Infrastructure.Interfaces;
using System;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.Cryptography;
using System.Web;
using System.Text.Json;
using Elrator.Apps;
using System.Text.Json.Serialization;
using Microsoft.Win32;



namespace Utils
{
    public class UserInfoGetter : IUserInfoGetter
    {
        public string DeviceID => deviceID;

        public string AppIdentiry => "com.zenmelio.elrator.windows";

        public string DeviceName => deviceName;



        public string DeviceModel => deviceModel;

        public string Platform => "windows";

        public string AppVersion => Assembly.GetExecutingAssembly().GetName().Version.ToString(3);

        public string Cid {
            get
            {
                // Both tests are true only for null or empty text, so an unset cid falls back to
                // the device ID.
                if (string.IsNullOrEmpty(cid) && string.IsNullOrWhiteSpace(cid))
                {
                    return DeviceID;
                }
                else
                {
                    return cid;
                }
            }
            set
            {
                // True for any non-empty value, whitespace included; such a value is kept and
                // written to the registry. Null or empty reloads the stored "cid" value instead,
                // which is empty when none exists.
                if (!string.IsNullOrEmpty(value) || !string.IsNullOrWhiteSpace(value))
                {
                    cid = value;
                    RegistryHelper.CreateRegStringValue("cid", cid);
                }
                else
                {
                    cid = RegistryHelper.GetStringValue("cid");
                }
            }
        }
        public string Fbp => fbp;

        public string AppUrl => appUrl;

        public string Location => location;

        public string UtmSource => utmSource;

        public string UtmMedium => utmMedium;

        public string UtmCampaign => utmCampaign;

        public string Ip { get => ip; set => ip = value; }

        public string PermanentCountryCode { get => permanentCountryCode; set => permanentCountryCode = value; }

        public string UserLocale { get => userLocale; set => userLocale = value; }

        private readonly string deviceID;
        private readonly string deviceIDLegacy;

        private string deviceName;
        private readonly string deviceModel;

        private string cid;
        private string fbp;
        private string appUrl;
        private string utmSource;
        private string utmMedium;
        private string utmCampaign;
        private string location;
        private string ip;
        private string permanentCountryCode;
        private string userLocale;
        /// <summary>
        /// The device ID is read before GetMarketingData runs, because that method falls back to
        /// deviceID when the marketing cid is missing or "undefined".
        /// </summary>
        public UserInfoGetter()
        {
            deviceID = GetDeviceUuid();
            deviceName = GetDeviceName();
            deviceModel = GetDeviceModel();
            GetMarketingData();
            // The locale comes from the registry value "systemLocale" in the app's root key.
            this.userLocale = RegistryHelper.GetStringValue("systemLocale", "") ?? "en";
        }

        public string GetDeviceId()
        {
            // Serialized as {"deviceId": ..., "platform": "windows"} and then passed to
            // Base64Encoder.EncodeSpecial.
            var str = new { deviceId = DeviceID, platform = "windows" };
            var result = Base64Encoder.EncodeSpecial(JsonSerializer.Serialize(str));
            return result;
        }

        string GetDeviceUuid()
        {
            return DeviceIdManager.GetDeviceId();
        }

        string GetDeviceName()
        {
            try
            {
                using WmiDataReader searcher = new WmiDataReader("Win32_ComputerSystem");
                // A missing property becomes the text "Unknown", which passes the checks below and
                // ends up in the returned name.
                string model = searcher.GetValue("Model")?.ToString() ?? "Unknown";
                string manufacturer = searcher.GetValue("Manufacturer")?.ToString() ?? "Unknown";
                Logger.Log("GetDeviceName WMI model data: '" + model + "'");
                Logger.Log("GetDeviceName WMI manufacturer: '" + manufacturer + "'");

                // Known placeholder texts in the model or manufacturer send the lookup on to the
                // motherboard product, which is returned with a " - Windows PC" suffix.
                if (!string.IsNullOrEmpty(manufacturer) && !string.IsNullOrWhiteSpace(manufacturer)
                    && !string.IsNullOrEmpty(model) && !string.IsNullOrWhiteSpace(model)
                    && !model.Contains("To Be Filled by O.E.M.")
                    && !model.Contains("System Product Name")
                    && !manufacturer.Contains("System manufacturer"))
                {
                    return manufacturer + " " + model;
                }
                else
                {
                    // Try getting motherboard info
                    using WmiDataReader motherboardSearcher = new WmiDataReader("Win32_BaseBoard");
                    string motherboardModel = motherboardSearcher.GetValue("Product")?.ToString() ?? "Unknown";
                    Logger.Log("GetDeviceName WMI motherboard model data: '" + motherboardModel + "'");
                    if (!string.IsNullOrEmpty(motherboardModel) && !string.IsNullOrWhiteSpace(motherboardModel))
                    {
                        return motherboardModel + " - Windows PC";
                    }
                }
            }
            catch (ManagementException ex)
            {
                Logger.Log("WMI query failed: " + ex.Message);
            }
            catch (Exception ex)
            {
                Logger.Log("Unexpected error in GetDeviceName: " + ex.Message);
            }
            // Reached when WMI throws or the motherboard product is blank; the fixed name is
            // returned instead.
            return "Custom-Built Windows PC";
        }

        string GetDeviceModel()
        {
            try
            {
                using WmiDataReader searcher = new WmiDataReader("Win32_ComputerSystem"); 
                string model = searcher.GetValue("Model")?.ToString() ?? "Unknown";
                Logger.Log("GetDeviceModel WMI model data: '" + model + "'");
                // Uses the same placeholder checks as GetDeviceName, except that the manufacturer
                // is not consulted. Here the motherboard product is returned without a suffix.
                if (!string.IsNullOrEmpty(model) && !string.IsNullOrWhiteSpace(model) 
                    && !model.Contains("To Be Filled by O.E.M.")
                    && !model.Contains("System Product Name"))
                {
                    return model;
                }
                else
                {
                    // Try getting motherboard info
                    using WmiDataReader motherboardSearcher = new WmiDataReader("Win32_BaseBoard");
                    string motherboardModel = motherboardSearcher.GetValue("Product")?.ToString() ?? "Unknown";
                    Logger.Log("GetDeviceModel WMI motherboard model data: '" + motherboardModel + "'");
                    if (!string.IsNullOrEmpty(motherboardModel) && !string.IsNullOrWhiteSpace(motherboardModel))
                    {
                        return motherboardModel;
                    }
                }
            }
            catch (ManagementException ex)
            {
                Logger.Log("WMI query failed: " + ex.Message);
            }
            catch (Exception ex)
            {
                Logger.Log("Unexpected error in GetDeviceModel: " + ex.Message);
            }
            // Fallback when WMI fails or no usable model or motherboard product is found.
            return "Custom Model";
        }


        /// <summary>
        /// Decodes the base64 text into GUID bytes. Guid(byte[]) reads its first three fields
        /// little-endian, so those 4, 2 and 2 bytes are reversed first to make the string follow
        /// the stored byte order. For example, bytes 00 11 22 33 44 55 66 77 give a string starting
        /// "00112233-4455-6677". The decoded data must be exactly 16 bytes, or the Guid constructor
        /// throws.
        /// </summary>
        string UuidFromHash(string deviceIdHash)
        {
            byte[] bytesIdUuidG = Convert.FromBase64String(deviceIdHash);
            Array.Reverse(bytesIdUuidG, 0, 4);
            Array.Reverse(bytesIdUuidG, 4, 2);
            Array.Reverse(bytesIdUuidG, 6, 2);

            Guid deviceIdUuiH = new(bytesIdUuidG);

            string guidString = deviceIdUuiH.ToString();
            return guidString;

        }

        /// <summary>
        /// Gets the device screen resolution
        /// </summary>
        /// <returns></returns>
        public static string GetResolution()
        {
            try
            {
                using WmiDataReader searcher = new WmiDataReader("Win32_DesktopMonitor");
                string width = searcher.GetValue("ScreenWidth")?.ToString() ?? "Unknown";
                string height = searcher.GetValue("ScreenHeight")?.ToString() ?? "Unknown";
                // Joined as width x height, for example "1920x1080"; a missing property shows as
                // "Unknown" on that side.
                return width + "x" + height;
            }
            catch (ManagementException ex)
            {
                Logger.Log("WMI query failed: " + ex.Message);
            }
            catch (Exception ex)
            {
                Logger.Log("Unexpected error in GetResolution: " + ex.Message);
            }
            return "Unknown resoltion";
        }

        public static DefaultBrowserApp GetDefaultBrowser()
        {
            string progId = null;

            // Reads the user's choice for http links from its per-user association key; a missing
            // key or Progid value yields Unknown.
            using (var regKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice"))
            {
                if (regKey == null)
                    return DefaultBrowserApp.Unknown;

                var progIdValue = regKey.GetValue("Progid");
                if (progIdValue == null)
                    return DefaultBrowserApp.Unknown;

                progId = progIdValue.ToString();

            }

            switch (progId)
            {
                case "IE.HTTP":
                    return DefaultBrowserApp.InternetExplorer;

                case "FirefoxURL":
                    return DefaultBrowserApp.Firefox;

                case "ChromeHTML":
                    return DefaultBrowserApp.Chrome;

                case "OperaStable":
                    return DefaultBrowserApp.Opera;

                case "VivaldiHTM":
                    return DefaultBrowserApp.Vivaldi;

                case "AppXq0fevzme2pys62n3e0fbqa7peapykr8v":
                    return DefaultBrowserApp.Edge;

                // Substring checks catch ProgIds that contain a known name with extra text around
                // it, which the exact cases above do not match.
                default:
                    if (progId.Contains("FirefoxURL"))
                        return DefaultBrowserApp.Firefox;
                    else if (progId.Contains("VivaldiHTM"))
                        return DefaultBrowserApp.Vivaldi;
                    else if (progId.Contains("Opera"))
                        return DefaultBrowserApp.Opera;
                    else
                        return DefaultBrowserApp.Unknown;
            }
        }

        /// <summary>
        /// Fills the location from the English country name, plus the client IP and ISO country
        /// code, using empty text for missing values.
        /// </summary>
        public void GetLocationFromBack(GetGeoIPResponse data)
        {
            try
            {
                location = data.Country.Names.ContainsKey("en") ? data.Country.Names["en"] : string.Empty;
                ip = data.ClientIp ?? string.Empty;
                permanentCountryCode  = data.Country.IsoCode ?? string.Empty;
            }
            catch (Exception ex)
            {
                // Any failure, such as a null Country, resets all three fields to empty, so no
                // field keeps a value from a partial update.
                Logger.Log(ex);
                location =  string.Empty;
                ip = string.Empty;
                permanentCountryCode = string.Empty;
            }
        }

        private void GetMarketingData()
        {
            try
            {

                // Without a stored marketing hash, no request is made and every marketing field
                // stays null.
                var hash = RegistryHelper.GetStringValue("marketingHash");
                if (string.IsNullOrEmpty(hash)) return;
                var client = new RestClient();
                // This is a blocking network call on the constructor's path; its exceptions are
                // caught below and logged.
                var data = JsonSerializer.Deserialize<MarketingData>(client.GetMarketingData(hash));

                if (data != null && !string.IsNullOrEmpty(data.data))
                {
                    // Parses "cid=abc&fb=x&utm_source=y" into name/value pairs, splitting each at
                    // its first '=' only, so values may themselves contain '='. Empty segments are
                    // skipped. A segment without '=' or a repeated name throws, and the catch logs
                    // it before any field is set.
                    var markeingData = data.data.Split('&').Where(x => !string.IsNullOrEmpty(x)).Select(value => value.Split(new char[] { '=' }, 2)).ToDictionary(pair => pair[0], pair => pair[1]);
                    // Assigning through the Cid property also stores the value in the registry. A
                    // missing or "undefined" cid becomes the device ID.
                    Cid = markeingData.ContainsKey("cid") ? markeingData["cid"] != "undefined" ? markeingData["cid"] : deviceID : deviceID;
                    fbp = markeingData.ContainsKey("fb") ? markeingData["fb"] : "";
                    // The app URL and UTM values are URL-decoded, while fb and cid are used as
                    // received.
                    appUrl = markeingData.ContainsKey("app_url") ? HttpUtility.UrlDecode(markeingData["app_url"]) : "";
                    utmSource = markeingData.ContainsKey("utm_source") ? HttpUtility.UrlDecode(markeingData["utm_source"]) : "";
                    utmMedium = markeingData.ContainsKey("utm_medium") ? HttpUtility.UrlDecode(markeingData["utm_medium"]) : "";
                    utmCampaign = markeingData.ContainsKey("utm_campaign") ? HttpUtility.UrlDecode(markeingData["utm_campaign"]) : "";
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
            }
        }

        /// <summary>
        /// Shape of the marketing response: JsonSerializer maps a JSON property named data onto
        /// this class. It holds the query-style string parsed above.
        /// </summary>
        public class MarketingData
        {
            public string data
            {
                get; set;
            }
        }
    }
}
