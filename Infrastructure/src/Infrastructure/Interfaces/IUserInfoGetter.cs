using Elrator.Apps;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// What the app knows about this device, install and user: identifiers sent to the backend and
    /// analytics, and the location the backend reports.
    /// </summary>
    public interface IUserInfoGetter
    {
        string DeviceID { get; }
        string AppIdentiry { get; }
        string DeviceName { get; }
        string DeviceModel { get; }
        string Platform { get; }
        string AppVersion { get; }
        string Cid { get; }
        string Fbp { get; }
        string AppUrl { get; }
        string Location { get; }
        string UtmSource { get; }
        string UtmMedium { get; }
        string UtmCampaign { get; }
        string Ip { get; set; }
        string PermanentCountryCode { get; set; }
        string UserLocale { get; }
        string GetDeviceId();
        void GetLocationFromBack(GetGeoIPResponse data);
    }
}
