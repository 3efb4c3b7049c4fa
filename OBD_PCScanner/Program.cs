/*
 * Runs the scanner's main form on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace OBD_PCScanner
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainFormPCScanner());
        }
    }
}
