/*
 * Part of the main scanner form that keeps its controls in step with the shared OBD object and
 * turns control events into changes on it. UpdateButtons, UpdateFlags, UpdateErrorCodes and
 * CheckLog read OBD.Status, OBD.Params and the log and push the result into buttons, indicators,
 * lists and the log page. The event handlers go the other way: they write settings into
 * OBD.Params, send requests through OBD, or set bits in OBD.Status.ChStateFlag. Those bits are how
 * changes are passed on: handlers OR in NewFlags or NewEngineState, and the update methods XOR out
 * NewFlags and NewErrors once they have handled them. Chart zoom and the series scroll bar share
 * the ZoomSpan field, which holds the visible time width in milliseconds and is 0 when the chart
 * is not zoomed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using OBD;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using ThreadSafe;

using System.Xml.Serialization;



namespace OBD_PCScanner
{
  public partial class MainFormPCScanner : Form
    {
        /// <summary>
        /// Brings every status-driven control into line with OBD.Status and OBD.Params. Each
        /// property is compared before it is assigned, so calling this again and again only touches
        /// controls whose state actually differs.
        /// </summary>
        private void UpdateButtons()
        {
            if((OBD == null) )return;
           string stt = OBD.Status.StateStr;
           if (LblStatus.Text != stt) LblStatus.Text = stt;
           bool b = false;
            // active buttons
            b = OBD.Status.State != HOBDState.Connecting && !OBD.Status.FileOperationActive;
            if (ConnectBtn.Enabled != b) ConnectBtn.Enabled = b;

            // Log load/save is allowed only when disconnected and no file operation is running, so
            // that two file operations never overlap.
            b = (OBD.Status.State == HOBDState.Disconnected) && !OBD.Status.FileOperationActive;
            if (MenuItemLoadLog.Enabled != b) MenuItemLoadLog.Enabled = b;
            if (MenuItemSaveLog.Enabled != b) MenuItemSaveLog.Enabled = b;
            if (BtnLoadSave.Enabled != b) BtnLoadSave.Enabled = b;
           
            b = OBD.Status.State == HOBDState.Disconnected;
            if (LblComPort.Enabled != b) LblComPort.Enabled = b;
            if (ComboCOMPort.Enabled != b) ComboCOMPort.Enabled = b;

            // ConnectBtn.Checked also records which caption and image are showing, so both are
            // swapped only when the connection state flips.
            b = !(OBD.Status.State == HOBDState.Disconnected);
            if (ConnectBtn.Checked != b)
            {
                if (b)
                {
                    ConnectBtn.Text = "Отключиться от устройства";
                    ConnectBtn.Image = BtnImageList.Images[2]; 
                }
                else
                {
                    ConnectBtn.Text = "Подключиться к устройству";
                    ConnectBtn.Image = BtnImageList.Images[3]; 
                }
                ConnectBtn.Checked = b;
            }

            // BtnClearStat is enabled only while the command/answer history holds at least one
            // entry.
            if (BtnClearStat.ImageIndex != 1) BtnClearStat.ImageIndex = 1;
            b = OBD != null && OBD.CommandsAnswersHistory != null && OBD.CommandsAnswersHistory.list.Count > 0;
            if (BtnClearStat.Enabled != b) BtnClearStat.Enabled = b;

            int iImg = OBD != null && OBD.ActivityVisible ? 7 : 8;
            if (LblStatus.ImageIndex != iImg) LblStatus.ImageIndex = iImg;

            // Selects the radio button that matches the stored ReadMode, then shows the custom
            // request box only in Custom mode.
            if (OBD != null)
            {
                switch (OBD.Params.ReadMode)
                {
                    case ReadMode.All: { if (!RBtnLogAllData.Checked) RBtnLogAllData.Checked = true; break; }
                    case ReadMode.Fast_60h: { if (!RBtnLogFast.Checked) RBtnLogFast.Checked = true; break; }
                    case ReadMode.Custom: { if (!RBtnLogCustom.Checked) RBtnLogCustom.Checked = true; break; }
                }
                b = OBD.Params.ReadMode == ReadMode.Custom;
            }
            if (TBoxOBDCustomModeText.Visible != b) TBoxOBDCustomModeText.Visible = b;
            // The custom request text can be edited only while disconnected.
            if (b)
            {
                b = OBD.Status.State == HOBDState.Disconnected;
                if (TBoxOBDCustomModeText.Enabled != b) TBoxOBDCustomModeText.Enabled = b;
            }

            // The window title is changed only after an ECU id is known, and the log file name is
            // added when there is one.
            stt = OBD.Status.IdECU;
            if (!string.IsNullOrEmpty(stt))
            {
                if (!string.IsNullOrEmpty(OBD.Status.StringAPPTitle)) stt = string.Format("H OBD Id:[{0}] Log file: {1}", stt, OBD.Status.StringAPPTitle);
                else stt = string.Format("H OBD Id:[{0}]", stt);

                if (this.Text != stt) this.Text = stt;
            }

            b = OBD.Status.State == HOBDState.Connected;
            if (BtnClearErrors.Enabled != b) BtnClearErrors.Enabled = b;
            if (BtnReadErrors.Enabled != b) BtnReadErrors.Enabled = b;

            // The scroll bar appears only while the chart is zoomed, because ZoomSpan is reset to
            // 0 when the zoom is undone.
            b = ZoomSpan != 0.0;
            if (ScrollBarSeries.Visible != b) ScrollBarSeries.Visible = b;

            b = OBD.Status.FileOperationActive;
            if (StripProgressBarLoadHistory.Visible != b) StripProgressBarLoadHistory.Visible = b;
            if (BtnFileOperationCancel.Visible != b) BtnFileOperationCancel.Visible = b;
            if (LblLoadHistory.Visible != b) LblLoadHistory.Visible = b;
            if (BtnFileOperationPlay.Visible != b) BtnFileOperationPlay.Visible = b;
            if (BtnFileOperationStop.Visible != b) BtnFileOperationStop.Visible = b;
            if (BtnFileOperationPause.Visible != b) BtnFileOperationPause.Visible = b;
           
            // While a file operation runs, progress follows FileOperationPercent. Pause is enabled
            // when no pause is requested and Play when one is, so exactly one of the two is
            // clickable.
            if (b)
            {
                if (StripProgressBarLoadHistory.Value != OBD.Status.FileOperationPercent) StripProgressBarLoadHistory.Value = OBD.Status.FileOperationPercent;
                if(BtnFileOperationPause.Enabled == OBD.Status.FileOprationNeedPause)BtnFileOperationPause.Enabled = !OBD.Status.FileOprationNeedPause;
                if (BtnFileOperationPlay.Enabled != OBD.Status.FileOprationNeedPause) BtnFileOperationPlay.Enabled = OBD.Status.FileOprationNeedPause;
            }

            // Correction editing needs some accumulated path and fuel, because
            // BtnESCorrCoeffEdit_Click divides by both totals.
            b = OBD.Status.EngineState.GetTotalLengthPath() > 5.0 && OBD.Status.EngineState.GetTotalLiters() > 0.01;
            if (BtnESCorrCoeffEdit.Enabled != b) BtnESCorrCoeffEdit.Enabled = b;

            b = OBD.Status.EngineState.GetTotalLengthPath() > 0.0 || OBD.Status.EngineState.GetTotalLiters() > 0.0;
            // Grayed is kept opposite to Enabled and is only set again when Enabled changes.
            if ( BtnClearEngineState.Enabled != b)
            {
                BtnClearEngineState.Enabled = b;
                if(BtnClearEngineState.Grayed == b )BtnClearEngineState.Grayed = !b;
            }


            // Adds the zoomed width to the chart caption. For example, ZoomSpan 83500 gives ts = 1
            // min 23 s 500 ms, and the zero hours part is left out, giving "01:23.500".
            stt = "Временные графики";
            if (ZoomSpan != 0.0)
            {
                TimeSpan ts = new TimeSpan(0, 0, 0, 0, (int)ZoomSpan);
                stt += string.Format("   {0}{1}{2}.{3}   ", 
                          (ts.Hours > 0 ? ts.Hours.ToString("00") + ":": ""), 
                          (ts.Minutes > 0 ?ts.Minutes.ToString("00") + ":" : ""), 
                          (ts.Seconds > 0 ?ts.Seconds.ToString("00") : ""),
                          ts.Milliseconds.ToString("000"));
            }
            if (GBoxSensors.Text != stt) GBoxSensors.Text = stt;

            // If the lamps form was closed or hidden elsewhere, the checkbox is cleared here so
            // that it matches the form.
            b = FrmLamps == null || (FrmLamps != null && !FrmLamps.Visible);
            if (ChBoxLampsFormVisible.Checked && b) ChBoxLampsFormVisible.Checked = false;
        }



        /// <summary>
        /// Copies OBD.Status.Flags onto the indicators, but only when NewFlags is set. A cleared
        /// bit grays its indicator.
        /// </summary>
        private void UpdateFlags()
        {
            if (OBD == null) return;

            if ((OBD.Status.ChStateFlag & ChangeStateFlag.NewFlags) > 0)
            {
                if (FrmLamps != null) FrmLamps.NeedUpdate = true;
                // XOR clears NewFlags, because the check above has just shown it is set, so the
                // same flags are not applied again until someone raises the bit.
                OBD.Status.ChStateFlag ^= ChangeStateFlag.NewFlags;
                HOBDFlags oflag = OBD.Status.Flags;
                bool b;

                b = (oflag & HOBDFlags.AirCondition) == 0;
                if (IndicatorAirCondition.Grayed != b) IndicatorAirCondition.Grayed = b;
                
                b = (oflag & HOBDFlags.Brake) == 0;
                if (IndicatorBrake.Grayed != b) IndicatorBrake.Grayed = b;

                b = (oflag & HOBDFlags.CEL) == 0;
                if (IndicatorCEL.Grayed != b) IndicatorCEL.Grayed = b;
                
                b = (oflag & HOBDFlags.Econo) == 0;
                if (IndicatorEcono.Grayed != b) IndicatorEcono.Grayed = b;

                b = (oflag & HOBDFlags.CEL) == 0;
                if (IndicatorEngine.Grayed != b) IndicatorEngine.Grayed = b;
                
                b = (oflag & HOBDFlags.MainRelay) == 0;
                if (IndicatorMainRelay.Grayed != b) IndicatorMainRelay.Grayed = b;

                // The O2 heater indicator stays lit if either heater bit is set.
                b = ((oflag & HOBDFlags.O2Heater) == 0) && ((oflag & HOBDFlags.O2Heater2) == 0);
                if (IndicatorO2Heater.Grayed != b) IndicatorO2Heater.Grayed = b;

                b = (oflag & HOBDFlags.PASPressure) == 0;
                if (IndicatorPASPressure.Grayed != b) IndicatorPASPressure.Grayed = b;

                b = (oflag & HOBDFlags.SCS) == 0;
                if (IndicatorSCS.Grayed != b) IndicatorSCS.Grayed = b;

                b = (oflag & HOBDFlags.Starter) == 0;
                if (IndicatorStarter.Grayed != b) IndicatorStarter.Grayed = b;

                b = (oflag & HOBDFlags.VTEC_E) == 0;
                if (IndicatorEVTEC.Grayed != b) IndicatorEVTEC.Grayed = b;

                b = (oflag & HOBDFlags.VTECPressure) == 0;
                if (IndicatorVtecPressure.Grayed != b) IndicatorVtecPressure.Grayed = b;
                
                b = (oflag & HOBDFlags.VTSControl) == 0;
                if (IndicatorVTEC.Grayed != b) IndicatorVTEC.Grayed = b;

                b = (oflag & HOBDFlags.ACClutch) == 0;
                if (IndicatorACClutch.Grayed != b) IndicatorACClutch.Grayed = b;
                
                b = (oflag & HOBDFlags.FAN) == 0;
                if (IndicatorFAN.Grayed != b) IndicatorFAN.Grayed = b;
            }
        }

        /// <summary>
        /// Rebuilds the error list from OBD.Status.ErrorCodes when NewErrors is set, then clears
        /// that bit.
        /// </summary>
        private void UpdateErrorCodes()
        {
            if (OBD == null) return;

            if ((OBD.Status.ChStateFlag & ChangeStateFlag.NewErrors) > 0)
            {
                OBD.Status.ChStateFlag ^= ChangeStateFlag.NewErrors;

                LVErrorCodes.Items.Clear();
                for (int i = 0; i < OBD.Status.ErrorCodes.Count; i++)
                {
                    // Each code is looked up in the description table, and the list is searched
                    // for that text so the same description is shown only once. Two codes with one
                    // description produce a single row.
                    string s = global::OBD.OBDHelper.Errors.ErrorCodesDescription[OBD.Status.ErrorCodes[i]];
                    bool find = false;
                    for (int j = 0; j < LVErrorCodes.Items.Count; j++)
                    {
                        if (LVErrorCodes.Items[j].Text == s)
                        {
                            find = true;
                            break;
                        }
                    }
                    if (!find)
                    {
                        ListViewItem lvi = new ListViewItem(s); 
                        LVErrorCodes.Items.Add(lvi);
                    }
                }

            }
        }



        private void Connect()
        {
            OBD.Connect();
        }

        private void Disconnect()
        {
            OBD.Disconnect();
        }

        /// <summary>
        /// Wipes all charted and received data. The nine series are emptied and the bottom axis is
        /// collapsed to 0..0 before the OBD history is cleared.
        /// </summary>
        private void ClearHistory()
        {
            SeriesOxygen.Clear();
            SeriesRPM.Clear();
            SeriesCorrCT.Clear();
            SeriesCorrLT.Clear();
            SeriesECT.Clear();
            SeriesIAT.Clear();
            SeriesInjTime.Clear();
            SeriesMAP.Clear();
            SeriesVSS.Clear();
            SensorsChart.Axes.Bottom.Minimum = 0;
            SensorsChart.Axes.Bottom.Maximum = 0;
            OBD.ClearHistory();
            // All flags are set off and NewFlags is raised, so the next UpdateFlags grays every
            // indicator.
            OBD.Status.Flags = HOBDFlags.AllOff;
            OBD.Status.SensState.ResetToZero();
            OBD.Status.ChStateFlag |= ChangeStateFlag.NewFlags;
        }


        /// <summary>
        /// Appends all items held by the log to the log page, and refreshes the grid only when
        /// there was at least one item.
        /// </summary>
        private void CheckLog()
        {
            if (Log == null) return;    
            bool b = false;
            if (Log.LogCount > 0) 
            {
                FillLog(Log);
                b = true;
            }
            if (b) LogGrid.UpdateGrid();
        }


        private void FillLog(LogStorage LS)
        {
            if (LS == null) return;
            LogItem[] Items = LS.GetAllItems;
            FillScrollPage(LogPage, Items);
        }



        /// <summary>
        /// Adds one row per log item, using the item's colour. Each row gets as many cells as the
        /// page has columns, and only the first two are filled with date and message, so the page
        /// needs at least two columns.
        /// </summary>
        private static void FillScrollPage(EvmeNex.tScrollPage p, LogItem[] li)
        {
            if (p != null && li != null && li.Length > 0)
            {
                EvmeNex.tScrollRow r;
                for (int i = 0; i < li.Length; i++)
                {
                    r = new EvmeNex.tScrollRow();
                    r.Columns = new string[p.Columns.Count];
                    r.ForeColor = li[i].Color;
                    r.Columns[0] = li[i].DateStr;
                    r.Columns[1] = li[i].LogMessage;
                    p.AddRow(r);
                }
            }
        }

    
        /// <summary>
        /// Bottom-axis labels: X values are milliseconds, added to DateTime.MinValue and shown as
        /// mm:ss:fff. For example, 65250 becomes "01:05:250". Hours are not shown.
        /// </summary>
        private void SensorsChart_GetAxisLabel(object sender, GetAxisLabelEventArgs e)
        {
            if (e.ValueIndex > -1)
            {
                if (sender == SensorsChart.Axes.Bottom)
                {
                    double t =  e.Series.XValues[e.ValueIndex];
                    TimeSpan tspan = TimeSpan.FromMilliseconds(t);
                    DateTime d = DateTime.MinValue; 
                    d += tspan;
                    e.LabelText = d.ToString("mm:ss:fff");
                }
            }
        }

        /// <summary>
        /// An axis is shown whenever any series plotted on it is visible. Temperature serves ECT
        /// and IAT, and the correction axis serves CorrLT and CorrCT.
        /// </summary>
        private void UpdateVisibleAxis()
        {
            bool b;

            b = SeriesOxygen.Visible;
            if (OxygenAxis.Visible != b) OxygenAxis.Visible = b;

            b = SeriesRPM.Visible;
            if (RPMAxis.Visible != b) RPMAxis.Visible = b;

            b = SeriesECT.Visible || SeriesIAT.Visible;
            if (TemperatureAxis.Visible != b) TemperatureAxis.Visible = b;

            b = SeriesMAP.Visible;
            if (AbsPressureAxis.Visible != b) AbsPressureAxis.Visible = b;

            b = SeriesInjTime.Visible;
            if (InjTimeAxis.Visible != b) InjTimeAxis.Visible = b;

            b = SeriesCorrLT.Visible || SeriesCorrCT.Visible;
            if (CorrLT_CTAxis.Visible != b) CorrLT_CTAxis.Visible = b;

            b = SeriesVSS.Visible;
            if (VSSAxis.Visible != b) VSSAxis.Visible = b;
        }

        /// <summary>
        /// Axis visibility is recomputed after a legend click.
        /// </summary>
        private void SensorsChart_ClickLegend(object sender, MouseEventArgs e)
        {
            UpdateVisibleAxis();
        }

        /// <summary>
        /// The port list is read again each time the list opens, so ports added or removed since
        /// the last look appear.
        /// </summary>
        private void ComboCOMPort_DropDown(object sender, EventArgs e)
        {
            ComboCOMPort.Items.Clear();
            ComboCOMPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
        }

        /// <summary>
        /// Keeps only the digits of the typed text as the port number, for example "COM12" gives
        /// 12. Text with no digits leaves PortNumber as it was, while digits that overflow int make
        /// TryParse write 0.
        /// </summary>
        private void ComboCOMPort_TextUpdate(object sender, EventArgs e)
        {
            if (OBD != null)
            {
                string s = ComboCOMPort.Text;
                string ns = "";
                for (int i = 0; i < s.Length; i++)
                {
                    if ("0123456789".IndexOf(s[i]) > -1) ns += s[i];
                }
                if (ns != "") int.TryParse(ns, out OBD.Params.PortNumber);
            }
        }

        private void ExitBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ConnectBtn_Click(object sender, EventArgs e)
        {
            // The same button connects when disconnected and disconnects in every other state.
            if (OBD.Status.State == HOBDState.Disconnected) Connect(); else Disconnect();
        }

        private void BtnClearStat_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default answer, so pressing Enter does not clear the data.
            if (MessageBox.Show(this, "ОЧИСТИТЬ ВСЕ ПОЛУЧЕННЫЕ ДАННЫЕ?", "ВНИМАНИЕ", 
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                ClearHistory();
            }
        }

        private void ChBoxChartSettings_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == ChBoxScrollIfZoomed)
            {
                OBD.Params.ScrollChartIfSelected  = ChBoxScrollIfZoomed.Checked;
            }
            if (sender == ChBoxPaintCharts)
            {
                OBD.Params.PaintCharts = ChBoxPaintCharts.Checked;
            }
        }

        /// <summary>
        /// Reacts to every radio button in the group. The branches run in order, and whichever
        /// button is checked decides ReadMode.
        /// </summary>
        private void RBtnLogDataMode_CheckedChanged(object sender, EventArgs e)
        {
            if(OBD == null)return;
            if (RBtnLogAllData.Checked) OBD.Params.ReadMode = global::OBD.ReadMode.All;
            if (RBtnLogFast.Checked) OBD.Params.ReadMode = global::OBD.ReadMode.Fast_60h;
            if (RBtnLogCustom.Checked) OBD.Params.ReadMode = global::OBD.ReadMode.Custom;     
        }

        /// <summary>
        /// Lets through only hex digits, space and backspace. The key is upper-cased first, so
        /// lowercase a-f are accepted too.
        /// </summary>
        private void TBoxOBDCustomModeText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (OBD == null) return;
            string filter = "0123456789ABCDEF \b";
            if (filter.IndexOf(e.KeyChar.ToString().ToUpper()) < 0)
            {
                e.Handled = true; 
            }
        }

        /// <summary>
        /// The text is valid only if every non-empty space-separated word has exactly four
        /// characters. "0A1B 2040" is valid, while "0A1B 20" and an empty box are not. Only valid
        /// text is stored in CustomReqests, and the colour shows green for valid and red for
        /// invalid.
        /// </summary>
        private void TBoxOBDCustomModeText_TextChanged(object sender, EventArgs e)
        {
            string s = TBoxOBDCustomModeText.Text;
            string[] sarr = s.Split(' ');
            bool b = false;
            if (sarr.Length > 0)
            { 
                for(int i = 0; i < sarr.Length; i++)
                {
                    if (!string.IsNullOrEmpty(sarr[i]))
                    {
                        if (sarr[i].Length == 4) b = true;
                        else
                        {
                            b = false;
                            break;
                        }
                    }
                }
            }
            if(b) OBD.Params.CustomReqests = TBoxOBDCustomModeText.Text;
            Color col = b ? Color.Green : Color.Red;
            if (TBoxOBDCustomModeText.ForeColor != col) TBoxOBDCustomModeText.ForeColor = col;

        }

        /// <summary>
        /// The selected index is cast straight to the enum, so combo item order must match the
        /// order of RPMCalcMethod and O2CalcMethod values. Index -1 (nothing selected) is ignored.
        /// </summary>
        private void ComboECUSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender == ComboECUSettingsRPM) if (OBD != null && ComboECUSettingsRPM.SelectedIndex > -1)
                {
                    OBD.Params.RMPMethod = (RPMCalcMethod)ComboECUSettingsRPM.SelectedIndex; 
                }
            if (sender == ComboECUSettingsO2) if (OBD != null && ComboECUSettingsO2.SelectedIndex > -1)
                {
                    OBD.Params.O2Method = (O2CalcMethod)ComboECUSettingsO2.SelectedIndex; 
                }

        }

        private void ChBoxECUSettingsHILOBytesOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (OBD != null)
            {
                OBD.Params.InverseHiLoOrder = ChBoxECUSettingsHILOBytesOrder.Checked;
            }
        }




        /// <summary>
        /// Both error buttons share this handler. Clearing and reading send their requests through
        /// OBD, and the list is refreshed later by UpdateErrorCodes.
        /// </summary>
        private void BtnErrors_Click(object sender, EventArgs e)
        {
            if (sender == BtnClearErrors)
            {
                OBD.SendClearECUReq();
            }
            if (sender == BtnReadErrors)
            {
                OBD.SendErrorCodesReq();
            }
        }

      

        private void TrackBarReadHistorySpeed_ValueChanged(object sender, EventArgs e)
        {
            if (OBD != null)
            {
                OBD.Params.SpeedLoadingHistory = TrackBarReadHistorySpeed.Value;
            }
        }

        /// <summary>
        /// Cancelling only sets FileOperationNeedCancel after a confirmation whose default answer
        /// is No.
        /// </summary>
        private void BtnFileOperationCancel_Click(object sender, EventArgs e)
        {
            if (OBD != null)
            {
                if (MessageBox.Show(this, "ОТМЕНА ОПЕРАЦИИ МОЖЕТ ПРИВЕСТИ К ЧАСТИЧНОЙ ПОТЕРЕ ДАННЫХ!\r\n ПРОДОЛЖИТЬ?", "ВНИМАНИЕ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    OBD.Status.FileOperationNeedCancel = true; 
                }
            }
        }

        /// <summary>
        /// Play and Pause set or clear the pause request, which UpdateButtons turns into their
        /// enabled states. Stop goes through the same confirmation as Cancel.
        /// </summary>
        private void BtnFileOperation_Click(object sender, EventArgs e)
        {
            if (OBD == null) return;
            if (sender == BtnFileOperationPlay)
            {
                OBD.Status.FileOprationNeedPause = false; 
            }
            if (sender == BtnFileOperationStop)
            {
                BtnFileOperationCancel_Click(sender, e);   
            }
            if (sender == BtnFileOperationPause)
            {
                OBD.Status.FileOprationNeedPause = true; 
            }
        }

        private void ChBoxAutoSaveLoad_CheckedChanged(object sender, EventArgs e)
        {
            if (OBD == null) return;
            if (sender == ChBoxAutoSaveOnExit)
            {
                OBD.Params.AutoSaveLogDataOnExit = ChBoxAutoSaveOnExit.Checked;
            }
            if (sender == ChBoxAutoLoadOnEnter)
            {
                OBD.Params.AutoLoadLogDataOnStartApp = ChBoxAutoLoadOnEnter.Checked;
            }

        }

        /// <summary>
        /// Derives relative corrections from real distance and fuel entered by the user. Both
        /// values are parsed before any change is made, so a bad entry leaves the existing
        /// corrections as they are.
        /// </summary>
        private void BtnESCorrCoeffEdit_Click(object sender, EventArgs e)
        {
            if(IF == null)
            {
                IF = new CustomForms.InputForm(this);
            }
            String str = OBD.Status.EngineState.GetTotalLengthPath().ToString("0.###");
            String str2 = OBD.Status.EngineState.GetTotalLiters().ToString("0.###");
             
            double l1, l2, ol, ol_2;
            if(IF.Show("ВВОД ПОПРАВОК", "РЕАЛЬНОЕ РАССТОЯНИЕ", ref str, "РЕАЛЬНЫЙ РАСХОД", ref str2))
            {
                try
                {
                    // Commas are turned into dots before parsing.
                    l1 = Double.Parse(str.Replace(",", "."));
                    l2 = Double.Parse(str2.Replace(",", "."));

                    // Both corrections are zeroed first, so the totals read next are taken with no
                    // correction set.
                    OBD.Status.EngineState.CorrectionVSS = 0; // сначала обнуляем
                    OBD.Status.EngineState.CorrectionLiters = 0;
                    ol = OBD.Status.EngineState.GetTotalLengthPath(); // не скорректированные значения
                    ol_2 = OBD.Status.EngineState.GetTotalLiters(); 
                    
                    // Each correction is (real - measured) / measured. For example, a measured
                    // path of 100 with a real 105 gives CorrectionVSS = 0.05.
                    OBD.Status.EngineState.CorrectionLiters = (l2 - ol_2) / ol_2;
                    OBD.Status.EngineState.CorrectionVSS = (l1 - ol) / ol;                   
                    // NewEngineState tells the rest of the form that the engine totals need
                    // redrawing.
                    OBD.Status.ChStateFlag |= ChangeStateFlag.NewEngineState;
                }
                catch
                {
                    MessageBox.Show(this, "ОШИБКА ВВОДА ЧИСЛОВОГО ЗНАЧЕНИЯ", "ОШИБКА", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }

        }

        /// <summary>
        /// Items are expected to be boxed ints. Nothing selected gives -1, and only positive values
        /// are stored, both in the live engine state and in the saved Params.
        /// </summary>
        private void ComboInjFlowRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (OBD == null) return;
            int tmp = ComboInjFlowRate.SelectedItem != null ? (int)ComboInjFlowRate.SelectedItem : -1;
            if (tmp > 0)
            {
                OBD.Status.EngineState.InjectorFlowRate = (FuelInjFlowRate)tmp;
                OBD.Params.InjectorFlowRate =  OBD.Status.EngineState.InjectorFlowRate;
                OBD.Status.ChStateFlag |= ChangeStateFlag.NewEngineState;
            }
        }

        /// <summary>
        /// Edits one correction directly as a percentage. The stored value is a fraction, so
        /// entering 5 stores 0.05 and 0.05 is shown as "5".
        /// </summary>
        private void LblESCorr_Click(object sender, EventArgs e)
        {
            if (OBD == null) return;
            if (IF == null) IF = new CustomForms.InputForm(this);
            string s;
            double d;

            if (sender == LblESCorrInjPercent)
            {
                s = (OBD.Status.EngineState.CorrectionLiters *  100.0).ToString("0.##"); // %
                if (IF.Show("УСТАНОВКА КОРРЕКЦИИ", "КОРРЕКЦИЯ РАСХОДА %", ref s))
                {
                    try
                    {
                        s = s.Replace(",", ".");
                        d = double.Parse(s) / 100.0;
                        OBD.Status.EngineState.CorrectionLiters = d;
                        OBD.Status.ChStateFlag |= ChangeStateFlag.NewEngineState;
                    }
                    catch
                    {
                        MessageBox.Show(this, "ОШИБКА ВВОДА ЧИСЛОВОГО ЗНАЧЕНИЯ", "ОШИБКА", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            if (sender == LblESCorrVSSPercent)
            {
                s = (OBD.Status.EngineState.CorrectionVSS * 100.0).ToString("0.##");
                if (IF.Show("УСТАНОВКА КОРРЕКЦИИ", "КОРРЕКЦИЯ ПРОБЕГА %", ref s))
                {
                    try
                    {
                        s = s.Replace(",", ".");
                        d = double.Parse(s) / 100.0;
                        OBD.Status.EngineState.CorrectionVSS = d;
                        OBD.Status.ChStateFlag |= ChangeStateFlag.NewEngineState;
                    }
                    catch
                    {
                        MessageBox.Show(this, "ОШИБКА ВВОДА ЧИСЛОВОГО ЗНАЧЕНИЯ", "ОШИБКА", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    
                    }
                }
            }

        }


        /// <summary>
        /// Clears mileage and fuel totals only after a confirmation whose default answer is No,
        /// then raises NewEngineState so the display refreshes.
        /// </summary>
        private void BtnClearEngineState_Click(object sender, EventArgs e)
        {
            if (OBD != null)
            {
                if (MessageBox.Show(this, "ПОЛНАЯ ОЧИСТКА ДАННЫХ О ПРОБЕГЕ И РАСХОДЕ!\r\n ПРОДОЛЖИТЬ?", "ВНИМАНИЕ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    OBD.Status.EngineState.ClearTotalState();
                    OBD.Status.ChStateFlag |= ChangeStateFlag.NewEngineState;
                }
            }

        }

       
        /// <summary>
        /// The lamps form is created on first use and sharing this form's OBD object. Unticking
        /// only hides it, so the same instance is reused later.
        /// </summary>
        private void ChBoxLampsFormVisible_CheckedChanged(object sender, EventArgs e)
        {
            bool show = ChBoxLampsFormVisible.Checked;
            if (show)
            {
                if (FrmLamps == null)
                {
                    FrmLamps = new LampsForm() { OBD = this.OBD };
                }
                FrmLamps.Show(this);
            }
            else
            {
                if (FrmLamps != null) FrmLamps.Hide();
            }
        }

        /// <summary>
        /// ZoomSpan becomes the visible bottom-axis width. The scroll bar range runs up to the
        /// largest X value, one page is 80% of the span, and the thumb is set at the visible
        /// minimum. For example, a zoom to 10000..20000 gives ZoomSpan 10000, LargeChange 8000 and
        /// Value 10000.
        /// </summary>
        private void SensorsChart_Zoomed(object sender, EventArgs e)
        {
            ZoomSpan = (SensorsChart.Axes.Bottom.Maximum - SensorsChart.Axes.Bottom.Minimum);
            
            ScrollBarSeries.Maximum = (int)(SensorsChart.Axes.Bottom.MaxXValue);
            ScrollBarSeries.LargeChange = (int)(ZoomSpan * 0.8);
            // Setting Value raises ValueChanged, which sets the axis again to
            // Value..Value+ZoomSpan. That is the same window, with the start truncated to a whole
            // millisecond.
            ScrollBarSeries.Value = (int)SensorsChart.Axes.Bottom.Minimum;
        }

        private void SensorsChart_UndoneZoom(object sender, EventArgs e)
        {
            // ZoomSpan 0 marks the chart as not zoomed, and UpdateButtons then hides the scroll
            // bar. One page covers the whole X range of the data.
            ZoomSpan = 0;
            double uns = (SensorsChart.Axes.Bottom.MaxXValue - SensorsChart.Axes.Bottom.MinXValue);
            
            ScrollBarSeries.Maximum = (int)(SensorsChart.Axes.Bottom.MaxXValue);
            ScrollBarSeries.LargeChange = (int)uns;
        }

        private void ScrollBarSeries_Scroll(object sender, ScrollEventArgs e)
        {
           
        }

        /// <summary>
        /// Slides the visible window so that it starts at the scroll value and keeps its width at
        /// ZoomSpan.
        /// </summary>
        private void ScrollBarSeries_ValueChanged(object sender, EventArgs e)
        {
            int newvalue = ScrollBarSeries.Value;
            SensorsChart.Axes.Bottom.Minimum = newvalue;
            SensorsChart.Axes.Bottom.Maximum = newvalue + ZoomSpan;
        }

    }
}
