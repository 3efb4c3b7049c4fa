/*
 * Declares the link kinds ComPort and LogFile and the callback signature that receives a
 * LinkEvent.
 */
using System.Windows.Forms;
using System.IO.Ports;

namespace LinkSupport {
    public enum LinkType { ComPort, LogFile }
   
    
    public delegate void ReceiveEventDelegate(LinkEvent Event);

    
}
