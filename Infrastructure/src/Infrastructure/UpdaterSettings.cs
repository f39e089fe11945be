namespace Infrastructure
{
    /// <summary>
    /// Remote updater configuration (the "updater-config" payload): the latest version and where
    /// to download it.
    /// </summary>
    public class UpdaterSettings
    {
        public string Version { get; set; }
        public string DownloadUrl { get; set; }
    }
}
