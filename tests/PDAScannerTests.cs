using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using OBD;
using OBD_PDAScanner;
using Xunit;
using static Tests.UI;

namespace Tests
{
    // The PDA scanner's form driven as the user drives it: its connect button and its UI timer.
    // The live case talks to the stand-in ECU (see Ecu).
    public class PDAScannerTests
    {
        static MainFormPDAScanner ShowForm(int port)
        {
            var form = new MainFormPDAScanner();
            form.Show();
            form.PortUpDown.Value = port;
            return form;
        }

        // A click on the connect button, as the mouse gives it.
        static void Click(MainFormPDAScanner form)
        {
            Call(Field<Control>(form, "ConnectBtn"), "OnClick", EventArgs.Empty);
        }

        // Runs the form's timer handler, as its 100 ms timer would, until done() holds.
        static bool TickUntil(MainFormPDAScanner form, Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Call(form, "timer_Tick", form, EventArgs.Empty);
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return done();
        }

        [Fact]
        public void ConnectButton_ConnectsToTheEcu_StatusAndLogShowIt()
        {
            using (new Ecu(12))
            using (var form = ShowForm(12))
            {
                HOBD obd = Field<HOBD>(form, "OBD");
                LogEventList events = Field<LogEventList>(form, "EventList");
                Click(form);

                // The log shows the ECU's answers once the timer has drained them into the grid.
                Assert.True(TickUntil(form, () => Array.Exists(events.list.ToArray, e => e.LogStrings[1].StartsWith("ECU-->PC"))), obd.FatalError);
                Assert.Equal("Состояние: подключено", Field<Label>(form, "StatusLbl").Text);
                Assert.Equal(events.Count + 1, Field<EvmeNex.FastGrid>(form, "EventsGrid").RowCount);
                Assert.False(form.PortUpDown.Enabled);

                Click(form);
                Assert.True(TickUntil(form, () => form.PortUpDown.Enabled));
                Assert.Equal(HOBDState.Disconnected, obd.Status.State);
            }
        }

        [Fact]
        public void LambdaChart_IsDrawnAtItsNewSizeAfterAResize()
        {
            using (var form = ShowForm(15))
            {
                Control chart = Field<Control>(form, "Chart");
                Draw(chart).Dispose();
                Field<Control>(form, "ChartPanel").Size += new System.Drawing.Size(40, 30);
                Draw(chart).Dispose();
                Assert.Equal(chart.Size, Field<System.Drawing.Bitmap>(chart, "bmp").Size);
            }
        }

        [Fact]
        public void FatalLinkError_ShowsTheNotificationAndDisconnects()
        {
            File.Delete(Path.Combine(Directory.GetCurrentDirectory(), "COM14"));
            using (var form = ShowForm(14))
            {
                Click(form);
                Form nf = Field<Form>(form, "NF");

                Assert.True(TickUntil(form, () => nf.Visible));
                Assert.Equal("ОШИБКА ОТКРЫТИЯ ПОРТА COM14", Field<Label>(nf, "PromptLbl").Text);
                Assert.Equal(HOBDState.Disconnected, Field<HOBD>(form, "OBD").Status.State);
                Assert.True(form.PortUpDown.Enabled);
                nf.Dispose();
            }
        }
    }
}
