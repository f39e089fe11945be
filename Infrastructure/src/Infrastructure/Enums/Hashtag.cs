namespace Infrastructure.Enums
{
    /// <summary>
    /// Tags a shortcut's description can carry as #Name; each has a localized label.
    /// </summary>
    public enum Hashtag
    {
        LowCensorship,
        CostSaving,
        TopPrivacy
    }
}
