/*
 * Holds one answer read from the scanner: its type, sensor offset, scalar value, raw bytes,
 * receive time and error text. ToString builds a readable line. ToLine and FromLine turn an item
 * into a tilde-separated record and back for file storage, using OBDHelper's hex conversions for
 * the byte array.
 */
namespace OBD {
    using System;
    using System.Text;

    public class OBDAnswerItem {

        public OBDAnswerItemType AnsType = OBDAnswerItemType.UnknownAnswer;
        public ValuesOffset Offset;
        public int Value;
        public byte[] ValuesArray;
        /// <summary>
        /// Set from Environment.TickCount when the object is built, so it counts milliseconds since
        /// system start; FromLine overwrites it with the stored time.
        /// </summary>
        public int AnsTime = Environment.TickCount;
        public bool[] ParsedErrorsArray;
        public string Error;


        //отображение
        public override string ToString()
        {
            string line = AnsType.ToString();
            // Any non-null ValuesArray, even an empty one, takes the place of Value in the text.
            if (ValuesArray != null)
                line += " " + OBDHelper.GetHexString(ValuesArray);
            else
                line += (" " + this.Value);
            if (Error != null)
                line += " " + this.Error;

            return line;
        }

        //преобразование для записи в файл
        public string ToLine()
        {
            //тип ответа
            //ValuesOffset
            //Value
            //время ответа
            //Значения (Hex)
            //Error
            StringBuilder sb = new StringBuilder();
            // The field order must match the indices FromLine reads: type in decimal, offset as
            // two hex digits, value, time, bytes, then error.
            sb.Append(((uint)this.AnsType).ToString("00") + "~");
            sb.Append(((byte)this.Offset).ToString("X2") + "~");
            sb.Append(this.Value + "~");
            sb.Append(AnsTime + "~");
            sb.Append(OBDHelper.GetHexString(this.ValuesArray) + "~");
            sb.Append(this.Error);

            return sb.ToString();
        }

        //создание из строки
        public static OBDAnswerItem FromLine(string line)
        {
            OBDAnswerItem ai = null;

            if (!String.IsNullOrEmpty(line))
            {
                string[] s = line.Split('~');
                // A blank line, too few fields or any parse failure yields null rather than an
                // exception. A null ValuesArray written by ToLine comes back as an empty array.
                if (s.Length >= 6)
                {
                    try
                    {
                        ai = new OBDAnswerItem();
                        ai.AnsType = (OBDAnswerItemType)uint.Parse(s[0]);
                        ai.Offset = (ValuesOffset)byte.Parse(s[1], System.Globalization.NumberStyles.AllowHexSpecifier);
                        ai.Value = int.Parse(s[2]);
                        ai.AnsTime = int.Parse(s[3]);
                        ai.ValuesArray = OBDHelper.GetBytesFromHexString(s[4]);
                        if (!String.IsNullOrEmpty(s[5]))
                            ai.Error = s[5];

                    }
                    catch
                    {
                        ai = null;
                    }
                }
            }

            return ai;
        }

    }
}
