using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using ThreadSafe;
using XMLRoutines;

namespace OBD
{
    /// <summary>
    /// The scanner's front end over OBDLinker. Connect opens the link on Params.PortNumber and polls
    /// by Params.ReadMode; every answer, live or replayed from a history file, goes through
    /// OnAnswer into Status (stat items, flags, error codes, ECU id, engine totals) and into
    /// CommandsAnswersHistory.
    /// </summary>
    public class HOBD
    {
        private readonly string SettingsFName, AutoLogFName;
        private Thread PollThread;
        private ThreadSafeList<byte[]> CustomRequests;
        private string HistoryFileName;
        private string[] HistoryLines;
        private volatile OBDLinker Linker;
        private volatile bool StopPolling;
        private string fFatalError = "";
        private int LastAnswerTime;
        private readonly bool[] ErrorFlags = new bool[64];

        public LogStorage Log = new LogStorage();
        private HOBDParams fParams;
        public HOBDParams Params
        {
            get { return fParams; }
        }
        public readonly HOBDStatus Status = new HOBDStatus();
        public readonly OBDCommandsHistory CommandsAnswersHistory = new OBDCommandsHistory();

        /// <summary>
        /// programDir ends with a path separator; the settings file is kept there.
        /// </summary>
        public HOBD(string programDir)
        {
            SettingsFName = programDir + "HOBDSettings.xml";
            AutoLogFName = programDir + "AutoSave.log";
            fParams = new HOBDParams();
        }

        /// <summary>
        /// The link's failure text of the last connection, kept until the next Connect.
        /// </summary>
        public string FatalError
        {
            get { return fFatalError; }
        }

        /// <summary>
        /// True while answers keep arriving, live or from a replayed file.
        /// </summary>
        public bool ActivityVisible
        {
            get { return LastAnswerTime != 0 && Math.Abs(Environment.TickCount - LastAnswerTime) < 500; }
        }

        #region settings
        /// <summary>
        /// Reads Params and the engine totals back; with no settings file the defaults stay. With
        /// AutoLoadLogDataOnStartApp the data saved on the last exit is replayed.
        /// </summary>
        public void Load()
        {
            if (File.Exists(SettingsFName)) fParams = (HOBDParams)XMLSettings.LoadSettings(SettingsFName, typeof(HOBDParams));
            HOBDEngineState es = Status.EngineState;
            es.InjectorFlowRate = Params.InjectorFlowRate;
            es.LengthPath = Params.TotalLengthPath;
            es.Liters = Params.TotalLiters;
            es.CorrectionLiters = Params.CorrectionLiters;
            es.CorrectionVSS = Params.CorrectionVSS;
            if (Params.AutoLoadLogDataOnStartApp && File.Exists(AutoLogFName)) LoadHistory(AutoLogFName);
        }

        public void Save()
        {
            HOBDEngineState es = Status.EngineState;
            Params.TotalLengthPath = es.LengthPath;
            Params.TotalLiters = es.Liters;
            Params.CorrectionLiters = es.CorrectionLiters;
            Params.CorrectionVSS = es.CorrectionVSS;
            Params.SaveSettings(SettingsFName);
            if (Params.AutoSaveLogDataOnExit) SaveHistory(AutoLogFName);
        }
        #endregion

