namespace Infrastructure.Interfaces
{
    /// <summary>
    /// A VPN server cluster and where it is.
    /// </summary>
    public interface IClusterViewModel
    {
        string Hostname { get; }
        string CountyCode { get; }
        string City { get; }
    }
}
