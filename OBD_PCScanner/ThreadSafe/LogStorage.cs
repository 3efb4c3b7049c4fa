/*
 * Keeps a first-in, first-out log of LogItem entries behind a Mutex so that several threads can
 * add and read it. Writers go through LogString or ErrorString, which wrap the text in a LogItem
 * and colour it. Every read path (LogItems, LogString, ErrorString, GetAllItems) removes what it
 * returns, so an item is delivered only once. LogItem itself carries the message, its creation
 * time and its display colour and style.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;

namespace ThreadSafe
{
    public class LogItem
    {
        #region Fields...
        public DateTime CreateTime = DateTime.Now;
        public string LogMessage;

        public Color Color = Color.Black;
        public FontStyle Style = FontStyle.Regular;
        #endregion

        /// <summary>
        /// Day-month-year with 24-hour time, padded with a space on each side so that ToString can
        /// join it straight to the message.
        /// </summary>
        public string DateStr { get { return CreateTime.ToString(" dd-MM-yyyy HH:mm:ss "); } }

        public override string ToString()
        {
            return CreateTime.ToString(" dd-MM-yyyy HH:mm:ss ") + LogMessage;
        }
        public string ShortToString()
        {            
            return CreateTime.ToString("HH:mm:ss ") + LogMessage;
        }

    } // LogItem

    public class LogStorage
    {
        #region Fields...

        /// <summary>
        /// Guarded by LogMutex on every access; a Mutex is owned by the calling thread, so each
        /// WaitOne must be paired with ReleaseMutex on that same thread.
        /// </summary>
        private readonly Queue<LogItem> fLogQueue = new Queue<LogItem>();
        
        private readonly Mutex LogMutex = new Mutex();
        public Color color = Color.Black;
        public Color ErrorColor = Color.Red;
        #endregion

        #region AddFunctions...
        public LogStorage() { }
        public LogStorage(Color c) { color = c; }
        public LogStorage(Color c, Color ErrColor)
        {
            color = c;
            ErrorColor = ErrColor;
        }
        #endregion

        #region Interface...

        /// <summary>
        /// The getter dequeues and returns the oldest item, or null when the queue is empty; the
        /// private setter drops null items and empty messages.
        /// </summary>
        public LogItem LogItems
        {
            get
            {
                LogItem result = null;
                LogMutex.WaitOne();
                if (fLogQueue.Count > 0)                    
                    result = fLogQueue.Dequeue();
                LogMutex.ReleaseMutex();
                return result;
            }
            private set
            {
                if (value != null && !String.IsNullOrEmpty(value.LogMessage))
                {
                    // Overwrites any colour set by the caller with this storage's normal colour.
                    value.Color = color;
                    LogMutex.WaitOne();
                    fLogQueue.Enqueue(value);
                    LogMutex.ReleaseMutex();
                }
            }
        }

        public int LogCount
        {
            get
            {
                LogMutex.WaitOne();
                int result = 0;
                if(fLogQueue!=null)
                    result = fLogQueue.Count;
                LogMutex.ReleaseMutex();
                return result;
            }
        }

        /// <summary>
        /// Reading removes the oldest item and returns it formatted with its date, or returns null
        /// when empty; null or empty text is ignored on write.
        /// </summary>
        public string LogString
        {
            get
            {
                LogItem result = LogItems;
                if (result != null) return result.ToString();
                return null;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                    LogItems = new LogItem { LogMessage = value };
            }
        }

        public string ErrorString
        {
            get
            {
                // Takes whatever item is oldest, not only error entries, exactly like the
                // LogString getter.
                LogItem result = LogItems;
                if (result != null) return result.ToString();
                return null;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    LogItem result = new LogItem { LogMessage = value };
                    LogItems = result;
                    // Set after enqueuing because the LogItems setter replaces Color with the
                    // normal colour; the queue holds this same object, so the stored entry ends up
                    // in ErrorColor.
                    result.Color = ErrorColor;
                }
            }
        }

        public LogItem[] GetAllItems
        {
            get
            {
                List<LogItem> Log = new List<LogItem>();
                // Drains the queue one dequeue at a time until it returns null; the mutex is taken
                // once per item, so entries added during the drain may also be collected.
                for (LogItem temp = LogItems; temp != null; temp = LogItems )
                {                    
                    Log.Add(temp);
                }
                return Log.ToArray();
            }
        }

        public void Clear()
        {
            LogMutex.WaitOne();
            // TrimExcess after Clear releases the queue's grown buffer.
            if (fLogQueue != null) { fLogQueue.Clear(); fLogQueue.TrimExcess(); }
            LogMutex.ReleaseMutex();
        }
#endregion
    }
}
