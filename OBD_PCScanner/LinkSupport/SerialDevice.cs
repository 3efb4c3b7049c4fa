/*
 * Base serial link holding a port number, a mutex-guarded queue of byte arrays waiting to be sent,
 * and a writer thread. Open starts that thread on WriteThreadProc and Close waits for it to end,
 * so a subclass's WriteThreadProc must return once the link stops being open. At this level Write,
 * Read, BytesToRead, isOpen and WriteThreadProc do nothing or report empty, zero or false.
 */
using System.Threading;
using System.IO.Ports;
using System.Collections.Generic;

namespace LinkSupport
{
    public class SerialDevice
    {
        //-------------------------------------------------
        #region Fields

        protected int fPortNumber;
        
        public string fError = "";

        protected Thread WriteThread;
        protected Queue<byte[]> fTxQueue = new Queue<byte[]>();  
        /// <summary>
        /// Callers enqueue and the writer thread dequeues at the same time, so every access to
        /// fTxQueue goes through this mutex.
        /// </summary>
        protected Mutex WriteMutex = new Mutex();

        #endregion
        //-------------------------------------------------
        #region Constructor(s)

        public SerialDevice( int ComNumber )
        {
            fPortNumber = ComNumber;
        }

        #endregion
        //-------------------------------------------------
        #region Properties

        protected byte[] TxQueue
        {
            // Reading has a side effect: each get removes and returns the oldest array. Null means
            // the queue was empty.
            get
            {
                byte[] tmp = null;

                WriteMutex.WaitOne();

                if ( fTxQueue.Count > 0 )
                    tmp = fTxQueue.Dequeue();

                WriteMutex.ReleaseMutex();

                return tmp;
            }

            set
            {
                // Null and zero-length arrays are never stored, so a null from the getter can only
                // mean the queue is empty.
                if ( value != null && value.Length > 0 )
                {
                    WriteMutex.WaitOne();

                    fTxQueue.Enqueue( value );

                    WriteMutex.ReleaseMutex();
                }
            }
        }

        public virtual int BytesToRead
        {
            get
            {
                return 0;
            }
        }

        public virtual bool isOpen
        {
            get
            {
                return false;
            }
        }
        #endregion
        //-------------------------------------------------
        #region Method(s)

        public virtual void Write( byte[] data )
        {
            
        }

        public virtual byte[] Read()
        {
            return new byte[ 0 ];
        }

        public virtual void Open()
        {
            // A background writer does not keep the program alive when it exits with the port open.
            WriteThread = new Thread( WriteThreadProc ) { IsBackground = true };
            WriteThread.Start();
        }

        public virtual void Close()
        {
            // Join blocks until WriteThreadProc returns; the base version returns at once.
            if ( WriteThread != null )
                WriteThread.Join();

            WriteThread = null;
        }

        public virtual void Dispose()
        {
            // Unlike Close, this only drops the reference and does not wait for the thread.
            if ( WriteThread != null )
                WriteThread = null;
        }

        protected virtual void WriteThreadProc()
        {
            
        }

        #endregion
    }
}
