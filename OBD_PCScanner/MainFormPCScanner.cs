/*
 * The main scanner window polls an HOBD object on a timer and turns its raw answers into charts,
 * gauges and labels. Each tick runs the update steps in a fixed order. UpdateSeries drains the
 * answer items from OBD.Status, converts each raw value through an OBDHelper formula, writes the
 * result into the shared SensorsState and plots some of them on TeeChart series. UpdateSensors
 * then reads those same New values into gauges and labels and finishes with ApplyNew.
 * UpdateEngineState refreshes the fuel and distance labels when a flag is set or once a second.
 * The decimal separator is forced to a dot so that every ToString call below formats numbers the
 * same way.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using OBD;
using InstrumentationControls;
using CustomForms;
using ThreadSafe;
using Steema.TeeChart;
using Steema.TeeChart.Styles;

namespace OBD_PCScanner {
    public partial class MainFormPCScanner : System.Windows.Forms.Form {
        private ThreadSafe.LogStorage Log = new LogStorage();
        private OBD.LogEventList EventList;
        /// <summary>
        /// Created once in the constructor and never replaced. Every update method still returns
        /// early if it is null.
        /// </summary>
        readonly OBD.HOBD OBD = null;
        Random r=new Random();

        AppSettings FS = null;
        readonly string ProgramDir, LogsDir;
        readonly string AppSettingsFName;
        CustomFormsPDA.NotifyForm NF;
        InputForm IF;
        /// <summary>
        /// This is the visible X span of the chart when it is zoomed. Zero means no zoom, and in
        /// that case UpdateSeries leaves the scroll bar alone.
        /// </summary>
        double ZoomSpan = 0;
        LampsForm FrmLamps;
        /// <summary>
        /// Holds the Environment.TickCount value in milliseconds from the last engine-state
        /// refresh. UpdateEngineState uses it to force a refresh at least about once per second.
        /// </summary>
        private int LastVisualUpdateTime;


        public MainFormPCScanner() {
            // The current culture is copied and only its decimal separator is changed. The rest of
            // the regional settings stay as they are, but formats such as "0.0" always print a
            // dot.
            System.Globalization.CultureInfo uiCulture = new System.Globalization.CultureInfo(System.Windows.Forms.Application.CurrentCulture.Name);
            uiCulture.NumberFormat.NumberDecimalSeparator = ".";
            System.Windows.Forms.Application.CurrentCulture = uiCulture;
            
            // ProgramDir always ends with a directory separator, and the file and folder paths below are
            // built by plain string joining on that basis.
            ProgramDir = System.Windows.Forms.Application.StartupPath + Path.DirectorySeparatorChar;
            // The settings file sits beside the executable, because ProgramDir already ends with a
            // separator.
            AppSettingsFName = ProgramDir + @"AppSettings.xml";
            // This is the folder for saved data. CheckDirs creates it at the end of the
            // constructor, so the path must be set before that call.
            LogsDir = Path.Combine(ProgramDir, "LogStorage") + Path.DirectorySeparatorChar;

            InitializeComponent();

            // The tool strip and the status bar share one image list, so their button image
            // indexes refer to the same images.
            toolStrip.ImageList = BtnImageList;
            StatusBar.ImageList = BtnImageList;
      
            SeriesOxygen.Color = Color.Blue;
            SeriesRPM.Color = Color.Green;
            SeriesECT.Color = Color.FromArgb(192,192,255);
            SeriesIAT.Color = Color.FromArgb(192, 255, 255);
            SeriesMAP.Color = Color.Yellow;
            SeriesVSS.Color = Color.Red;
            SeriesInjTime.Color = Color.LightGreen;
            SeriesCorrCT.Color = Color.Magenta;
            SeriesCorrLT.Color = Color.LightPink;
            // IgnoreNulls is set on only the first four series. The injector, correction, MAP and
            // VSS series keep their default.
            SeriesOxygen.IgnoreNulls = SeriesRPM.IgnoreNulls = SeriesECT.IgnoreNulls = SeriesIAT.IgnoreNulls = true;

            // The scanner object receives the program directory and then shares this form's log
            // storage, so its messages land in the same log that the form writes to.
            OBD = new OBD.HOBD(ProgramDir);
            OBD.Log = this.Log;
            CheckDirs();


        }

        void CheckDirs() {
            try {
                // A failure here does not stop startup. The exception is swallowed and only an
                // error text is written to the log.
                if (!Directory.Exists(LogsDir)) Directory.CreateDirectory(LogsDir);
            } catch {
                Log.ErrorString = @"Ошибка создания каталога сохранения данных";
            }
        }

        private void timer_Tick(object sender, System.EventArgs e) {
            
            // Order matters in this sequence. UpdateSeries fills the SensorsState New values,
            // UpdateSensors displays them and then calls ApplyNew, so the two calls must not be
            // swapped.
            UpdateButtons();
            
            CheckLog();
            UpdateSeries();
            UpdateFlags();
            UpdateErrorCodes();
            
            UpdateSensors();
            UpdateEngineState();
        }

        /// <summary>
        /// Adds a point and breaks the line where data was missing. If the new X is 3000 or more
        /// away from the last one, an extra transparent point is added first at the new X. The
        /// segment drawn into it is invisible, so a pause in the stream shows as a gap and not as a
        /// long sloped line. For example, with a last X of 10000 and a new X of 14000 the gap is
        /// 4000, which is 3000 or more, so the gap is hidden. AnsTime values are therefore expected
        /// to be milliseconds. A null series is ignored, and nothing is added while chart painting is off.
        /// </summary>
        void AddValueToSeries(Series s, double xx, double yy, Color c) {
            // The doc comment above holds the gap rule. Here the first point of an empty series is
            // always added without a transparent gap point.
            if (s==null || !OBD.Params.PaintCharts) return;
            if (s.XValues.Count > 0) {
                double last = s.XValues[s.XValues.Count - 1];
                if (Math.Abs(xx - last)>=3*1000) s.Add(xx, yy, Color.Transparent);
            }
            s.Add(xx, yy, c);
        }

        void UpdateSeries() {
            if (OBD == null) return;

            // With no pending answer items, the chart, the SensorsState and the scroll bar are all
            // left unchanged for this tick.
            if (OBD.Status.CountStatItems == 0)
                return;
            
            bool newValues = false;
            SensorsState ss = OBD.Status.SensState;
            if (OBD.Status.CountStatItems > 0) {
                // Each item carries its answer type, a raw value and a time stamp. The time stamp
                // becomes the chart X value, and the converted value becomes Y.
                OBDAnswerItem[] p = OBD.Status.GetAllStatItems();
                for (int i = 0; i < p.Length; i++) {
                    // Each item is converted inside its own try. A failing formula or cast skips
                    // only that item, and the rest of the batch is still processed.
                    try {
                        OBDAnswerItem c = p[i];
                        if (c == null) continue;
                        newValues = true;
                        double ct = c.AnsTime;
                        double v;
                        switch (c.AnsType) {

                            case OBDAnswerItemType.O2:
                                // The O2 method in Params picks the conversion. The non-Oxygen
                                // formula also switches the oxygen axis to an automatic maximum,
                                // because its values are not limited to the narrow-band range.
                                if (OBD.Params.O2Method == O2CalcMethod.Oxygen)
                                    v = OBDHelper.FormulaO2StockLambda((byte)c.Value);
                                else {
                                    v = OBDHelper.FormulaLAFSensor((byte)c.Value);
                                    if (!OxygenAxis.AutomaticMaximum)
                                        OxygenAxis.AutomaticMaximum = true;
                                }
                                    ss.NewO2 = v;
                                    AddValueToSeries(SeriesOxygen, ct, v, Color.Blue);
                                break;
                            case OBDAnswerItemType.RPM:
                                v = OBDHelper.FormulaRPM(c.Value,
                                    OBD.Params.RMPMethod,
                                    OBD.Params.InverseHiLoOrder);
                                ss.NewRPM = v;
                                // Duty cycle needs both RPM and injection time. Whichever of the
                                // two arrives while the other is already known computes it, so the
                                // order of items in a batch does not matter.
                                if (!double.IsNaN(ss.NewInjTime))
                                    ss.NewDutyCycle = OBDHelper.FormulaDutyCycle(ss.NewRPM, ss.NewInjTime);
                                AddValueToSeries(SeriesRPM, ct, v, Color.Green);
                                break;
                            case OBDAnswerItemType.ECT:
                                v = OBDHelper.FormulaTempInCelsius((byte)c.Value);
                                ss.NewECT = v;
                                AddValueToSeries(SeriesECT, ct, v, SeriesECT.Color);
                                break;
                            case OBDAnswerItemType.IAT:
                                v = OBDHelper.FormulaTempInCelsius((byte) c.Value);
                                ss.NewIAT = v;
                                AddValueToSeries(SeriesIAT, ct, v, SeriesIAT.Color);
                                break;
                            case OBDAnswerItemType.Bat:
                                // Battery voltage only updates the SensorsState and is not
                                // plotted.
                                v = OBDHelper.FormulaBAT((byte)c.Value);
                                ss.NewBat = v;
                                break;
                            case OBDAnswerItemType.ALTF:
                                v = c.Value;
                                break;
                            case OBDAnswerItemType.CorrCT:
                                v = OBDHelper.Formula_CT_LT_Correction((byte)c.Value);
                                AddValueToSeries(SeriesCorrCT, ct, v, SeriesCorrCT.Color);
                                ss.NewCorrCT = v;
                                break;
                            case OBDAnswerItemType.CorrLT:
                                v = OBDHelper.Formula_CT_LT_Correction((byte)c.Value);
                                AddValueToSeries(SeriesCorrLT, ct, v, SeriesCorrLT.Color);
                                ss.NewCorrLT = v;
                                break;
                            case OBDAnswerItemType.IAC:
                                v = c.Value;
                                ss.NewIAC = v;
                                break;
                            case OBDAnswerItemType.InjTime:
                                v = OBDHelper.FormulaInjTimeCalc(c.Value,OBD.Params.InverseHiLoOrder);
                                AddValueToSeries(SeriesInjTime, ct, v, SeriesInjTime.Color);
                                ss.NewInjTime = v;
                                if (!double.IsNaN(ss.NewRPM))
                                    ss.NewDutyCycle = OBDHelper.FormulaDutyCycle(ss.NewRPM, ss.NewInjTime);
                                break;
                            case OBDAnswerItemType.InjAdv1_FAngle:
                                v = OBDHelper.FormulaIngAdv1FAngle((byte)c.Value);
                                ss.NewIngFAngle = v;
                                break;
                            case OBDAnswerItemType.InjAdv2:
                                v = c.Value;
                                ss.NewIngAdv2 = v;
                                break;
                            case OBDAnswerItemType.Knock:
                                v = c.Value;
                                ss.NewKnock = v;
                                break;
                            case OBDAnswerItemType.MAP:
                                v = OBDHelper.FormulaMAPInBar((byte)c.Value);
                                AddValueToSeries(SeriesMAP, ct, v, SeriesMAP.Color);
                                ss.NewMAP = v;
                                break;
                            case OBDAnswerItemType.PA:
                                v = OBDHelper.FormulaBaroAPInBar((byte)c.Value);
                                ss.NewBaro = v;
                                break;
                            case OBDAnswerItemType.TPS:
                                v = OBDHelper.FormulaTPS((byte)c.Value);
                                ss.NewTPS = v;
                                // The TPS voltage is looked up by the raw byte in the OBDHelper
                                // volts table, separately from the percentage formula.
                                ss.NewTPSVolt = OBDHelper.volts[(byte)c.Value];
                                break;
                            case OBDAnswerItemType.VSS:
                                v = c.Value;
                                AddValueToSeries(SeriesVSS, ct, v, SeriesVSS.Color);
                                ss.NewVss = v;
                                break;
                        }
                    } catch {
                    }
                }
                // The scroll bar follows only when at least one non-null item arrived and the
                // chart is zoomed.
                if (newValues) {
                    try {
                        if (ZoomSpan > 0) {
                            // The scroll bar maximum tracks the largest X on the bottom axis. When
                            // auto-scroll is enabled, the view is placed 80% of a span back from
                            // the end. For example, with a maximum of 60000 and a ZoomSpan of
                            // 10000 the value becomes 52000. Exceptions from these assignments are
                            // swallowed.
                            ScrollBarSeries.Maximum = (int) SensorsChart.Axes.Bottom.MaxXValue;
                            if (OBD.Params.ScrollChartIfSelected)
                                ScrollBarSeries.Value = (int) (ScrollBarSeries.Maximum - ZoomSpan*0.8);
                        }
                    } catch 
                    {  }
                }
            }
        }

        void UpdateSensors() {
            if (OBD == null) return;
            Color NC;
            string s;
            // This is the same SensorsState object that UpdateSeries just filled. A NaN field
            // means that value has no reading, and its control is left untouched.
            SensorsState ss= OBD.Status.SensState;
            if (!double.IsNaN(ss.NewBaro)) {
            }
            if (!double.IsNaN(ss.NewBat))  {
                // Battery colour rules: below 12 V is red, strictly between 12 and 14 V is yellow,
                // above 14.8 V is red, and everything else is green. For example, 13.1 gives
                // yellow, 14.3 gives green and exactly 12.0 gives green.
                NC = Color.Green;
                if (ss.NewBat < 12) NC = Color.Red;
                else if (ss.NewBat>12 && ss.NewBat<14) NC = Color.Yellow;
                else if (ss.NewBat > 14.8) NC = Color.Red;
            // Every control in this method is assigned only when its value or text differs, so an
            // unchanged reading does not set the control again.
            if (LblBATValue.ForeColor != NC) LblBATValue.ForeColor = NC;
            s = ss.NewBat.ToString("0.0");
            if (LblBATValue.Text != s) LblBATValue.Text = s;
            }
            
            if (!double.IsNaN(ss.NewCorrCT)) {
                //справа на боковой странице
                s = ss.NewCorrCT.ToString("0.0");
                // The gauge takes the truncated integer, while the text keeps one decimal. For
                // example, -3.7 shows -3 on the gauge and "-3.7" in the text.
                if (SensorCorrCT.Value != (int)ss.NewCorrCT) SensorCorrCT.Value = (int) ss.NewCorrCT;
                if (SensorCorrCT.Text !=s) SensorCorrCT.Text = s;
            }
            if (!double.IsNaN(ss.NewCorrLT)) {
                //справа на боковой странице
                s = ss.NewCorrLT.ToString("0.0");
                
                if (SensorCorrLT.Value != (int)ss.NewCorrLT) SensorCorrLT.Value = (int) ss.NewCorrLT;
                if (SensorCorrLT.Text != s) SensorCorrLT.Text = s;
            }

            if (!double.IsNaN(ss.NewECT)) {
                if (SensorECT.Value != (int) ss.NewECT) SensorECT.Value = (int) ss.NewECT;
                s = ss.NewECT.ToString("0");
                if (LblSensorECTValue.Text != s) LblSensorECTValue.Text = s;
            }

            if (!double.IsNaN(ss.NewIAT)) {
                if (SensorIAT.Value != (int)ss.NewIAT) SensorIAT.Value = (int)ss.NewIAT;
                s = ss.NewIAT.ToString("0");
                if (LblSensorIATValue.Text != s) LblSensorIATValue.Text = s;
            }
            
            if (!double.IsNaN(ss.NewIAC)) {
            }

            if (!double.IsNaN(ss.NewIngAdv2)) {

            }
            if (!double.IsNaN(ss.NewIngFAngle)) {
                s = ss.NewIngFAngle.ToString("0.0") + "°";
                if (SensorIngForward.Value != ss.NewIngFAngle) SensorIngForward.Value = (int) ss.NewIngFAngle;
                if (SensorIngForward.Text != s) SensorIngForward.Text = s;
            }
            
            if (!double.IsNaN(ss.NewInjTime)) {
                s = ss.NewInjTime.ToString("0.#");
                if (LblInjTimeValue.Text!=s) LblInjTimeValue.Text = s;
            }

            if (!double.IsNaN(ss.NewKnock)) {

            }
            if (!double.IsNaN(ss.NewMAP)) {
                if (SensorMAP.Value != (int)ss.NewMAP) SensorMAP.Value = (int)ss.NewMAP;
                s = ss.NewMAP.ToString("0");
                if (LblSensorMapValue.Text != s) LblSensorMapValue.Text = s;
            }
            if (!double.IsNaN(ss.NewO2)) {
                s = ss.NewO2.ToString("0.##");
                if (LblO2Value.Text != s) LblO2Value.Text = s;
            }
            
            if (!double.IsNaN(ss.NewTPS)) {
                s = ss.NewTPS.ToString("0") + @"%, " + ss.NewTPSVolt.ToString("0.##") + @"v";
                if (SensorTPS.Value != (int)ss.NewTPS) {
                    // A negative throttle percentage is clamped to 0 for the gauge, while the
                    // label still shows the computed value.
                    SensorTPS.Value = ss.NewTPS > 0 ? (int)ss.NewTPS : 0; }
                if (LblTPSValue.Text != s) LblTPSValue.Text = s;
            }
            
            if (!double.IsNaN(ss.NewRPM)) {
                // The RPM gauge works in hundreds. For example, 2450 rpm sets it to 24 and the
                // footer shows "2450".
                if (SensorRPM.Value != (int)ss.NewRPM / 100) {SensorRPM.Value = (int)ss.NewRPM / 100; }
                s = ss.NewRPM.ToString("0");
                if (SensorRPM.TextFooter != s) 
                    SensorRPM.TextFooter = s;
            }
            if (!double.IsNaN(ss.NewVss)) {
                if (SensorVSS.Value != ss.NewVss) {SensorVSS.Value = (int)ss.NewVss; }
                s = ss.NewVss.ToString("0");
                if (SensorVSS.TextFooter != s) 
                    SensorVSS.TextFooter = s;
            }
            if (!double.IsNaN(ss.NewDutyCycle)) {
                s = ss.NewDutyCycle.ToString("0.0");
                if (LblDutyCycleValue.Text != s) LblDutyCycleValue.Text = s;
                NC = Color.Green;
                // Duty cycle above 80 turns red. Anything up to and including 80 is green.
                if (ss.NewDutyCycle>80) NC = Color.Red;
                if (LblDutyCycleValue.ForeColor != NC) LblDutyCycleValue.ForeColor = NC;
            }
            
            // ApplyNew is called last, after every control above has read the New fields.
            ss.ApplyNew();
        }

        void UpdateEngineState() {
            if (OBD == null) return;
            // A refresh happens when OBD.Status flags a new engine state, or when more than 1000
            // ms have passed since the last refresh. The labels therefore still update about once
            // a second without a flag.
            if ((OBD.Status.ChStateFlag & ChangeStateFlag.NewEngineState) != 0 ||
                Math.Abs(Environment.TickCount - LastVisualUpdateTime) > 1000) {
                LastVisualUpdateTime = Environment.TickCount;
                // Only the NewEngineState bit is cleared. Any other bits in ChStateFlag are kept
                // for their own consumers.
                OBD.Status.ChStateFlag &= ~ChangeStateFlag.NewEngineState;
                double d = OBD.Status.EngineState.GetTotalLengthPath();
                // The odometer gauge shows tenths. For example, a total path of 123.45 sets it to
                // 1234.
                if (SensorOdometr.Value != (int) (d*10))
                    SensorOdometr.Value = (int) (d*10);

                d = OBD.Status.EngineState.MomentumLiters100;
                // A NaN consumption value is shown as a dashed placeholder instead of "NaN".
                string s = @"Литры на 100 км: " + (!double.IsNaN(d) ? d.ToString("0.##") : @"- - -");
                if (LblESLitersPer100Momentum.Text != s) LblESLitersPer100Momentum.Text = s;

                d = OBD.Status.EngineState.MomentumLitersHour;
                s = @"Литры в час: " + (!double.IsNaN(d) ? d.ToString("0.##") : @"- - -");
                if (LblESLitersPerHour.Text != s) LblESLitersPerHour.Text = s;

                d = OBD.Status.EngineState.GetAverageLitersPer100();
                s = @"Литры на 100 ср.: " + (!double.IsNaN(d) ? d.ToString("0.##") : @"- - -");
                if (LblESLitersPer100Average.Text != s) LblESLitersPer100Average.Text = s;

                d = OBD.Status.EngineState.GetTotalLiters();
                // The total liters value is formatted without a NaN check, unlike the three values
                // above.
                s = @"Литров всего: " + d.ToString("0.#");
                if (LblESLitersTotal.Text != s) LblESLitersTotal.Text = s;

                // The two correction factors are fractions, and they are shown as percentages. For
                // example, 0.035 is displayed as "3.5 %".
                d = OBD.Status.EngineState.CorrectionLiters*100;
                s = @"Коррекция расхода: " + d.ToString("0.##") + @" %";
                if (LblESCorrInjPercent.Text != s) LblESCorrInjPercent.Text = s;

                d = OBD.Status.EngineState.CorrectionVSS*100;
                s = @"Коррекция пробега: " + d.ToString("0.##") + @" %";
                if (LblESCorrVSSPercent.Text != s) LblESCorrVSSPercent.Text = s;
            }
        }
    }
}
