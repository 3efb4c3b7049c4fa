/*
 * Holds one request to the ECU together with its reply, and turns a reply's data bytes into typed
 * values. OBDLinker fills SendBytes, SendTime and the received arrays as a frame arrives, then
 * calls ParseAnswer. ParseAnswer walks the data from StartTableOffset and appends one
 * OBDAnswerItem per table value to AnsList. ToString names the command by its offset and items,
 * and OBDLinker recognises the clear-errors request by the exact text ToString returns. ToLine and
 * FromLine write and read the same tilde-separated log line.
 */
using System;
using System.Text;
using System.IO;

namespace OBD
{
    public class OBDCommand
    {
        /// <summary>
        /// SendTime and ReceiveAnswerTime hold Environment.TickCount values in milliseconds;
        /// TimeOut is compared against the time elapsed since SendTime.
        /// </summary>
        public int SendTime = 0;
        public int ReceiveAnswerTime = 0;
        public int TimeOut = 2000;

        public byte[] SendBytes = null;
        /// <summary>
        /// ReceivedBytes holds the whole frame as OBDLinker decodes it. ReceivedDataBytes holds
        /// only the bytes after the header and length byte, and loses its last byte, the checksum,
        /// once the frame passes the checksum test.
        /// </summary>
        public byte[] ReceivedBytes = new byte[0];
        public byte[] ReceivedDataBytes = new byte[0];

        //параметры ответа устройства:
        public readonly ThreadSafe.ThreadSafeList<OBDAnswerItem> AnsList = new ThreadSafe.ThreadSafeList<OBDAnswerItem>();


        public byte StartTableOffset = 0;//стартовый офсет из таблицыIth9-TH24, с которого необходимо считывать данные из ответа ЭБУ
        public bool LastCommandInCommandChain = false;//флаг последней команды в цепочке - для измерения среднего времени для цепочки команд

        public override string ToString()
        {
            // The enum name of StartTableOffset starts the text; a value with no enum member
            // prints as its number.
            string rt = ((ValuesOffset)StartTableOffset).ToString();
            if (AnsList != null)
            {
                for (int i = 0; i < AnsList.Count; i++)
                {
                    rt += ": " + AnsList[i];
                }
            }
            // This check runs last and replaces the whole text, so OBDLinker's string comparison
            // identifies the clear request whatever AnsList holds.
            if (SendBytes != null && SendBytes.Length == 4)
            {
                if (SendBytes[0] == 0x21 && SendBytes[1] == 0x04 && SendBytes[2] == 0x03 && SendBytes[3] == 0xD8)
                {
                    rt = "Clear errors command";
                }
            }

            return rt;
        }
        public bool IsTimeout()
        {
            // Example: SendTime 1000, now 3500 and TimeOut 2000 give 2500 > 2000, so the command
            // has timed out.
            return Math.Abs(Environment.TickCount - SendTime) > TimeOut;
        }

