/*
 * Sets visual styles, then runs Form1 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace Test
{
	internal static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
