/*
 * Drives the scanner's main form through its private fields and handlers, with no port opened.
 * Replay writes recorded answer lines to a temporary file and loads them through the form's HOBD,
 * and Tick then runs the form's timer handler so the loaded values reach the gauges, lamps, error
 * list, chart and log pane. The form's settings files are shared state between form instances: the
 * constructor deletes them, and the first test checks what a closed form wrote there by reading it
 * back in a second form. Each test shows the form before feeding it data, except the log test,
 * which only ticks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvmeNex;
using OBD;
using OBD_PCScanner;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;
using TD.SandDock;
using ThreadSafe;
using Xunit;
using static Tests.UI;

namespace Tests
{
    public class PCScannerFormTests
    {
        // The form keeps its settings in the program's folder, here the test host's: each test starts from none.
        public PCScannerFormTests()
        {
            foreach (string name in new[] { "AppSettings.xml", "HOBDSettings.xml" })
                File.Delete(Path.Combine(Application.StartupPath, name));
        }

        /// <summary>
        /// The handler is called directly with a null sender, so anything the form shows after new
        /// data needs this call first.
        /// </summary>
        static void Tick(MainFormPCScanner f) => Call(f, "timer_Tick", null, EventArgs.Empty);

        // Recorded answers replayed at full speed through the form's HOBD, then one timer tick.
        static void Replay(MainFormPCScanner f, params string[] lines)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, lines);
            HOBD obd = Field<HOBD>(f, "OBD");
            obd.Params.SpeedLoadingHistory = 11;
            obd.LoadHistory(file);
            // The tick must wait until loading ends, or the timer would see a partly loaded
            // history.
            Assert.True(Ecu.WaitFor(() => !obd.Status.FileOperationActive));
            Tick(f);
        }

        [Fact]
        public void DockLayoutAndSeriesVisibilitySurviveRestart()
        {
            using (var f = new MainFormPCScanner())
            {
                f.Show();
                DockControl log = Field<DockControl>(f, "WindowLog"), sensors = Field<DockControl>(f, "WindowSensors");
                DockControl[] rest = { sensors, Field<DockControl>(f, "WindowSettings"), Field<DockControl>(f, "WindowSeries"), Field<DockControl>(f, "WindowErrors") };
                // The split is 250 wide: 100 for the log alone, and 150 for the other four windows
                // with the sensors selected. The second form has to rebuild this layout from the
                // settings file written on close.
                Field<DocumentContainer>(f, "documentContainer1").LayoutSystem = new SplitLayoutSystem(new SizeF(250, 400), Orientation.Vertical, new LayoutSystemBase[] {
                    new DocumentLayoutSystem(new SizeF(100, 400), new[] { log }, log),
                    new DocumentLayoutSystem(new SizeF(150, 400), rest, sensors) });
                // Only the series is hidden here; the second form is also expected to hide its
                // axis on load.
                Field<FastLine>(f, "SeriesRPM").Visible = false;
                f.Close();
            }
            using (var f = new MainFormPCScanner())
            {
                f.Show();
                // The log pane is back beside the sensors, both shown at once.
                DockControl log = Field<DockControl>(f, "WindowLog"), sensors = Field<DockControl>(f, "WindowSensors");
                Assert.True(log.Visible && sensors.Visible);
                // Log.Right < sensors.Left shows the two panes side by side rather than stacked as
                // tabs.
                Assert.True(log.Right < sensors.Left);
                Assert.False(Field<FastLine>(f, "SeriesRPM").Visible);
                Assert.False(Field<Axis>(f, "RPMAxis").Visible);
                Assert.True(Field<FastLine>(f, "SeriesMAP").Visible);
                f.Close();
            }
        }

        [Fact]
        public void RecordedAnswersShowOnGaugesLampsAndErrorList()
        {
            // The stand-in ECU's table: 2500 rpm, 60 km/h, lamps air-con, VTEC, main relay and fan, codes 3, 12, 43, 61.
            using (var f = new MainFormPCScanner())
            {
                f.Show();
                Replay(f,
                    "1000~20 05 00 10 CB~EE 02 3C 00 00 00 00 00 02 00 04 25 02 00 00 00~",
                    "1100~20 05 10 10 BB~1B 7F 3D A0 3F 17 00 98 40 00 00 00 00 00 00 00~",
                    "1200~20 05 20 10 AB~83 00 7E 00 80 03 68 60 00 30 00 00 00 00 00 00~",
                    "1300~20 05 40 10 8B~00 10 00 00 00 00 01 00 00 00 00 00 00 00 00 00~",
                    "1400~20 05 50 10 7B~00 00 00 00 00 10 00 00 00 00 00 00 00 00 10 00~");

                // The gauge holds hundreds of rpm: 2500 rpm gives a Value of 25, while the footer
                // shows the full figure.
                Assert.Equal(25, Field<InstrumentationControls.CircularGauge>(f, "SensorRPM").Value);
                Assert.Equal("2500", Field<InstrumentationControls.CircularGauge>(f, "SensorRPM").TextFooter);
                Assert.Equal(60, Field<InstrumentationControls.CircularGauge>(f, "SensorVSS").Value);
                Assert.Equal("2.3", Field<InstrumentationControls.Meter>(f, "SensorCorrCT").Text);
                // The check engine lamp is also expected lit, alongside the four lamps in the
                // table.
                foreach (string lit in new[] { "IndicatorAirCondition", "IndicatorVTEC", "IndicatorMainRelay", "IndicatorFAN", "IndicatorCEL" })
                    Assert.False(Field<InstrumentationControls.MultimediaButton>(f, lit).Grayed, lit);
                foreach (string off in new[] { "IndicatorStarter", "IndicatorBrake", "IndicatorSCS" })
                    Assert.True(Field<InstrumentationControls.MultimediaButton>(f, off).Grayed, off);
                // Only the first two characters of each row are compared, so the rest of a row's
                // text may change without breaking this test.
                Assert.Equal(new[] { "03", "12", "43", "61" }, Field<ListView>(f, "LVErrorCodes").Items.Cast<ListViewItem>().Select(i => i.Text.Substring(0, 2)));
                f.Close();
            }
        }

        [Fact]
        public void ChartDragZooms_LegendHidesASeriesAndItsAxis_ClickShowsThatMomentOnTheGauges()
        {
            // Ten seconds: 2500 rpm and 60 km/h for five, then 3000 rpm and 72 km/h.
            using (var f = new MainFormPCScanner())
            {
                f.Show();
                // Lines at 1000000, 1001000 … 1009000; seconds 0 to 4 carry the first answer and 5
                // to 9 the second.
                Replay(f, Enumerable.Range(0, 10).Select(s => $"{1000000 + s * 1000}~20 05 00 10 CB~{(s < 5 ? "EE 02 3C" : "71 02 48")} 00 00 00 00 00 00 00 00 00 00 00 00 00~").ToArray());
                TChart chart = Field<TChart>(f, "SensorsChart");
                var rpm = Field<InstrumentationControls.CircularGauge>(f, "SensorRPM");
                // After the replay the gauges show the last line, 3000 rpm.
                Assert.Equal("3000", rpm.TextFooter);
                // Drawing lays the chart out, so the plot rectangle and the axis positions read
                // below are only valid after it.
                Draw(chart).Dispose();
                Rectangle plot = Field<Rectangle>(chart, "plot");
                Axis time = chart.Axes.Bottom;
                // Maps a time to its pixel column through the axis's own position calculation,
                // rounded to whole pixels.
                Func<double, int> x = t => (int)Math.Round((float)Call(time, "CalcPosValue", t));

                // Below the legend, which lies over the plot's top left corner.
                int y = plot.Bottom - 10;
                Drag(chart, new Point(x(1000000), y), new Point(x(1005000), y));
                Tick(f);
                // The drag spans 1000000 to 1005000, 5000 ms; 4900..5100 allows for pixels rounded
                // at both ends.
                Assert.InRange(time.Maximum - time.Minimum, 4900, 5100);
                // The title shows the visible span in seconds, 04.x or 05.x depending on that
                // rounding.
                Assert.Matches(@"^Временные графики   0[45]\.\d+   $", Field<Control>(f, "GBoxSensors").Text);
                Assert.True(Field<Control>(f, "ScrollBarSeries").Visible);

                // A fresh draw after the zoom, so the legend row rectangles match what is on
                // screen.
                Draw(chart).Dispose();
                // Legend rows are stored in series order, so the RPM series' index finds its row.
                Rectangle rpmRow = Field<List<Rectangle>>(chart, "legendRows")[chart.Series.IndexOf(Field<FastLine>(f, "SeriesRPM"))];
                Press(chart, rpmRow.Left + 5, rpmRow.Top + rpmRow.Height / 2);
                // Hiding a series from the legend also hides its axis, while the pressure axis
                // stays shown.
                Assert.False(Field<FastLine>(f, "SeriesRPM").Visible);
                Assert.False(Field<Axis>(f, "RPMAxis").Visible);
                Assert.True(Field<Axis>(f, "AbsPressureAxis").Visible);

                // The form reads the click's place from the mouse pointer.
                Point at = new Point(x(1001500), y);
                // Without moving the real pointer, the click would be read at wherever the mouse
                // happens to be.
                Cursor.Position = chart.PointToScreen(at);
                Press(chart, at.X, at.Y);
                Call(chart, "OnClick", EventArgs.Empty);
                Tick(f);
                // 1001500 sits between the first two samples; the range allows for the pixel
                // rounding of x.
                Assert.InRange(Field<ColorLine>(f, "ColorLineCursor").Value, 1001000, 1002000);
                // The moment falls in the first five seconds, so the gauges go back to 2500 rpm
                // and 60 km/h, not the latest 3000.
                Assert.Equal("2500", rpm.TextFooter);
                Assert.Equal(60, Field<InstrumentationControls.CircularGauge>(f, "SensorVSS").Value);
                f.Close();
            }
        }

        [Fact]
        public void LampsWindowLightsTheFlagBitsAndTakesClicks()
        {
            using (var f = new MainFormPCScanner())
            {
                f.Show();
                // The checkbox click makes the form show its lamps window.
                Call(Field<CheckBox>(f, "ChBoxLampsFormVisible"), "OnClick", EventArgs.Empty);
                LampsForm lamps = Field<LampsForm>(f, "FrmLamps");
                FastGrid grid = Field<FastGrid>(lamps, "FGridFlagsLamps");
                // Flag bytes 0x08..0x0F: 02 00 04 25 02 00 00 00, bits 1, 18, 24, 26, 29 and 33.
                Replay(f, "1000~20 05 00 10 CB~EE 02 3C 00 00 00 00 00 02 00 04 25 02 00 00 00~");
                // The lamps window has its own timer, so its grid only takes the new flags when
                // this handler runs.
                Call(lamps, "timer_Tick", null, EventArgs.Empty);
                // The grid puts off a repaint that comes within MinRefreshInterval (100 ms) of the last.
                Action paint = () => { System.Threading.Thread.Sleep(150); Application.DoEvents(); };
                paint();

                // Bit n is row n / 8 + 1, column n % 8 + 1; the header row and the label column come first.
                int[] lit = { 1, 18, 24, 26, 29, 33 };
                Bitmap bmp = Field<Bitmap>(grid, "m_bmpOffscreen");
                for (int bit = 0; bit < 64; bit++)
                {
                    int left = 0;
                    // Sums the widths of the label column and every column before the bit's,
                    // giving the left edge of its cell. For bit 18 that is columns 0 to 2, with
                    // row 3 at y 64.
                    for (int c = 0; c < bit % 8 + 1; c++) left += grid.Columns[c].Width;
                    // Rows are taken as 20 px high; the +4 keeps the sample inside the cell, clear
                    // of its border.
                    Color px = bmp.GetPixel(left + 4, (bit / 8 + 1) * 20 + 4);
                    Assert.True(lit.Contains(bit) == (px.ToArgb() == Color.Green.ToArgb()), "bit " + bit + ": " + px);
                }

                // A data cell, a header cell, then a drag of the second column's right edge.
                int edge = grid.Columns[0].Width + grid.Columns[1].Width;
                // Only the data cell and the header are clicked; neither click may close the
                // window or change a width.
                Press(grid, edge - 10, 50);
                paint();
                Press(grid, edge - 30, 5);
                paint();
                // The drag starts 2 px inside the border, where it grabs the resize edge, and
                // moves 22 px right, so the two widths must add up to edge + 22.
                Drag(grid, new Point(edge - 2, 5), new Point(edge + 20, 5));
                paint();
                Assert.Equal(edge + 22, grid.Columns[0].Width + grid.Columns[1].Width);
                Assert.True(lamps.Visible);

                // A column appended through the list interface, every column fixed, then the window shrunk to nothing.
                int columns = grid.Columns.Count;
                ((System.Collections.IList)grid.Columns).Insert(columns, new Header());
                Assert.Equal(columns + 1, grid.Columns.Count);
                grid.FixedColCount = grid.ColCount;
                Assert.Equal(grid.ColCount, grid.FixedColCount);
                Draw(grid).Dispose();
                // Nothing is asserted after this; fixing every column and drawing a zero-sized
                // window only have to finish without an exception.
                lamps.ClientSize = Size.Empty;
                paint();
                f.Close();
            }
        }

        [Fact]
        public void LogLineShowsInLogPaneAfterTimerTick()
        {
            using (var f = new MainFormPCScanner())
            {
                // The form is never shown here: setting LogString and one tick are enough to add
                // the row.
                Field<LogStorage>(f, "Log").LogString = "ECU test line";
                Tick(f);
                ListView rows = Field<tScrollPage>(f, "LogPage").Controls.OfType<ListView>().Single();
                // The newest line is the last row, and its text is in the second column.
                Assert.Equal("ECU test line", rows.Items[rows.Items.Count - 1].SubItems[1].Text);
            }
        }
    }
}
