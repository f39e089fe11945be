/*
 * Defines a four-value enumeration: State, Management, Log and Debug.
 */
namespace OpenVPNUtils
{
    public enum LogType
    {
        State,
        Management,
        Log,
        Debug
    }

}
