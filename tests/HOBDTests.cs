/*
 * Tests the HOBD link and its stored history. Live cases start an Ecu on a port of their own (61
 * to 65), connect, and poll Status with WaitFor until the wanted answers arrive. They then
 * disconnect and check decoded values, flags, error codes and the request history. History cases
 * write recorded answer files, replay them with LoadHistory, and wait for FileOperationActive to
 * drop. They then check the replayed items, trip totals, saved parameters and the pause and cancel
 * flags. Tests run one at a time, by the assembly attribute, and each HOBD gets its own fresh
 * directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using OBD;
using Xunit;
using static Tests.Ecu;

namespace Tests
{
    // The live cases talk to the stand-in ECU (see Ecu).
    public class HOBDTests
    {
        /// <summary>
        /// A new directory per call keeps the saved settings and history of one test away from
        /// every other test.
        /// </summary>
        static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "hobd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// The default port 1 is used here only by replay tests, which never call Connect.
        /// </summary>
        static HOBD NewHOBD(int port = 1)
        {
            HOBD h = new HOBD(NewDir());
            h.Params.PortNumber = port;
            return h;
        }

        /// <summary>
        /// Fails with the FatalError text when the link does not reach Connected within the WaitFor
        /// period.
        /// </summary>
        static HOBD ConnectedHOBD(int port)
        {
            HOBD h = NewHOBD(port);
            h.Connect();
            Assert.True(WaitFor(() => h.Status.State == HOBDState.Connected), "not connected: " + h.FatalError);
            return h;
        }

        /// <summary>
        /// Counts history exchanges whose request byte is request0 and whose block offset, the
        /// third sent byte, is offset. For example, "20 05 20 10 AB" counts for (0x20, 0x20).
        /// </summary>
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
                // Items from each poll are gathered until an injection-time item appears, so all
                // blocks of at least one round are present.
                bool read = WaitFor(() => { items.AddRange(h.Status.GetAllStatItems()); return items.Any(i => i.Offset == ValuesOffset.Inj); });
                h.Disconnect();

                Assert.True(read, h.FatalError);
                Assert.Equal(HOBDState.Disconnected, h.Status.State);
                // Takes the newest value read at that offset, as a raw byte, for the formula
                // checks below.
                Func<ValuesOffset, byte> b = o => (byte)items.Last(i => i.Offset == o).Value;
                // The raw RPM value is decoded with the configured method and byte order, which
                // must give exactly 2500.
                Assert.Equal(2500, OBDHelper.FormulaRPM(items.Last(i => i.AnsType == OBDAnswerItemType.RPM).Value, h.Params.RMPMethod, h.Params.InverseHiLoOrder));
                Assert.Equal(60, b(ValuesOffset.VSS));
                Assert.Equal(90.82, OBDHelper.FormulaTempInCelsius(b(ValuesOffset.ECT)));
                Assert.Equal(447, OBDHelper.FormulaMAPInBar(b(ValuesOffset.MAP)), 0);
                Assert.Equal(14.1, OBDHelper.FormulaBAT(b(ValuesOffset.Bat)), 2);
                Assert.Equal(3.5, OBDHelper.FormulaInjTimeCalc(items.Last(i => i.AnsType == OBDAnswerItemType.InjTime).Value, false), 2);
                Assert.Equal("33 37 38 32 30 50 32 54 41 30", h.Status.IdECU);
                Assert.Equal(HOBDFlags.AirCondition | HOBDFlags.VTSControl | HOBDFlags.MainRelay | HOBDFlags.O2Heater | HOBDFlags.CEL | HOBDFlags.FAN, h.Status.Flags);
                // Only the NewFlags bit of the change flags is checked, and it must be set.
                Assert.NotEqual(ChangeStateFlag.NoChange, h.Status.ChStateFlag & ChangeStateFlag.NewFlags);
            }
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
                // More than two answers from block 0x61 show that fast mode is running before the
                // mode is switched.
                Assert.True(WaitFor(() => Answered(h, 0x20, 0x61) > 2), h.FatalError);
                OBDAnswerItem[] fast = h.Status.GetAllStatItems();
                // The read mode is switched while the link stays connected.
                h.Params.ReadMode = ReadMode.Custom;
                // The link answers one request at a time: after three custom answers no fast one is left to come.
                Assert.True(WaitFor(() => Answered(h, 0x20, 0x08) > 2));
                // Throws away whatever was collected while fast answers were still coming, so that
                // custom only sees items read after the switch.
                h.Status.GetAllStatItems();
                List<OBDAnswerItem> custom = new List<OBDAnswerItem>();
                bool both = WaitFor(() => { custom.AddRange(h.Status.GetAllStatItems()); return custom.Any(i => i.Offset == ValuesOffset.Flag1) && custom.Any(i => i.Offset == ValuesOffset.IAT); });
                h.Disconnect();

                Assert.True(both);

                // Fast-mode items all lie at VSS2 or above in ValuesOffset order, or are the ECU
                // id.
                Assert.All(fast, i => Assert.True(i.Offset >= ValuesOffset.VSS2 || i.Offset == ValuesOffset.ECUID));
                Assert.Contains(fast, i => i.Offset == ValuesOffset.RPM2);
                // Custom mode gives exactly these three offsets once duplicates are removed and
                // the rest sorted, and nothing from other blocks.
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
                // A second read of block 0x50 after the clear request is what makes ErrorCodes
                // empty below.
                bool cleared = WaitFor(() => Answered(h, 0x20, 0x50) > 1);
                h.Disconnect();

                Assert.True(read && cleared, h.FatalError);
                Assert.Equal(new[] { 3, 12, 43, 61 }, codes);
                // Clearing sent exactly one 0x21 request at offset 0x03, with no resends.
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
                // More than 20 exchanges despite the noise show that bad answers do not halt the
                // loop.
                bool goesOn = WaitFor(() => h.CommandsAnswersHistory.list.Count > 20);
                h.Disconnect();

                Assert.True(goesOn, h.FatalError);
                // The CRC log entry proves corrupt answers really arrived and were rejected, so
                // the count above was not reached on a clean line.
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
                // Waits for the error codes and for at least two reads of block 0x20, so the saved
                // history holds more than one round.
                Assert.True(WaitFor(() => Answered(h, 0x20, 0x50) > 0 && Answered(h, 0x20, 0x20) > 1), h.FatalError);
                h.Disconnect();
                Thread.Sleep(100);
                live = h.Status.GetAllStatItems();
                h.SaveHistory(file);
            }

            HOBD r = NewHOBD();
            // Speed 11 is used against 1, the recorded pace in the pause test, so the replay
            // finishes quickly.
            r.Params.SpeedLoadingHistory = 11;
            r.LoadHistory(file);
            Assert.True(WaitFor(() => !r.Status.FileOperationActive));
            OBDAnswerItem[] replayed = r.Status.GetAllStatItems();

            // Type, offset, value and answer time must match item by item and in the same order.
            Assert.Equal(live.Select(i => (i.AnsType, i.Offset, i.Value, i.AnsTime)), replayed.Select(i => (i.AnsType, i.Offset, i.Value, i.AnsTime)));
            Assert.Equal(h.Status.Flags, r.Status.Flags);
            Assert.Equal(h.Status.ErrorCodes, r.Status.ErrorCodes);
            Assert.Equal(h.Status.IdECU, r.Status.IdECU);
            // A loaded file sets the title to the file name and leaves the progress at 100.
            Assert.Equal(Path.GetFileName(file), r.Status.StringAPPTitle);
            Assert.Equal(100, r.Status.FileOperationPercent);
        }

        // Recorded answers: block 0x00 with RPM and speed, block 0x20 with the injection time.
        static string History(int seconds, int stepMs, string block00, string block20)
        {
            // Each second s gives two lines, for blocks 0x00 and 0x20, stamped 1000000 + s *
            // stepMs. Each line holds time, sent bytes and answer bytes separated by '~'. For
            // example, History(3, 1000, ...) gives 6 lines at 1000000, 1001000 and 1002000.
            return string.Concat(Enumerable.Range(0, seconds).Select(s =>
                $"{1000000 + s * stepMs}~20 05 00 10 CB~{block00}~\n{1000000 + s * stepMs}~20 05 20 10 AB~{block20}~\n"));
        }

        [Fact]
        public void ReplayedTrip_AddsDistanceAndFuel_AndSaveLoadKeepsThemWithParams()
        {
            // 3000 rpm (Obd1: 625), 72 km/h, 5 ms injection, for 10 s.
            string file = Path.GetTempFileName();
            // Eleven records 1000 ms apart span 10 s from first to last, the time the totals below
            // cover.
            File.WriteAllText(file, History(11, 1000, "71 02 48 00 00 00 00 00 00 00 00 00 00 00 00 00", "00 00 00 00 00 05 00 00 00 00 00 00 00 00 00 00"));
            string dir = NewDir();
            HOBD h = new HOBD(dir);
            h.Params.SpeedLoadingHistory = 11;
            // Speed is raised by 10%: 72 km/h becomes 79.2 km/h, and 0.2 km becomes 0.22 km.
            h.Status.EngineState.CorrectionVSS = 0.1;
            // Fuel is scaled by 1 - 0.5, halving 8.25 l/h to 4.125 l/h.
            h.Status.EngineState.CorrectionLiters = -0.5;
            h.Status.EngineState.InjectorFlowRate = FuelInjFlowRate.FR275cc;
            h.LoadHistory(file);
            Assert.True(WaitFor(() => !h.Status.FileOperationActive));

            // 72 km/h for 10 s = 0.2 km; 2 * 3000 injections a minute of 5 ms at 275 cc/min = 8.25 l/h, for 10 s = 0.0229 l.
            HOBDEngineState es = h.Status.EngineState;
            // 10 s is 1/360 h, so 8.25 / 360 = 0.02292 l, halved to 0.01146 l.
            double liters = 8.25 / 360 * 0.5;
            Assert.Equal(0.22, es.GetTotalLengthPath(), 6);
            Assert.Equal(liters, es.GetTotalLiters(), 6);
            Assert.Equal(4.125, es.MomentumLitersHour, 6);
            // 4.125 l/h at 79.2 km/h is 5.21 l per 100 km.
            Assert.Equal(4.125 / 79.2 * 100, es.MomentumLiters100, 6);
            // 0.01146 / 0.22 * 100 also gives 5.21, matching the momentary figure because speed
            // and fuel rate are constant.
            Assert.Equal(liters / 0.22 * 100, es.GetAverageLitersPer100(), 6);

            h.Params.PortNumber = 7;
            h.Params.ReadMode = ReadMode.Custom;
            h.Params.CustomReqests = "1002 0801";
            h.Params.RMPMethod = RPMCalcMethod.Obd2a;
            h.Params.InverseHiLoOrder = true;
            h.Params.SpeedLoadingHistory = 3;
            h.Params.AutoSaveLogDataOnExit = true;
            // Set through Params, but checked after loading as the engine state's flow rate.
            h.Params.InjectorFlowRate = FuelInjFlowRate.FR325cc;
            h.Save();
            HOBD l = new HOBD(dir);
            // A new HOBD on the same directory must bring back every parameter and the trip totals
            // saved above.
            l.Load();

            Assert.Equal((7, ReadMode.Custom, "1002 0801", RPMCalcMethod.Obd2a, true, 3, true, FuelInjFlowRate.FR325cc),
                (l.Params.PortNumber, l.Params.ReadMode, l.Params.CustomReqests, l.Params.RMPMethod, l.Params.InverseHiLoOrder,
                 l.Params.SpeedLoadingHistory, l.Params.AutoSaveLogDataOnExit, l.Status.EngineState.InjectorFlowRate));
            Assert.Equal(0.22, l.Status.EngineState.GetTotalLengthPath(), 6);
            Assert.Equal(liters, l.Status.EngineState.GetTotalLiters(), 6);
            // Both totals must drop to zero, so their sum is checked.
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
            // Both flags are saved, so the next Load both finds the log written on exit and
            // replays it.
            h.Params.AutoSaveLogDataOnExit = h.Params.AutoLoadLogDataOnStartApp = true;
            h.Save();

            HOBD l = new HOBD(dir);
            l.Load();
            Assert.True(WaitFor(() => !l.Status.FileOperationActive));
            // Three seconds of History give 3 * 2 = 6 exchanges.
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
            // Setting the flag holds the replay that is already running; it does not end it.
            h.Status.FileOprationNeedPause = true;
            int paused = count();
            // Held: only the answer already being read may still go in.
            Thread.Sleep(500);
            Assert.InRange(count(), paused, paused + 1);
            Assert.True(h.Status.FileOperationActive);
            // The percent must lie strictly between the ends, so the replay is neither finished
            // nor unstarted while held.
            Assert.InRange(h.Status.FileOperationPercent, 1, 99);

            h.Status.FileOprationNeedPause = false;
            Assert.True(WaitFor(() => count() > paused + 1));
            h.Status.FileOperationNeedCancel = true;
            Assert.True(WaitFor(() => !h.Status.FileOperationActive));
            // At least one more answer came after resuming, and fewer than all 40 were read, so
            // cancel stopped the replay before its end.
            Assert.InRange(count(), paused + 2, 39);

            h.ClearHistory();
            Assert.Equal(0, h.CommandsAnswersHistory.list.Count);
            // ClearHistory empties both the exchange history and the stored status items.
            Assert.Equal(0, h.Status.CountStatItems);
        }
    }
}
