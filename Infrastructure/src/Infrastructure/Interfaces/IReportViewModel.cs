/*
 * Empty marker interface; it declares no members.
 */
namespace Infrastructure.Interfaces
{
    public interface IReportViewModel
    {
    }
}
