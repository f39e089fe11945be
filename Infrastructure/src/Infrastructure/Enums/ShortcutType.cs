namespace Infrastructure.Enums
{
    /// <summary>
    /// Kind of a shortcut group. The first three carry the numbers of the backend's
    /// Elrator.Apps.ShortcutType (default, country picker, streaming), so a group's type converts
    /// by cast; the rest are groups the app builds itself. The name is stored to remember the
    /// selected group.
    /// </summary>
    public enum ShortcutType
    {
        WorkGroup = 0,
        city = 1,
        tv = 2,
        OptimalLocation = 3,
        Favourites = 4,
        OwnConfigGroup = 5,
        BinaryBypass = 6
    }
}
