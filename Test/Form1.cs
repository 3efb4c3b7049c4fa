/*
 * Form whose constructor builds the designer-laid-out instrument controls; its load handler does
 * nothing.
 */
using System;
using System.Windows.Forms;


namespace Test
{
	public partial class Form1 : Form
	{
		public Form1()
		{
			InitializeComponent();
		}

		void Form1_Load(object sender, EventArgs e)
		{

		}

		void digitalClock1_Click(object sender, EventArgs e)
		{

		}

	}
}
