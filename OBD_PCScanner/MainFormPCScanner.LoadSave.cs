/*
 * Wires the main form's lifetime to persisted state: the load handler reads the OBD description
 * file and the saved window settings into the controls, and the closing handler writes both back.
 * It also handles loading and saving the history log, and clicking the sensor chart. A click maps
 * the cursor to a time on the bottom axis and puts each series' value at that time into the live
 * sensor state. FS holds the window settings between load and closing, and is never left null
 * after the load handler runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using OBD;
using ThreadSafe;
using CustomForms;
using Steema.TeeChart;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;
using TD.SandDock;
using TD.SandDock.Rendering;

namespace OBD_PCScanner
{
    /// <summary>
    /// Основная форма приложения - OBD-PC-Scanner
    /// </summary>
    public partial class MainFormPCScanner : System.Windows.Forms.Form
    {
        /// <summary>
        /// Обработчик события загрузки формы. 
        /// Производит инициализацию необходимых переменных и 
        /// отображение переменных на первоначальный вид
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e) 
        {
            // Matched by timeEndPeriod(1) in the closing handler, so the 1 ms period request lasts
            // exactly as long as the form is open.
            WinTimers.timeBeginPeriod(1);

            // Загружаем файл описаний
            this.OBD.Load();

            // Создаем объект для отображения сообщений поверх других окон
		    NF = new CustomFormsPDA.NotifyForm(BtnImageList);

            // These strings replace the captions the SandDock docking library shows in its menus
            // and tooltips.
            TD.SandDock.SandDockLanguage.ActiveFilesText          = "Активные файлы";
            TD.SandDock.SandDockLanguage.AutoHideText             = "Автоматически скрывать";
            TD.SandDock.SandDockLanguage.CloseText                = "Закрыть";
            TD.SandDock.SandDockLanguage.ScrollLeftText           = "Прокрутка влево";
            TD.SandDock.SandDockLanguage.ScrollRightText          = "Прокрутка вправо";
            TD.SandDock.SandDockLanguage.WindowPositionText       = "Положение окна";
            
            DockManager.Renderer = new TD.SandDock.Rendering.WhidbeyRenderer(TD.SandDock.Rendering.WindowsColorScheme.Metallic);

            // The port combo shows a name such as "COM3" built from the stored number, not an
            // index into its item list.
            ComboCOMPort.Text = "COM" + OBD.Params.PortNumber.ToString();
            // The stored enum values are used directly as list positions, so the order of the
            // combo items must match the order of the enum members.
            ComboECUSettingsRPM.SelectedIndex       = (int)OBD.Params.RMPMethod;
            ComboECUSettingsO2.SelectedIndex        = (int)OBD.Params.O2Method;
            ChBoxScrollIfZoomed.Checked             = OBD.Params.ScrollChartIfSelected;
            ChBoxPaintCharts.Checked                = OBD.Params.PaintCharts;
            ChBoxECUSettingsHILOBytesOrder.Checked  = OBD.Params.InverseHiLoOrder;
            TBoxOBDCustomModeText.Text              = OBD.Params.CustomReqests;
            ChBoxAutoSaveOnExit.Checked             = OBD.Params.AutoSaveLogDataOnExit;
            ChBoxAutoLoadOnEnter.Checked            = OBD.Params.AutoLoadLogDataOnStartApp;

            // Values below 1 and above 11 both reset to 1, e.g. 0 gives 1 and 12 gives 1, so the
            // track bar only ever gets a value from 1 to 11.
            if (OBD.Params.SpeedLoadingHistory < 1)
                OBD.Params.SpeedLoadingHistory = 1;
            if (OBD.Params.SpeedLoadingHistory > 11)
                OBD.Params.SpeedLoadingHistory = 1;
            TrackBarReadHistorySpeed.Value          = OBD.Params.SpeedLoadingHistory;

            // The combo is rebuilt from the enum each time, so adding a flow rate to the enum adds
            // it here. If no member matches the current engine state, the selection is left
            // unchanged.
            ComboInjFlowRate.Items.Clear();
            Array InjectorFlowRates = System.Enum.GetValues(typeof(OBD.FuelInjFlowRate));
            for (int n = 0; n < InjectorFlowRates.Length; n++)
            {
                Object InjFlRate = InjectorFlowRates.GetValue(n);
                ComboInjFlowRate.Items.Add(InjFlRate);
                if ((int)InjFlRate == (int)OBD.Status.EngineState.InjectorFlowRate)
                    ComboInjFlowRate.SelectedIndex = n;
            }

            // A null result means the settings could not be loaded, and the form keeps its
            // designer defaults.
            FS = AppSettings.Load(AppSettingsFName);
            if (FS != null)
            {
                // Series visibility is restored before UpdateVisibleAxis, so the axes are set up
                // to match the series that will actually be shown.
                FS.SetToForm(this);
                
                this.SeriesOxygen.Visible       = FS.SeriesOxygenVisible;
                this.SeriesRPM.Visible          = FS.SeriesRPMVisible;
                this.SeriesECT.Visible          = FS.SeriesECTVisible;
                this.SeriesIAT.Visible          = FS.SeriesIATVisible;
                this.SeriesMAP.Visible          = FS.SeriesMAPVisible;
                this.SeriesInjTime.Visible      = FS.SeriesInjTimeVisible;
                this.SeriesCorrCT.Visible       = FS.SeriesCorrCTVisible;
                this.SeriesCorrLT.Visible       = FS.SeriesCorrLTVisible;
                this.SeriesVSS.Visible          = FS.SeriesVSSVisible;

                UpdateVisibleAxis();

                // An empty layout string is skipped so that the docking manager keeps its designer
                // layout.
                if (!string.IsNullOrEmpty(FS.DockLayout))
                {
                    DockManager.SetLayout(FS.DockLayout);
                }
            }
            else
            {
                // A fresh settings object is created so that the closing handler always has
                // something to fill in and save.
                FS = new AppSettings();
            }
        }

        /// <summary>
        /// Обработчик события закрытия формы - сохраняет текущие данные
        /// </summary>
        private void MainFormPCScanner_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            WinTimers.timeEndPeriod(1);

            // Сохраняем файл описаний
            this.OBD.Save();

            if (FS != null)
            {
                // The dock layout and control states are read while the form and its controls
                // still exist. The result goes to the same file name that the load handler reads.
                FS.DockLayout                   = DockManager.GetLayout();
                FS.GetFromForm(this);
                FS.SeriesOxygenVisible          = SeriesOxygen.Visible;
                FS.SeriesRPMVisible             = SeriesRPM.Visible;
                FS.SeriesECTVisible             = SeriesECT.Visible;
                FS.SeriesIATVisible             = SeriesIAT.Visible;
                FS.SeriesMAPVisible             = SeriesMAP.Visible;
                FS.SeriesInjTimeVisible         = SeriesInjTime.Visible;
                FS.SeriesCorrCTVisible          = SeriesCorrCT.Visible;
                FS.SeriesCorrLTVisible          = SeriesCorrLT.Visible;
                FS.SeriesVSSVisible             = SeriesVSS.Visible;

                FS.Save(AppSettingsFName);
            }
        }

        /// <summary>
        /// Обработчик события нажатия на пункт меню Загрузить/Сохранить лог
        /// </summary>
        private void MenuItemSaveLoadLog_Click(object sender, System.EventArgs e)
        {
            // One handler serves both menu items and picks the branch by comparing the sender with
            // each item.
            if (sender == MenuItemLoadLog)
            {
                OpenFileDialog loadDialog = new OpenFileDialog();
                loadDialog.InitialDirectory = this.LogsDir;
                loadDialog.CheckFileExists = true;
                loadDialog.CheckPathExists = true;
                loadDialog.RestoreDirectory = true;
                loadDialog.Filter = "Лог файлы  (*.log)|*.log|Все файлы (*.*)|*.*" ;
                loadDialog.FilterIndex = 1;

                if (loadDialog.ShowDialog() == DialogResult.OK)
                {
                    // The current history is cleared first so that the loaded log replaces it
                    // instead of adding to it.
                    ClearHistory();
                    this.OBD.LoadHistory(loadDialog.FileName);
                }
            }

            if (sender == MenuItemSaveLog)
            {
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.InitialDirectory = this.LogsDir;
                saveDialog.RestoreDirectory = true;
                saveDialog.Filter = "Лог файлы  (*.log)|*.log|Все файлы (*.*)|*.*";
                saveDialog.FilterIndex = 1;

                // The suggested name uses dots instead of colons in the time, because colons are
                // not allowed in Windows file names.
                saveDialog.FileName = "Log " + DateTime.Now.ToString("dd.MM.yyyy HH.mm.ss") + ".log";

                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    this.OBD.SaveHistory(saveDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Обработчик событимя щелчка по графику - перерисовывает значения 
        /// в окнах показаний в соответствии с тем, где был произведен щелчок
        /// </summary>
        private void SensorsChart_Click(object sender, EventArgs e)
        {
            try
            {
                // MousePosition is in screen coordinates, so it is converted to chart client
                // coordinates before CalcPosPoint turns the pixel X into a value on the bottom
                // (time) axis.
                Point cursor = SensorsChart.PointToClient(Control.MousePosition);
                double time = SensorsChart.Axes.Bottom.CalcPosPoint(cursor.X);
                ColorLineCursor.Value = time;

                if (OBD != null)
                {
                    // Writing the New* fields makes the indicator windows show the values at the
                    // clicked time. A series with no data at that time gives NaN.
                    OBD.SensorsState sensState = OBD.Status.SensState;
                    if (sensState != null)
                    {
                        sensState.NewO2         = GetValueForTime(SeriesOxygen, time);
                        sensState.NewRPM        = GetValueForTime(SeriesRPM, time);
                        sensState.NewMAP        = GetValueForTime(SeriesMAP, time);
                        sensState.NewCorrCT     = GetValueForTime(SeriesCorrCT, time);
                        sensState.NewCorrLT     = GetValueForTime(SeriesCorrLT, time);
                        sensState.NewInjTime    = GetValueForTime(SeriesInjTime, time);
                        sensState.NewVss        = GetValueForTime(SeriesVSS, time);
                        sensState.NewIAT        = GetValueForTime(SeriesIAT, time);
                        sensState.NewECT        = GetValueForTime(SeriesECT, time);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during the lookup is only recorded in the log, so a bad click never
                // ends the handler with an exception.
                Log.ErrorString = ex.Message;
            }
        }

        /// <summary>
        /// Возвращает значение серии для заданного момента времени
        /// (NaN, если значение не найдено)
        /// </summary>
        private static double GetValueForTime(Steema.TeeChart.Styles.Series series, double Time)
        {
            // At least two points are needed, because the scan looks for a pair of neighbouring X
            // values around the time.
            double result = double.NaN;

            if (series != null && series.XValues != null && series.XValues.Count > 1)
            {
                int foundIndex = -1;
                // The scan is linear and takes the first pair with X[n-1] <= Time <= X[n]. It
                // returns the right-hand Y with no interpolation, and it expects X to rise.
                // Example: X={0,10,20}, Y={5,7,9}. Time 12 matches n=2 and gives 9. Time 10
                // already matches n=1 and gives 7. Time 25 matches nothing and gives NaN.
                for (int n = 1; n < series.XValues.Count; n++)
                {
                    if (series.XValues[n - 1] <= Time && series.XValues[n] >= Time)
                    {
                        foundIndex = n;
                        break;
                    }
                }

                if (foundIndex != -1)
                    result = series.YValues[foundIndex];
            }

            return result;
        }

        /// <summary>
        /// Освобождает используемые ресурсы
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not when finalizing,
            // following the standard Windows Forms designer pattern.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
