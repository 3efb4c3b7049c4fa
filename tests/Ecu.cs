using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Tests
{
    // The stand-in ECU (stubs/ecu) on a socat pty pair linked as COMn in the working folder. Mono's
    // SerialPort opens a pty only with the pty shim (stubs/ptyshim) in LD_PRELOAD for the test run.
    sealed class Ecu : IDisposable
    {
        static readonly string Repo = FindRepo(AppDomain.CurrentDomain.BaseDirectory);
        readonly Process Socat, Python;
        readonly string Com, Line;

        /// <summary>
        /// Climbs parent folders from the test binaries until one holds stubs/ecu/ecu.py.
        /// </summary>
        static string FindRepo(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "stubs/ecu/ecu.py"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public Ecu(int port, string options = "")
        {
            Com = Path.Combine(Directory.GetCurrentDirectory(), "COM" + port);
            Line = Path.Combine(Path.GetTempPath(), "ecu-line" + port);
            Socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={Com} pty,raw,echo=0,link={Line}") { UseShellExecute = false });
            // The script is started only once both links exist, because it is given the Line path
            // to open.
            Assert.True(WaitFor(() => File.Exists(Com) && File.Exists(Line)), "socat did not make the pty pair");
            Python = Process.Start(new ProcessStartInfo("python3", $"\"{Repo}/stubs/ecu/ecu.py\" {Line} \"{Repo}/stubs/ecu/table.txt\" {options}") { UseShellExecute = false });
        }

        public void Dispose()
        {
            Python.Kill();
            Socat.Kill();
            File.Delete(Com);
            File.Delete(Line);
        }

        /// <summary>
        /// Polls done every 20 ms; true as soon as it holds, false once more than ms have elapsed
        /// (about 5 s by default).
        /// </summary>
        public static bool WaitFor(Func<bool> done, int ms = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Thread.Sleep(20);
            }
            return true;
        }
    }
}
