/*
 * Imports the winmm timer-resolution calls; each timeBeginPeriod call should be matched by a
 * timeEndPeriod call with the same value.
 */
using System.Runtime.InteropServices;

namespace OBD_PCScanner
{
    class WinTimers
    {
        [DllImport("Winmm.dll")]
        internal static extern int timeBeginPeriod(int Quantum);
        [DllImport("Winmm.dll")]
        internal static extern int timeEndPeriod(int Quantum);
    }
}
