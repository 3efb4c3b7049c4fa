using System.Windows.Forms;

namespace ExControls
{
    /// <summary>
    /// The main form's toolbar.
    /// </summary>
    public class OBLAVIOToolStrip : ToolStrip
    {
    }

    /// <summary>
    /// The main form's list of error codes.
    /// </summary>
    public class OBLAVIOListView : ListView
    {
    }
}
