using System;
using System.Linq;
using OBD;
using Xunit;

namespace Tests
{
    public class OBDLinkerTests
    {
        // One recorded answer to "20 05 00 10": offsets 0x00..0x0F, framed as [00][len][data][cs].
        static readonly byte[] Data = { 0x53, 0x07, 60, 1, 2, 3, 4, 5, 0x81, 0, 0, 0, 0, 0, 0, 0x20 };

        /// <summary>
        /// Result is [00][len][data][cs]. f[0] is left at its default 0, and the length counts
        /// every byte, so 16 data bytes give 19.
        /// </summary>
        static byte[] Frame(byte[] data)
        {
            byte[] f = new byte[data.Length + 3];
            f[1] = (byte)f.Length;
            data.CopyTo(f, 2);
            // The checksum is written last so that it covers the length byte and data already in
            // place.
            f[f.Length - 1] = OBDHelper.GetCheckSum(f, true);
            return f;
        }

        /// <summary>
        /// Returns null if the linker raises no answer for the logged exchange.
        /// </summary>
        static OBDCommand Replay(byte[] frame, OBDLinker linker)
        {
            OBDCommand answered = null;
            linker.OnAnswer = c => answered = c;
            linker.SendLogData(OBDHelper.GetSendBytesFor20H(0x00, 0x10), frame, 1234);
            return answered;
        }

        [Fact]
        public void RecordedFrameGivesTypedAnswerItems()
        {
            OBDCommand cmd = Replay(Frame(Data), new OBDLinker());

            Assert.NotNull(cmd);
            OBDAnswerItem[] items = cmd.AnsList.ToArray;
            // Sixteen bytes give 15 items because RPM takes offsets 0x00 and 0x01 (0x53, 0x07) as
            // one item.
            Assert.Equal(15, items.Length);
            Assert.Equal(OBDAnswerItemType.RPM, items[0].AnsType);
            // Same 1000 rpm as the raw 0x5307 below, taken here from the item with the flag false.
            Assert.Equal(1000, OBDHelper.FormulaRPM(items[0].Value, RPMCalcMethod.Obd1, false));
            Assert.Equal(OBDAnswerItemType.VSS, items[1].AnsType);
            Assert.Equal(60, items[1].Value);
            OBDAnswerItem flag1 = items.Single(i => i.Offset == ValuesOffset.Flag1);
            Assert.Equal(OBDAnswerItemType.Flags, flag1.AnsType);
            Assert.Equal(0x81, flag1.Value);
            Assert.Equal(0x20, items.Single(i => i.Offset == ValuesOffset.Flag8).Value);
        }

        [Fact]
        public void FormulasTurnKnownBytesIntoReadings()
        {
            Assert.Equal(1000, OBDHelper.FormulaRPM(0x5307, RPMCalcMethod.Obd1, true));
            Assert.Equal(3.50, OBDHelper.FormulaInjTimeCalc(0x0380, false), 2);
            // With the flag set the two bytes come swapped: 0x8003 reads as 0x0380.
            Assert.Equal(3.50, OBDHelper.FormulaInjTimeCalc(0x8003, true), 2);
            Assert.Equal(25.0, OBDHelper.FormulaDutyCycle(3000, 10), 3);
            Assert.Equal(25.0, OBDHelper.Formula_CT_LT_Correction(160), 3);
            Assert.Equal(0.0, OBDHelper.Formula_CT_LT_Correction(0), 3);
            Assert.Equal(14.0, OBDHelper.FormulaBAT(150), 3);
            Assert.Equal(717, OBDHelper.FormulaMAPInBar(100));
            Assert.Equal(0.0, OBDHelper.FormulaTPS(25));
            // Below 25 the throttle reading goes negative rather than stopping at zero.
            Assert.True(OBDHelper.FormulaTPS(20) < 0);
            Assert.Equal(10.0, OBDHelper.FormulaIngAdv1FAngle(64));
            // Byte 20 is 0.39 V: one range applies, 14.7 - 0.39 / 0.749 * 0.1.
            Assert.Equal(14.65, OBDHelper.FormulaO2StockAFR(20));
            Assert.Equal(140.13, OBDHelper.FormulaTempInCelsius(0));
        }
    }
}
