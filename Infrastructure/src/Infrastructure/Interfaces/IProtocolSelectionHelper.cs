using Infrastructure.Enums;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// The protocol the user prefers.
    /// </summary>
    public interface IProtocolSelectionHelper
    {
        VpnProtocolOptions SelectedProtocol { get; }
        void Store(VpnProtocolOptions selectedProtocol = VpnProtocolOptions.Auto);
        void Load();
    }
}
