using System;

namespace InstallToVS
{
    public class Install
    {
        /// <summary>
        /// Marks the entry point to run in a single-threaded COM apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Any exception from Start is swallowed, so failures exit silently.
            try
            {
                CreateToolBox.Install.Start(args);
            }
            catch
            { }
        }
    }
}
