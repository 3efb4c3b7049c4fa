/*
 * Gathers the static helpers the scanner code uses to build request frames and turn raw ECU bytes
 * into readings. GetCheckSum and GetSendBytesFor20H assemble a checksummed 20H block request, and
 * GetLenOBDSensorAnswer gives how many bytes each sensor answer spans. GetHexString and
 * GetBytesFromHexString convert byte arrays to and from the space-separated hex text that
 * OBDAnswerItem stores. The Formula methods turn a raw byte or word into a reading, some by
 * arithmetic and some by indexing the public lookup tables declared here with the raw byte.
 * Everything is static, and the tables are public arrays shared by every caller.
 */
namespace OBD {
    using System;

    public class OBDHelper {

        //проверка контрольной суммы
        //Учитывается факт того, что последний байт - всегда преобразованная контрольная сумма, её учитывать не надо
        public static byte GetCheckSum(byte[] Arr, bool IgnoreLastByte)
        {
            // Returns the byte that makes the covered bytes sum to zero modulo 256: starting from
            // 0x100, each byte is subtracted and the result is folded back into range. Example for
            // 20 05 10 02: the sum is 0x37, so 0x100 - 0x37 = 0xC9. A null or empty array, or
            // nothing left after dropping the last byte, gives 0, because 0 and 0x100 both cast to
            // byte 0.
            int res = 0;
            if (Arr != null && Arr.Length > 0)
            {
                int cnt = Arr.Length;
                // IgnoreLastByte leaves out the trailing slot, so a frame can be built or checked
                // while that slot holds the checksum itself.
                if (IgnoreLastByte) cnt--;
                res = 0x100; //начинаем с контрольной суммы 0x100

                //суммируем
                if (cnt > 0)
                {
                    for (int i = 0; i < cnt; i++)
                    {
                        res -= Arr[i];
                        // Adding 256 to a negative running value keeps it between 0 and 0x100,
                        // which makes the loop a subtraction modulo 256.
                        if (res < 0) res = 0x100 + res;
                    }
                }
            }

            //возвращаем
            return (byte)res;
        }

        //создает массив для запроса по блоку 20Н смещения и кол=ва
        public static byte[] GetSendBytesFor20H(byte offset, byte cnt)
        {
            // Builds the five-byte block request: command 0x20, then 0x05 (equal to the frame
            // length), the start offset, the byte count and a checksum. The checksum uses
            // IgnoreLastByte, so only the first four bytes count. For example, offset 0x10 with
            // count 2 gives 20 05 10 02 C9.
            byte[] res = new byte[5];
            res[0] = 0x20;
            res[1] = 0x05;
            res[2] = offset;
            res[3] = cnt;
            res[4]=GetCheckSum(res, true);

            return res;
        }

