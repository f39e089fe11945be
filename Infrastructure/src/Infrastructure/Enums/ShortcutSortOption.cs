/*
 * Sort orders for shortcuts; Ping is 0, the default.
 */
namespace Infrastructure.Enums
{
    public enum ShortcutSortOption
    {
        Ping,
        Alphabet
    }
}
