/*
 * Hit kind of an analytics event; Event is the only member.
 */
namespace Infrastructure.Enums
{
    public enum HitType
    {
        Event
    }
}
