namespace Infrastructure
{
    /// <summary>
    /// Remote updater configuration (the "updater-config" payload). Nothing reads a field of it
    /// yet, so it holds none.
    /// </summary>
    public class UpdaterSettings
    {
    }
}
