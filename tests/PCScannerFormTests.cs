using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvmeNex;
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

    [Fact]
    public void LogLineShowsInLogPaneAfterTimerTick()
    {
        using (var f = new MainFormPCScanner())
        {
            Get<LogStorage>(f, "Log").LogString = "ECU test line";
            typeof(MainFormPCScanner).GetMethod("timer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            ListView rows = Get<tScrollPage>(f, "LogPage").Controls.OfType<ListView>().Single();
            Assert.Equal("ECU test line", rows.Items[rows.Items.Count - 1].SubItems[1].Text);
        }
    }
}