        #region link
        /// <summary>
        /// Opens the link on a background thread: Connecting until the port is opened, then
        /// Connected while it polls. A port that fails to open leaves the failure in FatalError
        /// and the log; as for any link failure, the form disconnects.
        /// </summary>
        public void Connect()
        {
            if (Status.State != HOBDState.Disconnected) return;
            // Custom tokens are "OOCC": start offset and byte count in hex.
            CustomRequests = new ThreadSafeList<byte[]>();
            foreach (string t in (Params.CustomReqests ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                CustomRequests.Add(new byte[] { byte.Parse(t.Substring(0, 2), NumberStyles.HexNumber), byte.Parse(t.Substring(2, 2), NumberStyles.HexNumber) });

            fFatalError = "";
            StopPolling = false;
            Status.State = HOBDState.Connecting;
            PollThread = new Thread(PollThreadProc);
            PollThread.IsBackground = true;
            PollThread.Start();
        }

        public void Disconnect()
        {
            StopPolling = true;
            if (PollThread != null) PollThread.Join();
            PollThread = null;
            Status.State = HOBDState.Disconnected;
        }

        private void PollThreadProc()
        {
            ThreadSafeList<byte[]> custom = CustomRequests;
            OBDLinker linker = new OBDLinker(Params.PortNumber) { Log = Log, OnAnswer = OnAnswer };
            Linker = linker;
            Status.State = HOBDState.Connected;
            linker.SendIdECUReq();
            // The Send*Req calls queue only while fewer than two commands wait, so calling them
            // on every pass keeps the link busy without piling up requests.
            while (!StopPolling)
            {
                // A failure, also of the port's opening, is reported once; the state stays
                // Connected until the form calls Disconnect.
                if (fFatalError == "" && linker.FatalError != "")
                {
                    fFatalError = linker.FatalError;
                    Log.ErrorString = fFatalError;
                }
                switch (Params.ReadMode)
                {
                    case ReadMode.All: linker.SendAllSensorsReq(); break;
                    case ReadMode.Fast_60h: linker.SendFastSensorsReq(); break;
                    case ReadMode.Custom: linker.SendCustomReq(custom); break;
                }
                Thread.Sleep(20);
            }
            // Answers still in flight are dropped, so nothing arrives after Disconnect.
            linker.OnAnswer = null;
            linker.Dispose();
            Linker = null;
        }

        public void SendErrorCodesReq()
        {
            OBDLinker l = Linker;
            if (l != null) l.SendErrorCodesReq();
        }

        public void SendClearECUReq()
        {
            OBDLinker l = Linker;
            if (l != null) l.SendClearECURequest();
        }

        /// <summary>
        /// Runs on the link thread for live answers and on the reader thread for replayed ones.
        /// </summary>
        private void OnAnswer(OBDCommand cmd)
        {
            CommandsAnswersHistory.list.Add(cmd);
            LastAnswerTime = Environment.TickCount;
            HOBDStatus st = Status;
            bool newErrors = cmd.SendBytes[0] == 0x21;
            // The ECU confirmed the clear, so it holds no codes now.
            if (newErrors) Array.Clear(ErrorFlags, 0, ErrorFlags.Length);
            foreach (OBDAnswerItem item in cmd.AnsList.ToArray)
            {
                st.AddStatItem(item);
                switch (item.AnsType)
                {
                    case OBDAnswerItemType.Flags:
                        // Flag byte 0x08+n holds bits 8n..8n+7 of the flag word.
                        int shift = 8 * ((int)item.Offset - (int)ValuesOffset.Flag1);
                        st.Flags = (HOBDFlags)(((ulong)st.Flags & ~(0xFFul << shift)) | ((ulong)(byte)item.Value << shift));
                        st.ChStateFlag |= ChangeStateFlag.NewFlags;
                        break;
                    case OBDAnswerItemType.Errors:
                        if (item.ParsedErrorsArray != null)
                        {
                            int first = 2 * ((int)item.Offset - (int)ValuesOffset.Errors1);
                            Array.Copy(item.ParsedErrorsArray, first, ErrorFlags, first, 2 * item.ValuesArray.Length);
                            newErrors = true;
                        }
                        break;
                    case OBDAnswerItemType.IDECU:
                        st.IdECU = OBDHelper.GetHexString(item.ValuesArray);
                        break;
                    case OBDAnswerItemType.VSS:
                        st.EngineState.AddSample(item.AnsType, item.Value, item.AnsTime);
                        st.ChStateFlag |= ChangeStateFlag.NewEngineState;
                        break;
                    case OBDAnswerItemType.RPM:
                        st.EngineState.AddSample(item.AnsType, OBDHelper.FormulaRPM(item.Value, Params.RMPMethod, Params.InverseHiLoOrder), item.AnsTime);
                        st.ChStateFlag |= ChangeStateFlag.NewEngineState;
                        break;
                    case OBDAnswerItemType.InjTime:
                        st.EngineState.AddSample(item.AnsType, OBDHelper.FormulaInjTimeCalc(item.Value, Params.InverseHiLoOrder), item.AnsTime);
                        st.ChStateFlag |= ChangeStateFlag.NewEngineState;
                        break;
                }
            }
            if (newErrors)
            {
                List<int> codes = new List<int>();
                for (int i = 0; i < ErrorFlags.Length; i++) if (ErrorFlags[i]) codes.Add(i);
                st.ErrorCodes = codes;
                st.ChStateFlag |= ChangeStateFlag.NewErrors;
            }
        }
        #endregion

        #region history
        /// <summary>
        /// Writes every answered command as one OBDCommand.ToLine line.
        /// </summary>
        public void SaveHistory(string fileName)
        {
            using (StreamWriter sw = new StreamWriter(fileName, false))
            {
                foreach (OBDCommand cmd in CommandsAnswersHistory.list.ToArray) sw.WriteLine(cmd.ToLine());
            }
            Status.StringAPPTitle = Path.GetFileName(fileName);
            Log.LogString = "Данные сохранены: " + fileName;
        }

        /// <summary>
        /// Replays a saved file on a background reader through the live answer path; the items
        /// keep their recorded times. Params.SpeedLoadingHistory sets the pace: 1 waits the
        /// recorded gaps, each step up halves the waits, 11 does not wait. A gap is waited at most
        /// 3 s, as a longer one is a break in the recording.
        /// </summary>
        public void LoadHistory(string fileName)
        {
            if (Status.FileOperationActive) return;
            string[] lines = File.ReadAllLines(fileName);
            Status.StringAPPTitle = Path.GetFileName(fileName);
            Status.FileOperationNeedCancel = Status.FileOprationNeedPause = false;
            Status.FileOperationPercent = 0;
            Status.FileOperationActive = true;
            HistoryFileName = fileName;
            HistoryLines = lines;
            Thread reader = new Thread(LoadHistoryProc);
            reader.IsBackground = true;
            reader.Start();
        }

        private void LoadHistoryProc()
        {
            string fileName = HistoryFileName;
            string[] lines = HistoryLines;
            int prevTime = 0;
            for (int i = 0; i < lines.Length && !Status.FileOperationNeedCancel; i++)
            {
                while (Status.FileOprationNeedPause && !Status.FileOperationNeedCancel) Thread.Sleep(20);
                OBDCommand cmd = OBDCommand.FromLine(lines[i]);
                if (cmd != null)
                {
                    int speed = Params.SpeedLoadingHistory;
                    if (prevTime != 0 && speed < 11) Thread.Sleep(Math.Min(Math.Abs(cmd.ReceiveAnswerTime - prevTime), 3000) >> (speed - 1));
                    prevTime = cmd.ReceiveAnswerTime;
                    if (cmd.SendBytes[0] == 0x20) cmd.ParseAnswer(cmd.ReceivedDataBytes);
                    OnAnswer(cmd);
                }
                Status.FileOperationPercent = (i + 1) * 100 / lines.Length;
            }
            Log.LogString = "Загрузка данных завершена: " + fileName;
            Status.FileOperationActive = false;
        }

        /// <summary>
        /// Drops the collected commands and the answer items not yet taken.
        /// </summary>
        public void ClearHistory()
        {
            CommandsAnswersHistory.list.Clear();
            Status.GetAllStatItems();
            Status.StringAPPTitle = "";
        }
        #endregion
    }

    /// <summary>
    /// The answered commands, oldest first.
    /// </summary>
    public class OBDCommandsHistory
    {
        public readonly ThreadSafeList<OBDCommand> list = new ThreadSafeList<OBDCommand>();
    }

    /// <summary>
    /// Settings kept in the program folder; the engine totals ride along so a restart keeps them.
    /// </summary>
    public class HOBDParams : XMLSettings
    {
        public int PortNumber = 1;
        public ReadMode ReadMode = ReadMode.All;
        public string CustomReqests = "";
        public RPMCalcMethod RMPMethod = RPMCalcMethod.Obd1;
        public O2CalcMethod O2Method = O2CalcMethod.Oxygen;
        public bool InverseHiLoOrder;
        public bool ScrollChartIfSelected = true;
        public bool PaintCharts = true;
        public bool AutoSaveLogDataOnExit;
        public bool AutoLoadLogDataOnStartApp;
        public int SpeedLoadingHistory = 6;
        public FuelInjFlowRate InjectorFlowRate = FuelInjFlowRate.FR240cc;
        public double TotalLengthPath, TotalLiters, CorrectionLiters, CorrectionVSS;
    }

    public class HOBDStatus
    {
        private static readonly string[] StateNames = { "Состояние: отключено", "Состояние: подключение...", "Состояние: подключено" };
        private readonly List<OBDAnswerItem> StatItems = new List<OBDAnswerItem>();

        public volatile HOBDState State = HOBDState.Disconnected;
        public volatile ChangeStateFlag ChStateFlag = ChangeStateFlag.NoChange;
        public HOBDFlags Flags = HOBDFlags.AllOff;
        /// <summary>
        /// Codes 0..63, indexes into OBDHelper.Errors.ErrorCodesDescription; replaced whole.
        /// </summary>
        public List<int> ErrorCodes = new List<int>();
        public string IdECU = "";
        public string StringAPPTitle = "";
        public volatile bool FileOperationActive;
        public volatile int FileOperationPercent;
        public volatile bool FileOprationNeedPause;
        public volatile bool FileOperationNeedCancel;
        public readonly SensorsState SensState = new SensorsState();
        public readonly HOBDEngineState EngineState = new HOBDEngineState();

        public string StateStr
        {
            get { return StateNames[(int)State]; }
        }

        public int CountStatItems
        {
            get { lock (StatItems) return StatItems.Count; }
        }

        internal void AddStatItem(OBDAnswerItem item)
        {
            lock (StatItems) StatItems.Add(item);
        }

        /// <summary>
        /// Takes every queued answer item; each is returned once.
        /// </summary>
        public OBDAnswerItem[] GetAllStatItems()
        {
            lock (StatItems)
            {
                OBDAnswerItem[] items = StatItems.ToArray();
                StatItems.Clear();
                return items;
            }
        }
    }

    /// <summary>
    /// The values the form shows: each New* is NaN until a new value comes, and ApplyNew, called
    /// once they are drawn, turns them back to NaN.
    /// </summary>
    public class SensorsState
    {
        public double NewO2, NewRPM, NewInjTime, NewDutyCycle, NewECT, NewIAT, NewBat, NewCorrCT, NewCorrLT,
            NewIAC, NewIngFAngle, NewIngAdv2, NewKnock, NewMAP, NewBaro, NewTPS, NewTPSVolt, NewVss;

        public SensorsState()
        {
            ApplyNew();
        }

        public void ApplyNew()
        {
            SetAll(double.NaN);
        }

        /// <summary>
        /// Makes the next draw show zero everywhere.
        /// </summary>
        public void ResetToZero()
        {
            SetAll(0);
        }

        private void SetAll(double v)
        {
            NewO2 = NewRPM = NewInjTime = NewDutyCycle = NewECT = NewIAT = NewBat = NewCorrCT = NewCorrLT = NewIAC =
                NewIngFAngle = NewIngAdv2 = NewKnock = NewMAP = NewBaro = NewTPS = NewTPSVolt = NewVss = v;
        }
    }

    /// <summary>
    /// Trip distance and fuel. Distance adds up speed over time; fuel adds up injection time per
    /// injection times the injections per minute and the injector flow rate. The corrections are
    /// fractions applied to the raw totals (0.05 adds 5 %).
    /// </summary>
    public class HOBDEngineState
    {
        internal double LengthPath, Liters; // raw totals: km, litres
        private double Vss = double.NaN, Rpm = double.NaN, InjTime = double.NaN, RawLitersHour = double.NaN;
        private int LastTime;
        private bool HasLastTime;

        public double CorrectionLiters, CorrectionVSS;
        public FuelInjFlowRate InjectorFlowRate = FuelInjFlowRate.FR240cc;
        public double MomentumLiters100 = double.NaN, MomentumLitersHour = double.NaN;

        public double GetTotalLengthPath()
        {
            return LengthPath * (1 + CorrectionVSS);
        }

        public double GetTotalLiters()
        {
            return Liters * (1 + CorrectionLiters);
        }

        public double GetAverageLitersPer100()
        {
            double path = GetTotalLengthPath();
            return path > 0 ? GetTotalLiters() / path * 100 : double.NaN;
        }

        public void ClearTotalState()
        {
            LengthPath = Liters = 0;
        }

        /// <summary>
        /// Takes a speed (km/h), RPM or injection time (ms) sampled at time (ms). The span since
        /// the previous sample adds distance and fuel at the values held over it; a span of 3 s or
        /// more is a break in the data and adds nothing.
        /// </summary>
        internal void AddSample(OBDAnswerItemType type, double value, int time)
        {
            int dt = time - LastTime;
            if (HasLastTime && dt > 0 && dt < 3000)
            {
                if (!double.IsNaN(Vss)) LengthPath += Vss * dt / 3600000.0;
                if (!double.IsNaN(RawLitersHour)) Liters += RawLitersHour * dt / 3600000.0;
            }
            LastTime = time;
            HasLastTime = true;

            if (type == OBDAnswerItemType.VSS) Vss = value;
            if (type == OBDAnswerItemType.RPM) Rpm = value;
            if (type == OBDAnswerItemType.InjTime) InjTime = value;
            // ms -> cc as in the FuelInjFlowRate note, with the rate in cc per minute: an injection
            // of t ms gives t * fr / 60000 cc. Four cylinders, each injecting once per two
            // revolutions, make 2 * RPM injections a minute; cc/min * 60 / 1000 gives l/h.
            RawLitersHour = InjTime * (int)InjectorFlowRate / 60000.0 * 2 * Rpm * 60 / 1000;
            MomentumLitersHour = RawLitersHour * (1 + CorrectionLiters);
            MomentumLiters100 = Vss > 0 ? MomentumLitersHour / (Vss * (1 + CorrectionVSS)) * 100 : double.NaN;
        }
    }
}