        //преобразует байт-массив в строку с разделителями
        public static string GetHexString(byte[] arr)
        {
            string res = "";
            if (arr != null && arr.Length > 0)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    // Each byte becomes two uppercase hex digits with single spaces between them,
                    // so { 0x0A, 0xFF } gives "0A FF". Null or empty input gives an empty string.
                    res += (i == 0) ? arr[i].ToString("X2") : (" " + arr[i].ToString("X2"));
                }
            }
            return res;
        }

        //парсинг строки в байт-массив
        public static byte[] GetBytesFromHexString(string s)
        {
            // Null or empty text returns an empty array, never null.
            byte[] res = new byte[0];

            if (!String.IsNullOrEmpty(s))
            {
                // Splitting on single spaces leaves empty tokens where spaces repeat or sit at the
                // ends. Those tokens are skipped, so "0A  FF " still yields two bytes.
                string[] str = s.Split(' ');
                if (str.Length > 0)
                {
                    for (int i = 0; i < str.Length; i++)
                    {
                        //добавляем байт
                        if (!String.IsNullOrEmpty(str[i]))
                        {
                            if (res == null) res = new byte[0];
                            Array.Resize(ref res, res.Length + 1);
                            // Each token is parsed as hex. A token that is not hex, or is above
                            // FF, throws instead of being skipped, and OBDAnswerItem.FromLine
                            // catches that. The array grows by one element per token.
                            res[res.Length - 1] = byte.Parse(str[i], System.Globalization.NumberStyles.AllowHexSpecifier);
                        }
                    }
                }

            }

            return res;
        }

        //декремент длины данных в начале массива
        public static byte[] DecLenDataArr(byte[] arr)
        {
            byte[] res = new byte[0];

            if (arr != null)
            {
                if (arr.Length > 0)
                {
                    // Returns a new array without the first element and leaves the input
                    // untouched; for example, 03 11 22 33 becomes 11 22 33. Null or empty input
                    // returns an empty array.
                    byte[] arr2 = new byte[arr.Length - 1];
                    Array.Copy(arr, 1, arr2, 0, arr2.Length);
                    res = arr2;
                }
            }
            return res;
        }

        //получение длины ответа OBD для данного датчика
        public static byte GetLenOBDSensorAnswer(ValuesOffset offs)
        {
            // Any offset not named in the switch falls back to a one-byte answer.
            byte res = 0x01;

            switch (offs)
            {
                case ValuesOffset.RPM:
                case ValuesOffset.Inj:
                case ValuesOffset.RPM2:
                    res = 0x02; //2 байта
                    break;
                case ValuesOffset.ECUID:
                    res = 10; //10 байт
                    break;
                case ValuesOffset.Errors1:
                case ValuesOffset.Errors2:
                    res = 16; //16 байт
                    break;
            }

            return res;
        }

        //формулы для расчёта по 20Н
        public static int[] Mbar = new int[] { -29, -22, -15, -8, -01, 05, 13, 20, 27, 34, 41, 49, 56, 63, 70, 77, 84, 92, 99, 106, 113, 120, 127, 135, 142, 149, 156, 163, 170, 178, 185, 192, 199, 206, 214, 221, 228, 235, 242, 249, 257, 264, 271, 278, 285, 292, 300, 307, 314, 321, 328, 336, 343, 350, 357, 364, 371, 379, 386, 393, 400, 407, 414, 422, 429, 436, 443, 450, 457, 465, 472, 479, 486, 493, 501, 508, 515, 522, 529, 536, 544, 551, 558, 565, 572, 579, 587, 594, 601, 608, 615, 622, 630, 637, 644, 651, 658, 666, 673, 680, 687, 694, 701, 709, 716, 723, 730, 737, 744, 752, 759, 766, 773, 780, 787, 795, 802, 809, 816, 823, 831, 838, 845, 852, 859, 866, 874, 881, 888, 895, 902, 909, 917, 924, 931, 938, 945, 953, 960, 967, 974, 981, 988, 996, 1003, 1010, 1017, 1024, 1031, 1039, 1046, 1053, 1060, 1067, 1074, 1082, 1089, 1096, 1103, 1110, 1118, 1125, 1132, 1139, 1146, 1153, 1161, 1168, 1175, 1182, 1189, 1196, 1204, 1211, 1218, 1225, 1232, 1239, 1247, 1254, 1261, 1268, 1275, 1283, 1290, 1297, 1304, 1311, 1318, 1326, 1333, 1340, 1347, 1354, 1361, 1369, 1376, 1383, 1390, 1397, 1405, 1412, 1419, 1426, 1433, 1440, 1448, 1455, 1462, 1469, 1476, 1483, 1491, 1498, 1505, 1512, 1519, 1526, 1534, 1541, 1548, 1555, 1562, 1570, 1577, 1584, 1591, 1598, 1605, 1613, 1620, 1627, 1634, 1641, 1648, 1656, 1663, 1670, 1677, 1684, 1691, 1699, 1706, 1713, 1720, 1727, 1735, 1742, 1749, 1756, 1763, 1770, 1778, 1785, 1792, 1799 };
        public static double[] psi = new double[] { -31.22, -31.02, -30.81, -30.6, -30.4, -30.22, -29.98, -29.78, -29.57, -29.36, -29.16, -28.92, -28.71, -28.51, -28.3, -28.09, -27.89, -27.65, -27.44, -27.24, -27.03, -26.82, -26.62, -26.38, -26.17, -25.97, -25.76, -25.55, -25.35, -25.11, -24.9, -24.7, -24.49, -24.28, -24.05, -23.84, -23.63, -23.43, -23.22, -23.01, -22.78, -22.57, -22.36, -22.16, -21.95, -21.74, -21.51, -21.3, -21.09, -20.88, -20.68, -20.44, -20.23, -20.03, -19.82, -19.61, -19.41, -19.17, -18.96, -18.76, -18.55, -18.34, -18.14, -17.9, -17.69, -17.49, -17.28, -17.07, -16.87, -16.63, -16.42, -16.22, -16.01, -15.8, -15.57, -15.36, -15.15, -14.95, -14.74, -14.53, -14.3, -14.09, -13.88, -13.68, -13.47, -13.26, -13.03, -12.82, -12.61, -12.41, -12.2, -11.99, -11.76, -11.55, -11.34, -11.14, -10.93, -10.69, -10.49, -10.28, -10.07, -9.87, -9.66, -9.42, -9.22, -9.01, -8.8, -8.6, -8.39, -8.15, -7.95, -7.74, -7.53, -7.33, -7.12, -6.88, -6.68, -6.47, -6.26, -6.06, -5.82, -5.61, -5.41, -5.2, -4.99, -4.79, -4.55, -4.34, -4.14, -3.93, -3.72, -3.52, -3.28, -3.07, -2.87, -2.66, -2.45, -2.22, -2.01, -1.8, -1.6, -1.39, -1.18, -0.95, -0.74, -0.53, -0.32, -0.12, 0.04, 0.16, 0.26, 0.36, 0.46, 0.57, 0.67, 0.78, 0.88, 0.99, 1.09, 1.19, 1.31, 1.41, 1.51, 1.61, 1.71, 1.81, 1.93, 2.03, 2.13, 2.23, 2.33, 2.44, 2.55, 2.65, 2.76, 2.86, 2.96, 3.06, 3.18, 3.28, 3.38, 3.48, 3.58, 3.7, 3.8, 3.9, 4, 4.1, 4.21, 4.32, 4.42, 4.52, 4.63, 4.73, 4.83, 4.94, 5.05, 5.15, 5.25, 5.35, 5.47, 5.57, 5.67, 5.77, 5.87, 5.97, 6.09, 6.19, 6.29, 6.39, 6.5, 6.6, 6.71, 6.82, 6.92, 7.02, 7.12, 7.22, 7.34, 7.44, 7.54, 7.64, 7.74, 7.86, 7.96, 8.06, 8.16, 8.27, 8.37, 8.48, 8.58, 8.69, 8.79, 8.89, 8.99, 9.11, 9.21, 9.31, 9.41, 9.51, 9.61, 9.73, 9.83, 9.93, 10.03, 10.14, 10.25, 10.35, 10.45, 10.56, 10.66, 10.76, 10.88, 10.98, 11.08, 11.18 };
        /// <summary>
        /// Voltage for each raw byte, read by index in FormulaO2StockAFR and FormulaO2StockLambda.
        /// Any byte passed to those methods needs an entry here, or the lookup throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static double[] volts = new double[] { 0, 0.02, 0.04, 0.06, 0.08, 0.1, 0.12, 0.14, 0.16, 0.18, 0.2, 0.22, 0.24, 0.25, 0.27, 0.29, 0.31, 0.33, 0.35, 0.37, 0.39, 0.41, 0.43, 0.45, 0.47, 0.49, 0.51, 0.53, 0.55, 0.57, 0.59, 0.61, 0.63, 0.65, 0.67, 0.69, 0.71, 0.73, 0.75, 0.76, 0.78, 0.8, 0.82, 0.84, 0.86, 0.88, 0.9, 0.92, 0.94, 0.96, 0.98, 1, 1.02, 1.04, 1.06, 1.08, 1.1, 1.12, 1.14, 1.16, 1.18, 1.2, 1.22, 1.24, 1.25, 1.27, 1.29, 1.31, 1.33, 1.35, 1.37, 1.39, 1.41, 1.43, 1.45, 1.47, 1.49, 1.51, 1.53, 1.55, 1.57, 1.59, 1.61, 1.63, 1.65, 1.67, 1.69, 1.71, 1.73, 1.75, 1.76, 1.78, 1.8, 1.82, 1.84, 1.86, 1.88, 1.9, 1.92, 1.94, 1.96, 1.98, 2, 2.02, 2.04, 2.06, 2.08, 2.1, 2.12, 2.14, 2.16, 2.18, 2.2, 2.22, 2.24, 2.25, 2.27, 2.29, 2.31, 2.33, 2.35, 2.37, 2.39, 2.41, 2.43, 2.45, 2.47, 2.49, 2.51, 2.53, 2.55, 2.57, 2.59, 2.61, 2.63, 2.65, 2.67, 2.69, 2.71, 2.73, 2.75, 2.76, 2.78, 2.8, 2.82, 2.84, 2.86, 2.88, 2.9, 2.92, 2.94, 2.96, 2.98, 3, 3.02, 3.04, 3.06, 3.08, 3.1, 3.12, 3.14, 3.16, 3.18, 3.2, 3.22, 3.24, 3.25, 3.27, 3.29, 3.31, 3.33, 3.35, 3.37, 3.39, 3.41, 3.43, 3.45, 3.47, 3.49, 3.51, 3.53, 3.55, 3.57, 3.59, 3.61, 3.63, 3.65, 3.67, 3.69, 3.71, 3.73, 3.75, 3.76, 3.78, 3.8, 3.82, 3.84, 3.86, 3.88, 3.9, 3.92, 3.94, 3.96, 3.98, 4, 4.02, 4.04, 4.06, 4.08, 4.1, 4.12, 4.14, 4.16, 4.18, 4.2, 4.22, 4.24, 4.25, 4.27, 4.29, 4.31, 4.33, 4.35, 4.37, 4.39, 4.41, 4.43, 4.45, 4.47, 4.49, 4.51, 4.53, 4.55, 4.57, 4.59, 4.61, 4.63, 4.65, 4.67, 4.69, 4.71, 4.73, 4.75, 4.76, 4.78, 4.8, 4.82, 4.84, 4.86, 4.88, 4.9, 4.92, 4.94, 4.96, 4.98, 5 };
        /// <summary>
        /// Percentage values read by FormulaTPS, indexed by how far the raw byte lies from 25 in
        /// either direction.
        /// </summary>
        public static double[] Percent = new double[] { 0, 0.39, 0.78, 1.18, 1.57, 1.96, 2.35, 2.75, 3.14, 3.53, 3.92, 4.31, 4.71, 5.1, 5.49, 5.88, 6.27, 6.67, 7.06, 7.45, 7.84, 8.24, 8.63, 9.02, 9.41, 9.8, 10.2, 10.59, 10.98, 11.37, 11.76, 12.16, 12.55, 12.94, 13.33, 13.73, 14.12, 14.51, 14.9, 15.29, 15.69, 16.08, 16.47, 16.86, 17.25, 17.65, 18.04, 18.43, 18.82, 19.22, 19.61, 20, 20.39, 20.78, 21.18, 21.57, 21.96, 22.35, 22.75, 23.14, 23.53, 23.92, 24.31, 24.71, 25.1, 25.49, 25.88, 26.27, 26.67, 27.06, 27.45, 27.84, 28.24, 28.63, 29.02, 29.41, 29.8, 30.2, 30.59, 30.98, 31.37, 31.76, 32.16, 32.55, 32.94, 33.33, 33.73, 34.12, 34.51, 34.9, 35.29, 35.69, 36.08, 36.47, 36.86, 37.25, 37.65, 38.04, 38.43, 38.82, 39.22, 39.61, 40, 40.39, 40.78, 41.18, 41.57, 41.96, 42.35, 42.75, 43.14, 43.53, 43.92, 44.31, 44.71, 45.1, 45.49, 45.88, 46.27, 46.67, 47.06, 47.45, 47.84, 48.24, 48.63, 49.02, 49.41, 49.8, 50.2, 50.59, 50.98, 51.37, 51.76, 52.16, 52.55, 52.94, 53.33, 53.73, 54.12, 54.51, 54.9, 55.29, 55.69, 56.08, 56.47, 56.86, 57.25, 57.65, 58.04, 58.43, 58.82, 59.22, 59.61, 60, 60.39, 60.78, 61.18, 61.57, 61.96, 62.35, 62.75, 63.14, 63.53, 63.92, 64.31, 64.71, 65.1, 65.49, 65.88, 66.27, 66.67, 67.06, 67.45, 67.84, 68.24, 68.63, 69.02, 69.41, 69.8, 70.2, 70.59, 70.98, 71.37, 71.76, 72.16, 72.55, 72.94, 73.33, 73.73, 74.12, 74.51, 74.9, 75.29, 75.69, 76.08, 76.47, 76.86, 77.25, 77.65, 78.04, 78.43, 78.82, 79.22, 79.61, 80, 80.39, 80.78, 81.18, 81.57, 81.96, 82.35, 82.75, 83.14, 83.53, 83.92, 84.31, 84.71, 85.1, 85.49, 85.88, 86.27, 86.67, 87.06, 87.45, 87.84, 88.24, 88.63, 89.02, 89.41, 89.8, 90.2, 90.59, 90.98, 91.37, 91.76, 92.16, 92.55, 92.94, 93.33, 93.73, 94.12, 94.51, 94.9, 95.29, 95.69, 96.08, 96.47, 96.86, 97.25, 97.65, 98.04, 98.43, 98.82, 99.22, 99.61, 100 };

        public class Errors
        {
            /// <summary>
            /// Entry n begins with the two-digit code n, from 00 to 63, so a trouble code can index
            /// the array directly. Entries ending in "- ?" have no description, and a code above 63
            /// throws IndexOutOfRangeException.
            /// </summary>
            public static string[] ErrorCodesDescription = new string[] { "00 ECU Defective ECU",
            "01 Primary O2 sensor Open or short in O2 sensor circuit, defective Primary O2 sensor",
            "02 Secondary O2 sensor Open or short in O2 sensor circuit, defective Secondary O2 sensor",
            "03 Manifold Absolute Pressure sensor Open or short in MAP sensor circuit, defective MAP sesnor",
            "04 Crankshaft Position sensor Timing belt slipped, defective CP sensor",
            "05 Manifold Absolute Pressure sensor Reading too low or too high, defective MAP sensor",
            "06 Engine Coolant Temp circuit Reading too low or too high, open or short in circuit, defective ECT circuit",
            "07 Throttle Position circuit Reading too low or too high, open or short in circuit, defective TPS circuit",
            "08 Top Dead Center sensor Open or short in TDC sensor circuit, defective TDC sensor",
            "09 Cylinder Position sensor Open or short in CYP sensor circuit, defective CYP sensor",
            "10 Intake Air Temperature sensor Open or short in IAT sensor circuit, defective IAT sensor",
            "11 - ?",
            "12 Exhaust Gas Recirculation Valve Open or short in EGR valve circuit, defective EGR valve",
            "13 Barometric Pressure sensor circuit Defective ECM (Barometric sensor)",
            "14 Idle Control System Malfunction Defective IAC valve, defective fast idle thermo valve, throttle body",
            "15 Ignition Output Signal Missing, defective or noisy Ignition Output Signal",
            "16 Fuel Injector System Defective or malfunctioning Fuel Injector System",
            "17 Vehicle Speed sensor circuit Open or short in VS sensor circuit, defective VS sensor",
            "18 - ?",
            "19 Lock-up Control Solenoid Open or short in LCS circuit, defective LCS solenoid",
            "20 Electrical Load Detector circuit Open or short in ELD circuit, defective ELD circuit",
            "21 VTEC Solenoid Valve Open or short in VTEC solenoid valve circuit, defective VTEC solenoid valve",
            "22 VTEC Oil Pressure Switch Open or short in VTEC OPS circuit, defective VTEC pressure switch",
            "23 Knock sensor circuit Open or short in Knock sensor circuit, defective Knock sensor circuit",
            "24 - ?",
            "25 - ?",
            "26 - ?",
            "27 - ?",
            "28 - ?",
            "29 - ?",
            "30 A/T FI Signal A high/low input Defective AFSA line, TCM",
            "31 A/T FI Signal B high/low input Defective AFSB line, TCM",
            "32 - ?",
            "33 - ?",
            "34 - ?",
            "35 - ?",
            "36 - ?",
            "37 - ?",
            "38 - ?",
            "39 - ?",
            "40 - ?",
            "41 Primary Heated O2 sensor heater circuit Open or short in Primary O2 sensor heater circuit, defective Primary O2 sensor heater circuit",
            "42 - ?",
            "43 Fuel Supply System Defective or malfunctioning Fuel Supply System",
            "44 Fuel Supply System (Slave)",
"45 System too lean/rich Fuel supply system, Primary O2 sensor, MAP sensor, contaminated fuel, valve clearance, exhaust leakage",
"46 System Too Lean or Too Rich (Slave)",
"47 - ?",
"48 Lean Air Fuel sensor Open or short in Lean Air Fuel sensor circuit, defective Lean Air Fuel sensor",
"49 - ?",
"50 - ?",
"51 - ?",
"52 - ?",
"53 Датчик детонации (второй)",
"54 Crankshaft Speed Fluctuation sensor Open or short in CKF sensor circuit, defective CKF sensor circuit",
"55 - ?",
"56 - ?",
"57 - ?",
"58 Top Dead Center sensor #2 Open or short in TDC sensor circuit, defective TDC sensor",
"59 CYP Sensor (Cylinder)",
"60 - ?",
"61 Primary Heated O2 sensor Slow response, exhaust leak, defective Primary Heated O2 sensor",
"62 - ?",
"63 Secondary Heated O2 sensor Slow response, exhaust leak, defective Secondary Heated O2 sensor",
                                                        };

        }

        public static double FormulaInjTimeCalc(int value, bool InverseBytes)
        {
            //обработка флага переворота
            if (InverseBytes)
            {
                // Swaps the two low bytes so the word reads high byte first; for example, 0x8003
                // becomes 0x0380. The masks drop any bits above the low 16.
                value = ((value << 8) & 0xFF00) | ((value >> 8) & 0x00FF);
            }

            // The high byte is the whole part and the low byte adds a fraction in 255ths, because
            // the multiply and divide by 100 cancel. For example, 0x0380 gives (300 + 12800 /
            // 255.0) / 100 = 3 + 128/255, about 3.50.
            return ((((value >> 8) * 100.0) + (((value & 255) * 100) / 255.0)) / 100.0);
        }

        public static double FormulaIngAdv1FAngle(byte value)
        {
            // Subtracts 24 and divides by four, so each raw step is a quarter unit: 64 gives 10.0
            // and 24 gives 0.
            return (value - 24) / 4.0;
        }

        public static double FormulaO2StockAFR(byte iValue)
        {
            // iValue indexes volts, and that voltage then picks one of four curves. At 0.1 V the
            // second range gives 19.1 - (0.1 / 0.249) * 4.4 = 17.33. At 0.9 V the fourth range
            // gives 10.3 / 0.9 + 0.5 = 11.94.
            double fResult = volts[iValue];
            // One range check applies to each voltage. Example: 0.4 V gives about 14.65.
            if (fResult < 0.05)
            {
                fResult = 19.1;
            }
            else if (fResult >= 0.05 && fResult <= 0.249)
            {
                fResult = Math.Round(19.1 - (fResult / 0.249) * 4.4, 2);
            }
            else if (fResult >= 0.25 && fResult <= 0.77)
            {
                fResult = Math.Round(14.7 - (fResult / 0.7490) * 0.1, 2);
            }
            else if (fResult > 0.77 && fResult < 1.0)
            {
                fResult = Math.Round((1 / fResult * 10.3) + 0.5, 2);
            }
            // The test reads volts[iValue] again because fResult now holds a ratio rather than a
            // voltage. Any voltage of 1.0 or more ends at 10.3.
            if (volts[iValue] >= 1.0)
                return 10.3;
            else return fResult;
        }

        public static double FormulaO2StockLambda(byte value)
        {
            // Returns the table voltage for the byte unchanged.
            return volts[value];
        }

        public static double FormulaLAFSensor(byte value)
        {
            // A fourth-order polynomial in the raw byte with no constant term: 0 gives 0, and 1
            // gives 0.289 + 2.159 + 6.081 + 7.389 = 15.918.
            return 0.289 * Math.Pow(value, 4) + 2.159 * Math.Pow(value, 3) + 6.081 * Math.Pow(value, 2) + 7.389 * value;
        }
        public static double FormulaMAPInBar(byte value)
        {
            // Linear in the raw byte and rounded to a whole number: 100 gives 691.76 + 25 =
            // 716.76, which is returned as 717.
            return Math.Round(6.91764705882353 * value + 25.0, 0);
        }
        public static double FormulaBaroAPInBar(byte value)
        {
            double volt;
            double AtmP = 14.22222222;
            double AtmPS1;
            double AtmPS2;
            // The byte is first scaled to 0..5 V in 256 steps. AtmP multiplies AtmPS1 and is
            // divided out again in AtmPS2, so the result is the quadratic times 33.42. For
            // example, 128 gives 2.5 V, 84.94 from the quadratic and about 2838.6 in all.
            volt = value * 5.0 / 256.0;
            AtmPS1 = (3.6527 * volt * volt + 20.3490 * volt + 11.2360) * AtmP;
            AtmPS2 = AtmPS1 / AtmP * 33.4200;
            return AtmPS2;
        }

        public static double FormulaMAPInPSI(double buffer)
        {
            // The output is zero at an input of 1000, because 14.5038 is 1000 times 0.0145038. An
            // input of 2000 gives 14.5 and 500 gives -7.25.
            return Math.Round(0.0145038 * buffer - 14.5038, 2);
        }
        public static string FormulaMAPPSIHEX(double buffer)
        {
            // Chains several linear steps, rounds to a whole number and prints it as uppercase hex
            // with no padding. An input of 0 gives ((0 + 1000) / 364 + 0.125) / 5 * 255, about
            // 146.49, which rounds to 146 and is returned as "92".
            return (((long)Math.Round(((buffer / 14.7 * 1000.0 + 1000.0) / 364.0 + 0.125) / 5.0 * 255.0))).ToString("X");
        }
        public static double FormulaTPS(byte value)
        {
            int itemp;

            // The raw byte is measured from 25. Values above 25 return Percent[value - 25], while
            // 25 and below return the negated entry at 25 - value. So 50 reads Percent[25], and 20
            // returns minus Percent[5].
            itemp = value - 25;

            if (itemp > 0)
                return Percent[itemp];
            else
                return -Percent[-itemp];
        }

        public static double FormulaBAT(byte value)
        {
            // Each raw step adds 0.05 on top of 6.5, so 150 gives 14.0.
            return (value * 0.05 + 6.5);
        }

        public static int FormulaRPM(int Value, RPMCalcMethod method, bool InverseBytes)
        {
            int resultint;
            resultint = 0;


            // The zero check runs before both the byte swap and the divisions below; every formula
            // except Obd2a uses Value as the divisor.
            if (Value == 0)
                return 0;

            //обработка флага переворота
            if (InverseBytes)
            {
                // Uses the same low-16-bit byte swap as FormulaInjTimeCalc.
                Value = ((Value << 8) & 0xFF00) | ((Value >> 8) & 0x00FF);
            }

            // Obd1, Obd0 and the default divide a constant by the raw value, so a larger reading
            // gives fewer RPM, while Obd2a divides the value by four. For example, Obd1 with 625
            // gives 1875000 / 625 = 3000, and Obd2a with 12000 also gives 3000.
            switch (method)
            {
                case RPMCalcMethod.Obd1:
                    resultint = (int)(1875000.0 / Value);
                    break;
                case RPMCalcMethod.Obd0:
                    resultint = (int)(1848000.0 / Value);
                    break;
                case RPMCalcMethod.Obd2a:
                    resultint = (int)(Value / 4.0F);
                    break;
                default:
                    resultint = (int)(1920000.0 / Value);
                    break;
            }

            return resultint;
        }

        public static double Formula_CT_LT_Correction(byte value)
        {
            double val = 0;
            // A raw 0 is treated as 128, the midpoint, so it reports 0 rather than -100.
            if (value == 0)
                value = 128;
            // Maps 128 to 0 and scales by 1/128, so 160 gives 25 and 96 gives -25.
            val = ((value / 128.0) - 1) * 100;

            return val;
        }

        public static double FormulaDutyCycle(double RPM, double InjTimeIn_ms)
        {
            // Injection happens once every two revolutions, so the pulse rate is RPM/120 per
            // second. Example: 3000 RPM with 10 ms gives 25 * 0.01 * 100 = 25%.
            return ((RPM / 120.0F) * (InjTimeIn_ms / 1000.0F)) * 100.0F;
        }

        /// <summary>
        /// Temperature for each raw byte, read by FormulaTempInCelsius. The entries fall steadily
        /// from first to last, so a larger raw byte returns a lower temperature.
        /// </summary>
        public static double[] celsius = new double[] {
        140.13, 137.63, 135.19, 132.82, 130.5, 128.25, 126.05, 123.91, 121.82, 119.79, 117.81,
        115.88, 114, 112.17, 110.38, 108.64, 106.94, 105.28, 103.67, 102.1, 100.56, 99.07, 97.61,
        96.18, 94.79, 93.44, 92.11, 90.82, 89.56, 88.33, 87.13, 85.96, 84.81, 83.69, 82.6, 81.53, 80.48,
        79.46, 78.46, 77.48, 76.53, 75.59, 74.67, 73.77, 72.89, 72.03, 71.19, 70.36, 69.55, 68.75, 67.97,
        67.2, 66.45, 65.71, 64.99, 64.27, 63.57, 62.88, 62.2, 61.54, 60.88, 60.23, 59.6, 58.97, 58.35,
        57.74, 57.14, 56.55, 55.96, 55.39, 54.82, 54.25, 53.7, 53.15, 52.61, 52.07, 51.54, 51.01, 50.49,
        49.98, 49.47, 48.96, 48.46, 47.97, 47.48, 46.99, 46.51, 46.03, 45.55, 45.08, 44.61, 44.15, 43.69,
        43.23, 42.77, 42.32, 41.87, 41.43, 40.98, 40.54, 40.1, 39.66, 39.23, 38.8, 38.37, 37.94, 37.51,
        37.09, 36.67, 36.25, 35.83, 35.41, 35, 34.59, 34.17, 33.76, 33.35, 32.95, 32.54, 32.14, 31.73,
        31.33, 30.93, 30.53, 30.13, 29.73, 29.34, 28.94, 28.54, 28.15, 27.76, 27.36, 26.97, 26.58, 26.19,
        25.8, 25.41, 25.02, 24.63, 24.25, 23.86, 23.47, 23.08, 22.7, 22.31, 21.92, 21.54, 21.15, 20.76,
        20.38, 19.99, 19.6, 19.22, 18.83, 18.44, 18.05, 17.67, 17.28, 16.89, 16.5, 16.11, 15.71, 15.32,
        14.93, 14.53, 14.14, 13.74, 13.34, 12.94, 12.54, 12.14, 11.74, 11.34, 10.93, 10.52, 10.11, 9.7,
        9.29, 8.87, 8.46, 8.04, 7.62, 7.2, 6.77, 6.35, 5.92, 5.49, 5.05, 4.62, 4.18, 3.74, 3.29, 2.85,
        2.4, 1.94, 1.49, 1.03, 0.57, 0.11, -0.36, -0.82, -1.3, -1.77, -2.25, -2.73, -3.21, -3.7, -4.19,
        -4.68, -5.17, -5.67, -6.17, -6.68, -7.18, -7.69, -8.21, -8.72, -9.24, -9.76, -10.28, -10.81,
        -11.33, -11.86, -12.4, -12.93, -13.47, -14, -14.54, -15.09, -15.63, -16.17, -16.72, -17.26, -17.81,
        -18.36, -18.9, -19.45, -20, -20.55, -21.09, -21.64, -22.18, -22.72, -23.26, -23.8, -24.34, -24.87,
        -25.4, -25.93, -26.45, -26.97, -27.49, -27.99, -28.5, -28.99, -29.48
    };

        public static double FormulaTempInCelsius(byte value)
        {
            // A plain table lookup with the raw byte as index, with no interpolation between
            // entries.
            return (celsius[value]);
        }
    }
}
