namespace VpnConnectionManagerBase
{
    // Marker of every protocol's connection settings that IVpnConnectionManager.Connect takes.
    public interface IConnectionConfiguration
    {
    }
}
