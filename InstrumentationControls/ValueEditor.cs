using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace InstrumentationControls
{
	/// <summary>
	/// Design-time editor of an int value on a widget's scale: a drop-down track bar over the
	/// widget's Minimum..Maximum.
	/// </summary>
	public class ValueEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Without a ValuePresenter instance or the editor service, the value comes back
			// unchanged.
			ValuePresenter widget = context == null ? null : context.Instance as ValuePresenter;
			IWindowsFormsEditorService service = provider == null ? null
				: (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			if (widget == null || service == null)
				return value;
			using (TrackBar bar = new TrackBar())
			{
				bar.Minimum = widget.Minimum;
				bar.Maximum = widget.Maximum;
				// About ten ticks over the range, at least 1; a range of 0..5 gives 1.
				bar.TickFrequency = Math.Max(1, (widget.Maximum - widget.Minimum) / 10);
				// TrackBar.Value throws outside Minimum..Maximum, hence the clamp. A value that is
				// not a boxed int throws on the cast.
				bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, (int)value));
				// This blocks until the drop-down closes.
				service.DropDownControl(bar);
				return bar.Value;
			}
		}
	}
}
