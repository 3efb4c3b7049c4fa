/*
 * Callback signature that is handed an OBDCommand when a new answer arrives.
 */
using System.Windows.Forms;

namespace OBD
{
    public delegate void OnNewOBDAnswerDelegate(OBDCommand cmd);
}
