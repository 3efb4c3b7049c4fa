/*
 * Wraps a serial port as a polled link that subclasses extend by overriding OnReceiveData. The
 * port-number constructor creates and opens a WinSerialDevice, and the parameterless one sets up a
 * log-file link with no device. A caller or a subclass thread calls Update repeatedly. Update
 * checks how many bytes are waiting, reads them and passes them to OnReceiveData. Failures are not
 * thrown to the caller: they are stored as text in fFatalError and read through FatalError.
 */
using System;

using System.IO;
using System.Threading;

namespace LinkSupport
{
    public class Linker
    {
        private const StreamWriter LogFile = null;
        private readonly LinkType fLinkType;
        private readonly int fPortNumber;

        protected int fErrorCount;
        protected int fLastDataTime;
        protected string fFatalError = "";
        protected string fParseError = "";

        public ReceiveEventDelegate OnReceiveEvent;

        protected SerialDevice P;

        /// <summary>
        /// No device is created, so P stays null: Connected is false and Update only records the
        /// closed-port error.
        /// </summary>
        public Linker()
	{
            fLinkType = LinkType.LogFile;
        }


        public Linker(int PortNumber)
        {
            fLinkType = LinkType.ComPort;
            fPortNumber = PortNumber;

            P = new WinSerialDevice(PortNumber);

            try
            {
                P.Open();
            }
            catch
            {
                // Dispose closes the device on a background thread, so P becomes null some time
                // after this constructor returns, not at once.
                Dispose();
                fFatalError = "ОШИБКА ОТКРЫТИЯ ПОРТА COM" + PortNumber;
            }

            // Runs whether or not Open succeeded, so LastDataTime starts at construction time.
            fLastDataTime = Environment.TickCount;
        }


        public LinkType LinkType
        {
            get { return fLinkType; }
        }


        public bool Connected
        {
            get
            {
                bool ret = false;
                try
                {
                    // Any exception from the device reads as not connected.
                    if (P != null) ret = P.isOpen;
                }
                catch { }
                return ret;
            }
        }


        public string FatalError
        {
            // A message set by this class wins; the device's own fError is appended only while
            // fFatalError is empty and P exists.
            get { return fFatalError + ((P != null && String.IsNullOrEmpty(fFatalError)) ? P.fError : ""); }
            // Assigning any value clears the message; the assigned value itself is discarded.
            set { fFatalError = ""; }
        }


        public string ParseError
        {
            get { return fParseError; }
            set { fParseError = ""; }
        }


        public int PortNumber
        {
            get { return fPortNumber; }
        }

        public int LastDataTime
        {
                get { return fLastDataTime; }
        }

        public int ErrorCount
        {
            get { return fErrorCount; }
        }

        /// <summary>
        /// Close and Dispose run on a background thread, so this returns at once. P is nulled only
        /// if both succeed, and Update or Connected may still see the old device in the meantime.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (P != null)
                {
                    Thread closeThread = new Thread(() =>
                    {
                        try
                        {
                            P.Close();
                            P.Dispose();
                            P = null;
                        }
                        catch { }

                    });
                    closeThread.IsBackground = true;
                    closeThread.Start();
                }
            }
            catch { }
        }


        /// <summary>
        /// Any write exception, including one from a null P, becomes a fatal error message instead
        /// of being thrown.
        /// </summary>
        protected void SendData(byte[] bb)
        {
            try
            {
                P.Write(bb);                
            }
            catch
            {
                fFatalError = "СБОЙ ЗАПИСИ В ПОРТ";
            }
        }


        /// <summary>
        /// Each call passes at most one Read's worth of bytes to OnReceiveData; an error ends the
        /// call and is left in fFatalError.
        /// </summary>
        public virtual void Update()
        {
            if (P == null)
            {
                fFatalError = "ОБРАЩЕНИЕ К ЗАКРЫТОМУ ПОРТУ";
                return;
            }

            if (P.isOpen)
            {
                //get Data
                int ByteCount;

                try
                {
                    ByteCount = P.BytesToRead;
                }
                catch (Exception E)
                {
                    fFatalError = "СБОЙ ЧТЕНИЯ ИЗ ПОРТА \r" + E.Message;
                    return;
                }

                if (ByteCount > 0)
                {
                    try
                    {
                        byte[] buf = P.Read();
                        try
                        {
                            // A handler exception is recorded as a processing error, separate from
                            // read errors, and LastDataTime is then not advanced.
                            OnReceiveData(buf);
                            fLastDataTime = Environment.TickCount;
                        }
                        catch (Exception e)
                        {
                            fFatalError = "СБОЙ ОБРАБОТКИ\n\"" + e + "\"";
                        }
                    }
                    catch (Exception ex)
                    {
                        fFatalError = "СБОЙ ЧТЕНИЯ ДАННЫХ ИЗ ПОРТА \r" + ex.Message;
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Empty hook for subclasses to decode incoming bytes; it runs on whichever thread calls
        /// Update.
        /// </summary>
        protected virtual void OnReceiveData(byte[] data)
        {
        }

    }

}
