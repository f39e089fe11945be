namespace Infrastructure
{
    /// <summary>
    /// Remote weights for picking the optimal location (the "shortcuts-settings" payload): how much
    /// a cluster's ping and its load count.
    /// </summary>
    public class ShortcutsSettings
    {
        public float LoadWeight { get; set; }
        public float PingWeight { get; set; }

        public override string ToString()
        {
            return $"LoadWeight={LoadWeight}, PingWeight={PingWeight}";
        }
    }
}
