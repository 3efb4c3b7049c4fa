using System.Drawing;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// A container panel framed by its Bevel.
	/// </summary>
	[ToolboxBitmap(typeof(DisplayPanel))]
	[Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design")]
	public class DisplayPanel : WidgetBase
	{
	}
}
