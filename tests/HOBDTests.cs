using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using OBD;
using Xunit;

namespace Tests
{
    // The live cases talk to the stand-in ECU (stubs/ecu) through Mono's SerialPort on a socat pty
    // pair linked as COMn in the working folder; Mono opens a pty only with the pty shim
    // (stubs/ptyshim) in LD_PRELOAD for the test run.
    public class HOBDTests
    {
        static readonly string Repo = FindRepo(AppDomain.CurrentDomain.BaseDirectory);

        static string FindRepo(string dir)
        {
            while (!File.Exists(Path.Combine(dir, "stubs/ecu/ecu.py"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        sealed class Ecu : IDisposable
        {
            readonly Process Socat, Python;
            readonly string Com, Line;

            public Ecu(int port, string options = "")
            {
                Com = Path.Combine(Directory.GetCurrentDirectory(), "COM" + port);
                Line = Path.Combine(Path.GetTempPath(), "ecu-line" + port);
                Socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={Com} pty,raw,echo=0,link={Line}") { UseShellExecute = false });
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
        }

        static bool WaitFor(Func<bool> done, int ms = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                if (sw.ElapsedMilliseconds > ms) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "hobd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir + Path.DirectorySeparatorChar;
        }

        static HOBD NewHOBD(int port = 1)
        {
            HOBD h = new HOBD(NewDir());
            h.Params.PortNumber = port;
            return h;
        }

        static HOBD ConnectedHOBD(int port)
        {
            HOBD h = NewHOBD(port);
            h.Connect();
            Assert.True(WaitFor(() => h.Status.State == HOBDState.Connected), "not connected: " + h.FatalError);
            return h;
        }

        static int Answered(HOBD h, byte request0, byte offset)
        {
            return h.CommandsAnswersHistory.list.ToArray.Count(c => c.SendBytes[0] == request0 && c.SendBytes[2] == offset);
        }

        [Fact]
        public void LiveRead_GivesTheGaugeValuesFlagsAndIdOfTheTable()
        {
            using (new Ecu(61))
            {
                HOBD h = ConnectedHOBD(61);
                List<OBDAnswerItem> items = new List<OBDAnswerItem>();
                bool read = WaitFor(() => { items.AddRange(h.Status.GetAllStatItems()); return items.Any(i => i.Offset == ValuesOffset.Inj); });
                h.Disconnect();

                Assert.True(read, h.FatalError);
                Assert.Equal(HOBDState.Disconnected, h.Status.State);
                Func<ValuesOffset, byte> b = o => (byte)items.Last(i => i.Offset == o).Value;
                Assert.Equal(2500, OBDHelper.FormulaRPM(items.Last(i => i.AnsType == OBDAnswerItemType.RPM).Value, h.Params.RMPMethod, h.Params.InverseHiLoOrder));
                Assert.Equal(60, b(ValuesOffset.VSS));
                Assert.Equal(90.82, OBDHelper.FormulaTempInCelsius(b(ValuesOffset.ECT)));
                Assert.Equal(447, OBDHelper.FormulaMAPInBar(b(ValuesOffset.MAP)), 0);
                Assert.Equal(14.1, OBDHelper.FormulaBAT(b(ValuesOffset.Bat)), 2);
                Assert.Equal(3.5, OBDHelper.FormulaInjTimeCalc(items.Last(i => i.AnsType == OBDAnswerItemType.InjTime).Value, false), 2);
                Assert.Equal("33 37 38 32 30 50 32 54 41 30", h.Status.IdECU);
                Assert.Equal(HOBDFlags.AirCondition | HOBDFlags.VTSControl | HOBDFlags.MainRelay | HOBDFlags.O2Heater | HOBDFlags.CEL | HOBDFlags.FAN, h.Status.Flags);
                Assert.NotEqual(ChangeStateFlag.NoChange, h.Status.ChStateFlag & ChangeStateFlag.NewFlags);
            }
        }

        [Fact]
        public void Connect_ToAMissingPort_KeepsTheErrorUntilDisconnect()
        {
            HOBD h = NewHOBD(69);
            h.Connect();

            Assert.True(WaitFor(() => h.FatalError != ""));
            Assert.Equal("ОШИБКА ОТКРЫТИЯ ПОРТА COM69", h.FatalError);
            Assert.Contains(h.Log.GetAllItems, i => i.LogMessage == h.FatalError);
            h.Disconnect();
            Assert.Equal(HOBDState.Disconnected, h.Status.State);
        }

        [Fact]
        public void ReadModes_AskForTheirBlocksOnly()
        {
            using (new Ecu(62))
            {
                HOBD h = NewHOBD(62);
                h.Params.ReadMode = ReadMode.Fast_60h;
                h.Params.CustomReqests = "1002  0801";
                h.Connect();
                Assert.True(WaitFor(() => Answered(h, 0x20, 0x61) > 2), h.FatalError);
                OBDAnswerItem[] fast = h.Status.GetAllStatItems();
                h.Params.ReadMode = ReadMode.Custom;
                Assert.True(WaitFor(() => Answered(h, 0x20, 0x08) > 2));
                Thread.Sleep(100);
                h.Status.GetAllStatItems();
                Thread.Sleep(200);
                OBDAnswerItem[] custom = h.Status.GetAllStatItems();
                h.Disconnect();

                Assert.All(fast, i => Assert.True(i.Offset >= ValuesOffset.VSS2 || i.Offset == ValuesOffset.ECUID));
                Assert.Contains(fast, i => i.Offset == ValuesOffset.RPM2);
                Assert.Equal(new[] { ValuesOffset.Flag1, ValuesOffset.ECT, ValuesOffset.IAT }, custom.Select(i => i.Offset).Distinct().OrderBy(o => o).ToArray());
            }
        }

        [Fact]
        public void ErrorCodes_BothBlocksGiveTheirCodes_ClearEmptiesThem()
        {
            using (new Ecu(63))
            {
                HOBD h = ConnectedHOBD(63);
                h.SendErrorCodesReq();
                bool read = WaitFor(() => Answered(h, 0x20, 0x50) > 0);
                int[] codes = h.Status.ErrorCodes.ToArray();
                h.SendClearECUReq();
                bool cleared = WaitFor(() => Answered(h, 0x20, 0x50) > 1);
                h.Disconnect();

                Assert.True(read && cleared, h.FatalError);
                Assert.Equal(new[] { 3, 12, 43, 61 }, codes);
                Assert.Equal(1, Answered(h, 0x21, 0x03));
                Assert.Empty(h.Status.ErrorCodes);
            }
        }

        [Fact]
        public void NoisyLine_ShortHeadersAndBadChecksums_DoNotStopTheLink()
        {
            using (new Ecu(64, "--noise 3"))
            {
                HOBD h = ConnectedHOBD(64);
                bool goesOn = WaitFor(() => h.CommandsAnswersHistory.list.Count > 20);
                h.Disconnect();

                Assert.True(goesOn, h.FatalError);
                Assert.Contains(h.Log.GetAllItems, i => i.LogMessage.StartsWith("Error CRC"));
            }
        }

        [Fact]
        public void SavedLiveHistory_LoadsBackIntoTheSameItemsWithTheirTimes()
        {
            string file = Path.GetTempFileName();
            OBDAnswerItem[] live;
            HOBD h;
            using (new Ecu(65))
            {
                h = ConnectedHOBD(65);
                h.SendErrorCodesReq();
                Assert.True(WaitFor(() => Answered(h, 0x20, 0x50) > 0 && Answered(h, 0x20, 0x20) > 1), h.FatalError);
                h.Disconnect();
                Thread.Sleep(100);
                live = h.Status.GetAllStatItems();
                h.SaveHistory(file);
            }

            HOBD r = NewHOBD();
            r.Params.SpeedLoadingHistory = 11;
            r.LoadHistory(file);
            Assert.True(WaitFor(() => !r.Status.FileOperationActive));
            OBDAnswerItem[] replayed = r.Status.GetAllStatItems();

            Assert.Equal(live.Select(i => (i.AnsType, i.Offset, i.Value, i.AnsTime)), replayed.Select(i => (i.AnsType, i.Offset, i.Value, i.AnsTime)));
            Assert.Equal(h.Status.Flags, r.Status.Flags);
            Assert.Equal(h.Status.ErrorCodes, r.Status.ErrorCodes);
            Assert.Equal(h.Status.IdECU, r.Status.IdECU);
            Assert.Equal(Path.GetFileName(file), r.Status.StringAPPTitle);
            Assert.Equal(100, r.Status.FileOperationPercent);
        }

        // Recorded answers: block 0x00 with RPM and speed, block 0x20 with the injection time.
        static string History(int seconds, int stepMs, string block00, string block20)
        {
            return string.Concat(Enumerable.Range(0, seconds).Select(s =>
                $"{1000000 + s * stepMs}~20 05 00 10 CB~{block00}~\n{1000000 + s * stepMs}~20 05 20 10 AB~{block20}~\n"));
        }

        [Fact]
        public void ReplayedTrip_AddsDistanceAndFuel_AndSaveLoadKeepsThemWithParams()
        {
            // 3000 rpm (Obd1: 625), 72 km/h, 5 ms injection, for 10 s.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, History(11, 1000, "71 02 48 00 00 00 00 00 00 00 00 00 00 00 00 00", "00 00 00 00 00 05 00 00 00 00 00 00 00 00 00 00"));
            string dir = NewDir();
            HOBD h = new HOBD(dir);
            h.Params.SpeedLoadingHistory = 11;
            h.Status.EngineState.CorrectionVSS = 0.1;
            h.Status.EngineState.CorrectionLiters = -0.5;
            h.LoadHistory(file);
            Assert.True(WaitFor(() => !h.Status.FileOperationActive));

            // 72 km/h for 10 s = 0.2 km; 2 * 3000 injections a minute of 5 ms at 240 cc/min = 7.2 l/h, for 10 s = 0.02 l.
            HOBDEngineState es = h.Status.EngineState;
            Assert.Equal(0.22, es.GetTotalLengthPath(), 6);
            Assert.Equal(0.01, es.GetTotalLiters(), 6);
            Assert.Equal(3.6, es.MomentumLitersHour, 6);
            Assert.Equal(3.6 / 79.2 * 100, es.MomentumLiters100, 6);
            Assert.Equal(0.01 / 0.22 * 100, es.GetAverageLitersPer100(), 6);

            h.Params.PortNumber = 7;
            h.Params.ReadMode = ReadMode.Custom;
            h.Params.CustomReqests = "1002 0801";
            h.Params.RMPMethod = RPMCalcMethod.Obd2a;
            h.Params.InverseHiLoOrder = true;
            h.Params.SpeedLoadingHistory = 3;
            h.Params.AutoSaveLogDataOnExit = true;
            h.Params.InjectorFlowRate = FuelInjFlowRate.FR325cc;
            h.Save();
            HOBD l = new HOBD(dir);
            l.Load();

            Assert.Equal((7, ReadMode.Custom, "1002 0801", RPMCalcMethod.Obd2a, true, 3, true, FuelInjFlowRate.FR325cc),
                (l.Params.PortNumber, l.Params.ReadMode, l.Params.CustomReqests, l.Params.RMPMethod, l.Params.InverseHiLoOrder,
                 l.Params.SpeedLoadingHistory, l.Params.AutoSaveLogDataOnExit, l.Status.EngineState.InjectorFlowRate));
            Assert.Equal(0.22, l.Status.EngineState.GetTotalLengthPath(), 6);
            Assert.Equal(0.01, l.Status.EngineState.GetTotalLiters(), 6);
            l.Status.EngineState.ClearTotalState();
            Assert.Equal(0, l.Status.EngineState.GetTotalLengthPath() + l.Status.EngineState.GetTotalLiters());
        }

        [Fact]
        public void AutoSaveOnExit_IsReplayedByAutoLoadOnStart()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, History(3, 1000, "EE 02 3C 00 00 00 00 00 00 00 00 00 00 00 00 00", "00 00 00 00 80 03 00 00 00 00 00 00 00 00 00 00"));
            string dir = NewDir();
            HOBD h = new HOBD(dir);
            h.Params.SpeedLoadingHistory = 11;
            h.LoadHistory(file);
            Assert.True(WaitFor(() => !h.Status.FileOperationActive));
            h.Params.AutoSaveLogDataOnExit = h.Params.AutoLoadLogDataOnStartApp = true;
            h.Save();

            HOBD l = new HOBD(dir);
            l.Load();
            Assert.True(WaitFor(() => !l.Status.FileOperationActive));
            Assert.Equal(6, l.CommandsAnswersHistory.list.Count);
        }

        [Fact]
        public void Replay_PauseHoldsIt_CancelEndsIt_ClearHistoryEmptiesIt()
        {
            // 40 answers 100 ms apart, replayed at the recorded pace.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, History(20, 100, "EE 02 3C 00 00 00 00 00 00 00 00 00 00 00 00 00", "00 00 00 00 80 03 00 00 00 00 00 00 00 00 00 00"));
            HOBD h = NewHOBD();
            h.Params.SpeedLoadingHistory = 1;
            h.LoadHistory(file);
            Func<int> count = () => h.CommandsAnswersHistory.list.Count;
            Assert.True(WaitFor(() => count() >= 4));
            h.Status.FileOprationNeedPause = true;
            Thread.Sleep(150);
            int paused = count();
            Thread.Sleep(400);
            Assert.Equal(paused, count());
            Assert.True(h.Status.FileOperationActive);
            Assert.InRange(h.Status.FileOperationPercent, 1, 99);

            h.Status.FileOprationNeedPause = false;
            Assert.True(WaitFor(() => count() > paused));
            h.Status.FileOperationNeedCancel = true;
            Assert.True(WaitFor(() => !h.Status.FileOperationActive, 500));
            Assert.InRange(count(), paused + 1, 39);

            h.ClearHistory();
            Assert.Equal(0, h.CommandsAnswersHistory.list.Count);
            Assert.Equal(0, h.Status.CountStatItems);
        }
    }
}
