/*
 * Sends and receives bytes over a Windows COM port, set to 9600 baud, 8 data bits, no parity, one
 * stop bit and no handshake. Write only queues data. The writer thread started by Open sends
 * queued arrays while isOpen holds, which needs the port open and Closed false. Close and Dispose
 * set Closed first so the thread leaves its loop, flushes what is still queued, and ends before
 * Join returns and the port is released. Read returns whatever is already buffered and does not
 * wait for more.
 */
using System;
using System.Threading;
using System.IO.Ports;

namespace LinkSupport
{
    public class WinSerialDevice : SerialDevice
    {
        #region Fields

        private SerialPort Port;                

        /// <summary>
        /// Starts true and is set before the writer thread is joined, so isOpen turns false and the
        /// thread's loop can end while the port itself is still open.
        /// </summary>
        private bool Closed = true;

        #endregion

        //-------------------------------------------------
        #region Constructor(s) / Destructor(s)

        public WinSerialDevice( int ComNumber )
            : base( ComNumber )
        {
            Port = new SerialPort();
            // For example, ComNumber 3 gives "COM3".
            Port.PortName               = String.Format( "COM{0}", fPortNumber );
            Port.BaudRate               = 9600;
            Port.DataBits               = 8;
            Port.Parity                 = Parity.None;              
            Port.StopBits               = StopBits.One;
            // Both timeouts are 5000 ms. A write that times out throws inside WriteThreadProc and
            // ends the thread with fError set.
            Port.ReadTimeout            = 5000;
            Port.WriteTimeout           = 5000;
            Port.ReadBufferSize         = 16384;
            Port.WriteBufferSize        = 16384;
            Port.RtsEnable              = true;
            Port.DtrEnable              = true;
            Port.Handshake              = Handshake.None;

            Port.ErrorReceived          += new SerialErrorReceivedEventHandler( Port_ErrorReceived );
        }

        #endregion

        //-------------------------------------------------
        #region Properties

        public override int BytesToRead
        {
            get
            {
                if ( Port != null && Port.IsOpen )
                {
                    if ( Port.BytesToRead > 0 )
                    {
                        return Port.BytesToRead;
                    }
                }

                return 0;
            }
        }

        public override bool isOpen
        {
            get
            {
                if ( Port != null )
                    return Port.IsOpen && !Closed;
                else
                    return false;
            }
        }

        #endregion
        //-------------------------------------------------
        #region Method(s)

        public override void Dispose()
        {
            try
            {
                // This must come before Join: while isOpen stays true the writer loop never exits,
                // and Join would not return.
                Closed = true;

                if ( WriteThread != null )
                {
                    WriteThread.Join();
                }

                if ( Port != null && Port.IsOpen )
                {
                    // Unsent and unread bytes are discarded before disposing. Any exception is
                    // swallowed so base.Dispose still runs.
                    Port.DiscardInBuffer();
                    Port.DiscardOutBuffer();
                    Port.Dispose();
                }

                Port = null;
            }
            catch ( Exception )
            {

            }

            base.Dispose();
        }

        void Port_ErrorReceived( object sender, SerialErrorReceivedEventArgs e )
        {

        }

        public override void Open()
        {
            try
            {
                // Cleared before base.Open starts the thread, so the thread's first isOpen check
                // passes. If the open fails it is set back to true and the message is rethrown as
                // a plain Exception.
                Closed = false;
                Port.Open();

                base.Open();

            }
            catch ( Exception ex )
            {
                Closed = true;
                throw new Exception( ex.Message );
            }
        }

        public override void Close()
        {
            if ( Port != null && Port.IsOpen )
            {
                try
                {
                    Closed = true;

                    // Waits for the thread to flush the queue and finish its final 100 ms sleep
                    // before Port.Close runs.
                    WriteThread.Join();
                    WriteThread = null;

                    Port.Close();
                }
                catch
                {

                }
            }

            base.Close();
        }

        public override byte[] Read()
        {
            byte[] output = new byte[ 0 ];

            if ( Port != null && Port.IsOpen )
            {
                try
                {
                    // The array is sized once from BytesToRead. Bytes that arrive after that stay
                    // buffered for the next call.
                    output = new byte[ BytesToRead ];
                    Port.Read( output, 0, output.Length );

                    return output;
                }
                catch ( Exception ex )
                {
                    throw new Exception( ex.Message );
                }
            }
            else
                return output;
        }

        public override void Write( byte[] data )
        {
            // When the port is not open the data is silently dropped. Otherwise the method returns
            // as soon as the data is queued, before it is sent.
            if ( Port != null && Port.IsOpen )
                TxQueue = data;
        }

        protected override void WriteThreadProc()
        {
            // Cleared at each thread start, so it reflects only the latest session.
            fError = "";

            try
            {
                byte[] data;

                // Each pass drains every queued array, then sleeps 10 ms before polling the queue
                // again.
                while ( isOpen )
                {
                    data = TxQueue;
                    while ( data != null && data.Length > 0 && isOpen )
                    {
                        if ( isOpen)
                        {
                            if(Port.IsOpen)
                                Port.Write( data, 0, data.Length );

                            data = TxQueue;
                        }
                    } // while

                    Thread.Sleep( 10 );
                }

                // Flush Buffer.
                data = TxQueue;
                // Arrays still queued when isOpen turned false are sent here, each with DTR
                // dropped during the write and raised again afterwards.
                while ( data != null && data.Length > 0 )
                {
                    if ( Port.IsOpen)
                    {
                        Port.DtrEnable = false;
                        Port.Write( data, 0, data.Length );
                        Port.DtrEnable = true;

                        data = TxQueue;
                    }
                    else
                        break;
                } // while

                // Because of this delay, Join in Close and Dispose returns at least 100 ms after
                // the last flushed write.
                Thread.Sleep( 100 );
            }
            catch 
            {
                // Any write failure, such as a timeout, ends the thread and stores this fixed
                // message in fError.
                fError = "СБОЙ ЗАПИСИ В ПОРТ";
            }
        }

        #endregion

    }
}
