/*
 * Keeps a newest-first log of display events, each holding text columns plus a color and font
 * style. Both AddRecord overloads build an event, insert it at index 0, then drop the oldest entry
 * once Count exceeds MaxEventsCount.
 */
using System.Drawing;
using ThreadSafe;

namespace OBD
{
    public class LogEventList
    {
        public int MaxEventsCount = 10000;
        public ThreadSafeList<LogEvent> list = new ThreadSafeList<LogEvent>();


        public class LogEvent
        {
            public string[] LogStrings;
            public Color LogColor = Color.Navy;
            public FontStyle Style = FontStyle.Regular;
        }

        public int Count
        { get { return list.Count; } }

        public LogEvent this[int index]
        {
            get
            {
                // Out-of-range indexes return null instead of throwing.
                if (index >= 0 && index < Count) return list[index];
                else return null;
            }
        }

        public void AddRecord(LogItem li)
        {
            LogEvent newevent = new LogEvent
            {
                LogColor = li.Color,
                Style = li.Style,
                LogStrings = new string[2]
            };
            // Null date or message becomes an empty string, so both columns are never null.
            newevent.LogStrings[0] = li.DateStr ?? "";
            newevent.LogStrings[1] = li.LogMessage ?? "";

            list.Insert(0, newevent);
            // One removal per insert, e.g. 10001 entries trims the oldest back to 10000.
            if (list.Count > MaxEventsCount) list.RemoveAt(list.Count - 1);
        }

        public void AddRecord(string[] strs, Color c, FontStyle fs)
        {
            // A null or empty array adds nothing.
            if ((strs != null) && (strs.Length > 0))
            {
                LogEvent newevent = new LogEvent { LogColor = c, Style = fs, LogStrings = new string[strs.Length] };

                for (int i = 0; i < strs.Length; i++)
                {
                    newevent.LogStrings[i] = strs[i] ?? "";
                }
                list.Insert(0, newevent);
                if (list.Count > MaxEventsCount) list.RemoveAt(list.Count - 1);

            }
        }



    }
}
