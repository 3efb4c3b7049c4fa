using System;
using System.Windows.Forms;

namespace OBD_PDAScanner
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Run blocks until the main form closes, so the process exits with it.
            Application.Run(new MainFormPDAScanner());
        }
    }
}