        /// <summary>
        /// Returns false only when an error escapes the per-item handler, as a null InData does
        /// when the MemoryStream is built. A failure inside one item is stored in that item's Error
        /// and parsing goes on. Items are appended and AnsList is not reset here, so a second call
        /// adds a second set.
        /// </summary>
        public virtual bool ParseAnswer(byte[] InData)
        {
            bool ret = true;
            try
            {
                // Offset tracks which table address the next byte belongs to and advances by each
                // value's length, so the data must start exactly at StartTableOffset.
                int Offset = StartTableOffset;//офсет от начала таблицы значений
                BinaryReader rd = new BinaryReader(new MemoryStream(InData));
                while (rd.BaseStream.Length > rd.BaseStream.Position)
                {
                    OBDAnswerItem newAnsItem = new OBDAnswerItem();
                    try
                    {
                        // The running offset is cut to a byte before it is mapped to ValuesOffset,
                        // so an offset past 255 wraps around to 0.
                        newAnsItem.Offset = (ValuesOffset)(byte)Offset;
                        newAnsItem.AnsTime = ReceiveAnswerTime;
                        // Offsets without a case keep the item's default AnsType, but their bytes
                        // are still read so later offsets stay aligned.
                        switch (newAnsItem.Offset)
                        {
                            case ValuesOffset.RPM:
                            case ValuesOffset.RPM2:
                                newAnsItem.AnsType = OBDAnswerItemType.RPM;
                                break;
                            case ValuesOffset.VSS:
                            case ValuesOffset.VSS2:
                                newAnsItem.AnsType = OBDAnswerItemType.VSS;
                                break;
                            case ValuesOffset.Flag1:
                            case ValuesOffset.Flag2:
                            case ValuesOffset.Flag3:
                            case ValuesOffset.Flag4:
                            case ValuesOffset.Flag5:
                            case ValuesOffset.Flag6:
                            case ValuesOffset.Flag7:
                            case ValuesOffset.Flag8:
                                newAnsItem.AnsType = OBDAnswerItemType.Flags;
                                break;
                            case ValuesOffset.ECT:
                            case ValuesOffset.ECT2:
                                newAnsItem.AnsType = OBDAnswerItemType.ECT;
                                break;
                            case ValuesOffset.IAT:
                            case ValuesOffset.IAT2:
                                newAnsItem.AnsType = OBDAnswerItemType.IAT;
                                break;
                            case ValuesOffset.MAP:
                            case ValuesOffset.MAP2:
                                newAnsItem.AnsType = OBDAnswerItemType.MAP;
                                break;
                            case ValuesOffset.PA:
                            case ValuesOffset.PA2:
                                newAnsItem.AnsType = OBDAnswerItemType.PA;
                                break;
                            case ValuesOffset.TPS:
                            case ValuesOffset.TPS2:
                                newAnsItem.AnsType = OBDAnswerItemType.TPS;
                                break;
                            case ValuesOffset.O2:
                            case ValuesOffset.O22:
                                newAnsItem.AnsType = OBDAnswerItemType.O2;
                                break;
                            case ValuesOffset.Bat:
                            case ValuesOffset.Bat2:
                                newAnsItem.AnsType = OBDAnswerItemType.Bat;
                                break;
                            case ValuesOffset.ALTF:
                                newAnsItem.AnsType = OBDAnswerItemType.ALTF;
                                break;
                            case ValuesOffset.CorrCT:
                            case ValuesOffset.CorrCT2:
                                newAnsItem.AnsType = OBDAnswerItemType.CorrCT;
                                break;
                            case ValuesOffset.CorrLT:
                                newAnsItem.AnsType = OBDAnswerItemType.CorrLT;
                                break;
                            case ValuesOffset.Inj:
                                newAnsItem.AnsType = OBDAnswerItemType.InjTime;
                                break;
                            case ValuesOffset.IngAdv1:
                                newAnsItem.AnsType = OBDAnswerItemType.InjAdv1_FAngle;
                                break;
                            case ValuesOffset.IngAdv2:
                                newAnsItem.AnsType = OBDAnswerItemType.InjAdv2;
                                break;
                            case ValuesOffset.IAC:
                            case ValuesOffset.IAC2:
                                newAnsItem.AnsType = OBDAnswerItemType.IAC;
                                break;
                            case ValuesOffset.Knock:
                                newAnsItem.AnsType = OBDAnswerItemType.Knock;
                                break;
                            case ValuesOffset.Errors1:
                            case ValuesOffset.Errors2:
                                newAnsItem.AnsType = OBDAnswerItemType.Errors;
                                break;
                            case ValuesOffset.ECUID:
                                newAnsItem.AnsType = OBDAnswerItemType.IDECU;
                                break;
                        }

                        // The length comes from OBDHelper for each offset. Length 1 gives a byte
                        // value. Length 2 gives a 16-bit value that BinaryReader reads
                        // little-endian, so bytes 0x34 0x12 give 0x1234. Any other length fills
                        // ValuesArray instead of Value.
                        byte len = OBDHelper.GetLenOBDSensorAnswer(newAnsItem.Offset);
                        switch (len)
                        {
                            case 1:
                                newAnsItem.Value = rd.ReadByte();
                                break;
                            case 2:
                                newAnsItem.Value = rd.ReadUInt16();
                                break;
                            default:
                                newAnsItem.ValuesArray = rd.ReadBytes(len);
                                break;
                        }
                        Offset += len;

                        //разобрать значения ошибок
                        if (newAnsItem.AnsType == OBDAnswerItemType.Errors)
                        {
                            // Each error byte gives two flags, low nibble first. Flag index =
                            // 2*(item offset - 0x40 + i), so offset 0x50 with byte 0x11 sets flags 32 and
                            // 33. The 64-slot array assumes the error offsets lie at 0x40..0x5F.
                            newAnsItem.ParsedErrorsArray = new bool[64];
                            for (int i = 0; i < newAnsItem.ValuesArray.Length; i++)
                            {
                                //например: 0x00=нет ошибки, 0x11,0x01-есть ; 0x00, 0x44-есть
                                byte h = (byte)(((byte)newAnsItem.Offset - (byte)ValuesOffset.Errors1 + i) * 2);
                                newAnsItem.ParsedErrorsArray[h] = (newAnsItem.ValuesArray[i] & 0x0F) != 0;
                                newAnsItem.ParsedErrorsArray[h + 1] = (newAnsItem.ValuesArray[i] & 0xF0) != 0;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        newAnsItem.Error = ex.Message;
                    }
                    finally
                    {
                        // Added in finally so that an item which failed still appears in AnsList,
                        // with its Error set.
                        AnsList.Add(newAnsItem);
                    }
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        public string ToLine()
        {
            string ret = null;
            // The line holds ReceiveAnswerTime, then the request and the data bytes as
            // GetHexString text, each followed by '~'. The data bytes are written, not the full
            // frame.
            if (SendBytes != null && ReceivedBytes != null)
            {
                StringBuilder sb = new StringBuilder();
                //время ответа, байты отправленного запроса, байты пришедшего ответа
                sb.Append(ReceiveAnswerTime).Append("~");
                sb.Append(OBDHelper.GetHexString(SendBytes)).Append("~");
                sb.Append(OBDHelper.GetHexString(ReceivedDataBytes)).Append("~");
                //~ - разделитель

                ret = sb.ToString();
            }
            return ret;
        }

        /// <summary>
        /// достаёт OBDCommand из данных, записанных в лог-файл
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static OBDCommand FromLine(string line)
        {
            OBDCommand ret = null;
            if (!String.IsNullOrEmpty(line))
            {
                // The trailing '~' written by ToLine produces a fourth, empty field; at least
                // three fields are required and any extras are ignored.
                string[] words = line.Split('~');
                if (words.Length >= 3)
                {
                    try
                    {
                        ret = new OBDCommand
                        {
                            ReceiveAnswerTime = int.Parse(words[0]),
                            SendBytes = OBDHelper.GetBytesFromHexString(words[1]),
                            ReceivedDataBytes = OBDHelper.GetBytesFromHexString(words[2])
                        };
                        // The third request byte is taken as the table offset, as SendLogData
                        // does. A request shorter than three bytes throws here, and the method
                        // then returns null.
                        ret.StartTableOffset = ret.SendBytes[2];
                    }
                    catch
                    {
                        // Any exception, from int.Parse or from the hex conversion, yields null
                        // rather than a partly filled command.
                        ret = null;
                    }
                }
            }
            return ret;
        }
    }
}
