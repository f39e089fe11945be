namespace Infrastructure.Interfaces
{
    /// <summary>
    /// A part the app sets up once at start (Initialize) and then starts (Run).
    /// </summary>
    public interface IController
    {
        void Initialize();
        void Run();
    }
}
