/*
 * Collects timestamped log messages in a mutex-guarded FIFO queue for other threads to drain.
 * Writers assign LogString or ErrorString, which wrap the text in a LogItem stamped with the
 * current time and a color. Readers take items one at a time through LogItems, LogString or
 * ErrorString, or all at once with GetAllItems. Every read removes what it returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Drawing.Imaging;

namespace ThreadSafe {
    public class LogItem {
        public string LogMessage;
        public string DateStr {
            get {
                // The format's leading and trailing spaces separate the stamp from surrounding
                // text, as ToString relies on when it appends the message.
                return CreateTime.ToString(" dd-MM-yyyy HH:mm:ss ");
            }
        }
        public override string ToString() {
            return CreateTime.ToString(" dd-MM-yyyy HH:mm:ss ") + LogMessage;
        }
        public string ShortToString() {
            return CreateTime.ToString("HH:mm:ss ") + LogMessage;
        }
        public Color Color = Color.Black;
        /// <summary>
        /// Captured when the item is constructed, not when it is enqueued or read.
        /// </summary>
        public DateTime CreateTime = DateTime.Now;
        public FontStyle Style = FontStyle.Regular;
    }

    public class LogStorage {

        readonly Queue<LogItem> fLogQueue = new Queue<LogItem>();
        readonly Mutex LogMutex = new Mutex();

        public Color color = Color.Black;
        public Color ErrorColor = Color.Red;

        public LogStorage() { }

        public LogStorage(Color c) {
            color = c;
        }
        public LogStorage(Color c, Color ErrColor) {
            color = c;
            ErrorColor = ErrColor;
        }
        /// <summary>
        /// При чтении достаем первый элемент из очереди и удаляем его, а при установке кидаем новый в конец очереди.
        /// </summary>
        public LogItem LogItems {
            // Reading removes the oldest item; the result is null when the queue is empty.
            get {
                LogItem fLogItem = null;
                LogMutex.WaitOne();
                if (fLogQueue.Count > 0) fLogItem = fLogQueue.Dequeue();
                LogMutex.ReleaseMutex();
                return fLogItem;
            }
            private set {
                // Null items and empty messages are discarded. Accepted items get the storage's
                // normal color, which overwrites any color already set.
                if (value != null && !string.IsNullOrEmpty(value.LogMessage)) {
                    value.Color = color;
                    LogMutex.WaitOne();
                    fLogQueue.Enqueue(value);
                    LogMutex.ReleaseMutex();
                }
            }
        }
        /// <summary>
        /// Количество записей.
        /// </summary>
        public int LogCount {
            get {
                LogMutex.WaitOne();
                int res = 0;
                if (fLogQueue != null) res = fLogQueue.Count;
                LogMutex.ReleaseMutex();
                return res;
            }
        }
        /// <summary>
        /// Одно сообщение, автоматически добавляет дату и время.
        /// </summary>
        public string LogString {
            get {
                // Shares the one queue with ErrorString, so either getter returns the next item
                // whatever its color.
                LogItem itm = LogItems;
                if (itm != null) return itm.ToString();
                else return null;
            }
            set {
                if (!string.IsNullOrEmpty(value)) {
                    LogItems = new LogItem { LogMessage = value };
                }
            }
        }
        public string ErrorString {
            get {
                LogItem itm = LogItems;
                if (itm != null) return itm.ToString();
                else return null;
            }
            set {
                if (!string.IsNullOrEmpty(value)) {
                    LogItem itm = new LogItem { LogMessage = value };
                    LogItems = itm;
                    // This must follow the enqueue, because the LogItems setter overwrites Color
                    // with the normal color. The queued object is this same instance, so the
                    // change takes effect on it.
                    itm.Color = ErrorColor;
                }
            }
        }
        public LogItem[] GetAllItems {
           
            get {
                List<LogItem> res = new List<LogItem>();
                // Drains the queue one item at a time, taking the mutex separately for each
                // dequeue, so items added meanwhile may also be collected.
                for (LogItem itm = LogItems; itm != null; itm = LogItems) {
                    res.Add(itm);
                }
                return res.ToArray();
            }
        }
        public void Clear() {
            LogMutex.WaitOne();
            if (fLogQueue != null) {
                fLogQueue.Clear();
                fLogQueue.TrimExcess();
            }
            LogMutex.ReleaseMutex();
        }
    }
}
