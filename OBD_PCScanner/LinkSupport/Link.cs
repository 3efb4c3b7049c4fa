/*
 * Kinds of link (serial port or log file) and the callback type for receive events.
 */
namespace LinkSupport
{
    public enum LinkType
    {
        ComPort, LogFile
    }
    public delegate void ReceiveEventDelegate(LinkEvent Event);

    public class LinkEvent
    {
    }
}
