namespace Infrastructure.Interfaces
{
    /// <summary>
    /// The window where the user reports a problem.
    /// </summary>
    public interface IReportWindow
    {
        void Activate();
    }
}
