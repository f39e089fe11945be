using Infrastructure.Enums;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// The network driver the user chose for OpenVPN.
    /// </summary>
    public interface IDriverSelectionHelper
    {
        DriverOptions SelectedDriver { get; }
        void Store(DriverOptions selectedDriver = DriverOptions.UserLand);
        void Load();
    }
}
