/*
 * Declares message severity levels and the callback signature for reporting text with a severity.
 */
using System.Windows.Forms;
using System.IO.Ports;

namespace CustomFormsPDA {
    public enum EventType { Information, Warning, Error }

    public delegate void ShowEventDelegate(string Text, EventType EventType);
}
