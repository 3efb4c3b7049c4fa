using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvmeNex;
using OBD;
using OBD_PCScanner;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using TD.SandDock;
using ThreadSafe;
using Xunit;

public class PCScannerFormTests
{
    static T Get<T>(MainFormPCScanner f, string field) =>
        (T)typeof(MainFormPCScanner).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

    [Fact]
    public void DockLayoutAndSeriesVisibilitySurviveRestart()
    {
        string settings = Path.Combine(Application.StartupPath, "AppSettings.xml");
        File.Delete(settings);
        string layout;
        using (var f = new MainFormPCScanner())
        {
            f.Show();
            DockControl log = Get<DockControl>(f, "WindowLog"), sensors = Get<DockControl>(f, "WindowSensors");
            DockControl[] rest = { sensors, Get<DockControl>(f, "WindowSettings"), Get<DockControl>(f, "WindowSeries"), Get<DockControl>(f, "WindowErrors") };
            Get<DocumentContainer>(f, "documentContainer1").LayoutSystem = new SplitLayoutSystem(new SizeF(250, 400), Orientation.Vertical, new LayoutSystemBase[] {
                new DocumentLayoutSystem(new SizeF(100, 400), new[] { log }, log),
                new DocumentLayoutSystem(new SizeF(150, 400), rest, sensors) });
            Get<FastLine>(f, "SeriesRPM").Visible = false;
            layout = Get<SandDockManager>(f, "DockManager").GetLayout();
            f.Close();
        }
        using (var f = new MainFormPCScanner())
        {
            f.Show();
            Assert.Equal(layout, Get<SandDockManager>(f, "DockManager").GetLayout());
            Assert.False(Get<FastLine>(f, "SeriesRPM").Visible);
            Assert.False(Get<Axis>(f, "RPMAxis").Visible);
            Assert.True(Get<FastLine>(f, "SeriesMAP").Visible);
            f.Close();
        }
        File.Delete(settings);
    }

    static void Tick(MainFormPCScanner f) =>
        typeof(MainFormPCScanner).GetMethod("timer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });

    [Fact]
    public void RecordedAnswersShowOnGaugesLampsAndErrorList()
    {
        // The stand-in ECU's table: 2500 rpm, 60 km/h, lamps air-con, VTEC, main relay and fan, codes 3, 12, 43, 61.
        string file = Path.GetTempFileName();
        File.WriteAllLines(file, new[] {
            "1000~20 05 00 10 CB~EE 02 3C 00 00 00 00 00 02 00 04 25 02 00 00 00~",
            "1100~20 05 10 10 BB~1B 7F 3D A0 3F 17 00 98 40 00 00 00 00 00 00 00~",
            "1200~20 05 20 10 AB~83 00 7E 00 80 03 68 60 00 30 00 00 00 00 00 00~",
            "1300~20 05 40 10 8B~00 10 00 00 00 00 01 00 00 00 00 00 00 00 00 00~",
            "1400~20 05 50 10 7B~00 00 00 00 00 10 00 00 00 00 00 00 00 00 10 00~" });
        using (var f = new MainFormPCScanner())
        {
            f.Show();
            HOBD obd = Get<HOBD>(f, "OBD");
            obd.Params.SpeedLoadingHistory = 11;
            obd.LoadHistory(file);
            for (int i = 0; i < 100 && obd.Status.FileOperationActive; i++) System.Threading.Thread.Sleep(20);
            Tick(f);

            Assert.Equal(25, Get<InstrumentationControls.CircularGauge>(f, "SensorRPM").Value);
            Assert.Equal("2500", Get<InstrumentationControls.CircularGauge>(f, "SensorRPM").TextFooter);
            Assert.Equal(60, Get<InstrumentationControls.CircularGauge>(f, "SensorVSS").Value);
            Assert.Equal("2.3", Get<InstrumentationControls.Meter>(f, "SensorCorrCT").Text);
            foreach (string lit in new[] { "IndicatorAirCondition", "IndicatorVTEC", "IndicatorMainRelay", "IndicatorFAN", "IndicatorCEL" })
                Assert.False(Get<InstrumentationControls.MultimediaButton>(f, lit).Grayed, lit);
            foreach (string off in new[] { "IndicatorStarter", "IndicatorBrake", "IndicatorSCS" })
                Assert.True(Get<InstrumentationControls.MultimediaButton>(f, off).Grayed, off);
            Assert.Equal(new[] { "03", "12", "43", "61" }, Get<ListView>(f, "LVErrorCodes").Items.Cast<ListViewItem>().Select(i => i.Text.Substring(0, 2)));
            f.Close();
        }
    }

    [Fact]
    public void LogLineShowsInLogPaneAfterTimerTick()
    {
        using (var f = new MainFormPCScanner())
        {
            Get<LogStorage>(f, "Log").LogString = "ECU test line";
            Tick(f);
            ListView rows = Get<tScrollPage>(f, "LogPage").Controls.OfType<ListView>().Single();
            Assert.Equal("ECU test line", rows.Items[rows.Items.Count - 1].SubItems[1].Text);
        }
    }
}
