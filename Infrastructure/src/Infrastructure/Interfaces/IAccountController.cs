/*
 * Marker for the account part; it adds nothing to IController's Initialize and Run.
 */
namespace Infrastructure.Interfaces
{
    public interface IAccountController : IController
    {
    }
}
