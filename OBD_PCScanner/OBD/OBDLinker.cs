/*
 * Drives a request/response exchange with an ECU over the serial link, with one command in flight
 * at a time. Callers queue OBDCommand objects with the Send...Req methods. UpdateThreadProc,
 * started only by the port constructor, polls the port through Update, sends the next queued
 * command when none is pending and drops one that has timed out. Received bytes reach
 * OnReceiveData, which uses Decode to build the reply frame in CurrCommand. It then skips an echo
 * of the request, checks the checksum, and parses or accepts the reply before raising OnAnswer.
 * Clearing a chain's last command updates a smoothed chain duration.
 */
using System;
using LinkSupport;
using System.Threading;

namespace OBD
{
    public class OBDLinker : Linker
    {
        /// <summary>
        /// Written on every send, receive and error; each assignment to LogString or ErrorString
        /// adds an entry.
        /// </summary>
        public ThreadSafe.LogStorage Log = new ThreadSafe.LogStorage();

        /// <summary>
        /// команды для отправки ЭБУ
        /// </summary>
        public ThreadSafe.ThreadSafeQueue<OBDCommand> CommandsQueue = new ThreadSafe.ThreadSafeQueue<OBDCommand>();
        /// <summary>
        /// Called with the command whose reply was accepted, on the update thread or on the
        /// SendLogData caller's thread, before CurrCommand is cleared.
        /// </summary>
        public OnNewOBDAnswerDelegate OnAnswer;

        private readonly Thread UpdateThread;

        /// <summary>
        /// Both stay -1 at first: the first chain end only records LastCommandChainEndTime, and the
        /// span is set from the second chain end on.
        /// </summary>
        public int LastCommandChainSpan = -1;//время последней цепочки команд
        private int LastCommandChainEndTime = -1;//время последнего ответа на последнюю команду цепочки

        private OBDCommand fCurCommand = null;
        private OBDCommand CurrCommand
        {
            get { return fCurCommand; }
            // Chain timing runs only when a pending command with LastCommandInCommandChain set is
            // replaced by null. That happens on an accepted reply, a rejected reply or a timeout
            // alike.
            set
            {
                if (fCurCommand != null && value == null)
                {
                    if (fCurCommand.LastCommandInCommandChain)
                    {
                        //установить время цепочки команд (последней при переходе к null заменяем на текущее)
                        if (LastCommandChainEndTime != -1)
                        {
                            // Measured from the previous chain end to now, so it covers the whole
                            // chain, including any wait before its first command was sent.
                            int currCmdChainTime = Math.Abs(Environment.TickCount - LastCommandChainEndTime);
                            if (LastCommandChainSpan == -1) LastCommandChainSpan = currCmdChainTime;
                            else
                            {
                                //определение длительности цепочки подстраивается под истинное время с коэффициентом 0.1
                                int sp = (currCmdChainTime - LastCommandChainSpan) / 10;
                                // Moves the span a tenth of the way toward the new time: span 200
                                // and a new time of 300 give sp 10 and a span of 210. Integer
                                // division means a difference under 10 either way leaves the span
                                // unchanged.
                                LastCommandChainSpan = LastCommandChainSpan + sp;
                            }
                        }

                        LastCommandChainEndTime = Environment.TickCount;
                    }
                }
                fCurCommand = value;
            }
        }

        /// <summary>
        /// The base constructor opens the port before the thread starts; the thread loop ends as
        /// soon as P is null or not open.
        /// </summary>
        public OBDLinker(int PortNum)
            : base(PortNum)
        {
            UpdateThread = new Thread(UpdateThreadProc);
            UpdateThread.IsBackground = true;
            UpdateThread.Start();
        }

        /// <summary>
        /// Log-file mode: there is no port and no update thread, so nothing is sent from
        /// CommandsQueue and replies arrive only through SendLogData.
        /// </summary>
        public OBDLinker() : base()
        {
        }

        #region log data
        /// <summary>
        /// эмулирует обработку ответа для режима чтения данных из лог-файла
        /// </summary>
        /// <param name="logPreambula"></param>
        /// <param name="logData"></param>
        /// <param name="logTime"></param>
        public void SendLogData(byte[] logPreambula, byte[] logData, int logTime)
        {
            // The preambula serves as the request and its third byte as the table offset, matching
            // OBDCommand.FromLine, so logPreambula needs at least three bytes.
            if (logData != null && logPreambula != null)
            {
                OBDCommand command = new OBDCommand
                {
                    SendTime = logTime,
                    SendBytes = logPreambula,
                    StartTableOffset = logPreambula[2]
                };
                // Replacing a pending command with a non-null one skips the chain timing in the
                // setter.
                CurrCommand = command;
                OnReceiveData(logData);
            }
        }
        #endregion


        /// <summary>
        /// Moves bytes from data into the current command: first the header byte, then the length
        /// byte, then bytes until ReceivedBytes reaches that length. Bytes left over stay in data
        /// for the caller to handle. A length byte under 3 cannot start a frame: the header byte is
        /// dropped and the length byte is taken as the next header, so every call consumes data.
        /// </summary>
        private void Decode(ref byte[] data)
        {
            if (data != null && data.Length > 0)
            {
                if (CurrCommand != null)
                {
                    // A fresh command, with ReceivedBytes empty, takes the first byte as its
                    // header whatever its value; no start byte is searched for.
                    if (CurrCommand.ReceivedBytes.Length == 0)
                    {
                        CurrCommand.ReceivedBytes = new byte[1];
                        CurrCommand.ReceivedBytes[0] = data[0];
                        data = OBDHelper.DecLenDataArr(data);
                    }
                    if (data.Length > 0)
                    {
                        if (CurrCommand.ReceivedBytes.Length == 1)
                        {
                            Array.Resize<byte>(ref CurrCommand.ReceivedBytes, 2);
                            CurrCommand.ReceivedBytes[1] = data[0];
                            data = OBDHelper.DecLenDataArr(data);
                            // Example: header 0x20 followed by length 0x02 leaves ReceivedBytes as
                            // {0x02} and returns. 0x02 then serves as the header, and the next
                            // byte is read as the length.
                            if (CurrCommand.ReceivedBytes[1] < 3) { CurrCommand.ReceivedBytes = new byte[] { CurrCommand.ReceivedBytes[1] }; return; }
                        }
                    }
                    if (data.Length > 0)
                    {
                        // The length counts every byte of the frame, header and checksum included.
                        // Example: length 5 gives 3 data bytes, the last of which is the checksum.
                        int len = CurrCommand.ReceivedBytes[1];
                        // Stops when the frame is full or the chunk runs out. A partial frame
                        // stays in CurrCommand and is continued with the next chunk.
                        while (CurrCommand.ReceivedBytes.Length < len && data.Length > 0)
                        {
                            Array.Resize<byte>(ref CurrCommand.ReceivedBytes, CurrCommand.ReceivedBytes.Length + 1);
                            CurrCommand.ReceivedBytes[CurrCommand.ReceivedBytes.Length - 1] = data[0];

                            Array.Resize<byte>(ref CurrCommand.ReceivedDataBytes, CurrCommand.ReceivedDataBytes.Length + 1);
                            CurrCommand.ReceivedDataBytes[CurrCommand.ReceivedDataBytes.Length - 1] = data[0];

                            data = OBDHelper.DecLenDataArr(data);
                        }
                    }
                }
            }
        }
        protected override void OnReceiveData(byte[] data)
        {
            base.OnReceiveData(data);
            if (data != null && data.Length > 0)
            {
                // Every raw chunk is logged before decoding, even when no command is pending.
                Log.LogString = "ECU-->PC (Native)" + OBDHelper.GetHexString(data);
                if (CurrCommand != null)
                {
                    //даже если команда не была закрыта - принятые данные всё равно будут декодированы по мере поступления (и время отсчёта ответа будет учтено)
                    while (data.Length > 0)
                    {
                        //декодировать
                        Decode(ref data);

                        //---------------------------
                        if (CurrCommand.ReceivedBytes != null && CurrCommand.ReceivedBytes.Length > 2)
                        {
                            // A frame is complete when its size equals its own length byte. The
                            // Length > 2 test above guarantees that index 1 exists and that a
                            // short fragment is not taken as complete.
                            if (CurrCommand.ReceivedBytes.Length == CurrCommand.ReceivedBytes[1])
                            {
                                bool isDublicateCommand = false;
                                // Requests use the same layout as replies, with the length in the
                                // second byte, so an echo of the request on the line decodes as a
                                // complete frame. It is recognised by matching every byte.
                                if (CurrCommand.ReceivedBytes.Length == CurrCommand.SendBytes.Length)
                                {
                                    //если запрос равен ответу - это эхо. Заблокировать попадание в ответный пакет.
                                    isDublicateCommand = true;
                                    for (int i = 0; i < CurrCommand.SendBytes.Length; i++)
                                    {
                                        if (CurrCommand.SendBytes[i] != CurrCommand.ReceivedBytes[i]) isDublicateCommand = false;
                                    }
                                }
                                if (isDublicateCommand)
                                {
                                    // After an echo the frame state is reset and the loop goes on,
                                    // so a reply that arrives in the same chunk right after the
                                    // echo is decoded for the same command.
                                    CurrCommand.StartTableOffset = CurrCommand.ReceivedBytes[2];
                                    CurrCommand.ReceivedBytes = new byte[0];
                                    CurrCommand.ReceivedDataBytes = new byte[0];
                                }
                                else
                                {
                                    // The answer time is stamped when the full frame has been
                                    // decoded, before the checksum is compared with the frame's
                                    // last byte.
                                    CurrCommand.ReceiveAnswerTime = Environment.TickCount;

                                    //контрольная сумма пришедших с устройства данных совпала и они были распакованы верно - обработать как команду
                                    if (OBDHelper.GetCheckSum(CurrCommand.ReceivedBytes, IgnoreLastByte: true) == CurrCommand.ReceivedBytes[CurrCommand.ReceivedBytes.Length - 1])
                                    {
                                        //удалить контрольную сумму из массива рассчитанных данных
                                        Array.Resize<byte>(ref CurrCommand.ReceivedDataBytes, CurrCommand.ReceivedDataBytes.Length - 1);

                                        //обработать команды двух видов:
                                        //1) Запросы параметров, адреса которых находятся в Table10-Table24
                                        bool r20h = (CurrCommand.SendBytes[0] == 0x20);
                                        //2) Запрос очистки кодов ошибок
                                        bool answerAccepted = false;
                                        // Only requests starting with 0x20 are parsed into values,
                                        // using the data bytes with the checksum already trimmed.
                                        if (r20h)
                                        {
                                            answerAccepted = CurrCommand.ParseAnswer(CurrCommand.ReceivedDataBytes);
                                        }
                                        else
                                        {
                                            // Any other request is accepted only if ToString
                                            // returns the clear-errors text and the reply is
                                            // exactly 0x01 0x03 0xFC. Every other non-0x20 reply,
                                            // such as those to the experimental requests, is
                                            // logged as an unpack error.
                                            if (CurrCommand.ToString() == "Clear errors command")
                                            {
                                                if (CurrCommand.ReceivedBytes.Length == 3)
                                                {
                                                    if (CurrCommand.ReceivedBytes[0] == 0x01 && CurrCommand.ReceivedBytes[1] == 0x03 && CurrCommand.ReceivedBytes[2] == 0xfc)
                                                    {
                                                        answerAccepted = true;
                                                    }
                                                }
                                            }
                                        }

                                        if (answerAccepted)
                                        {
                                            // OnAnswer runs before CurrCommand is cleared, so the
                                            // handler sees the command with its parsed AnsList.
                                            if (OnAnswer != null) OnAnswer(CurrCommand);
                                            Log.LogString = "ECU-->PC" + OBDHelper.GetHexString(CurrCommand.ReceivedBytes);
                                            Log.LogString = CurrCommand.ToString();
                                            CurrCommand = null;
                                            // The break ends processing of this chunk, so bytes
                                            // after the accepted frame are not decoded for the
                                            // next command.
                                            break;
                                        }
                                        else
                                        {
                                            Log.ErrorString = "Unpack ERR: " + CurrCommand.StartTableOffset + " =" + OBDHelper.GetHexString(CurrCommand.ReceivedBytes);
                                            CurrCommand = null;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        Log.ErrorString = "Error CRC: " + CurrCommand.StartTableOffset + " =" + OBDHelper.GetHexString(CurrCommand.ReceivedBytes);
                                        // A checksum mismatch drops the command without retrying
                                        // it; the next queued command is sent on the update
                                        // thread's next pass.
                                        CurrCommand = null;
                                        break;
                                    }

                                }
                            }
                        }//---------------------------
                    }
                }
                else
                {
                    // With no pending command the bytes are only logged, not decoded.
                    Log.color = System.Drawing.Color.Purple;
                    Log.LogString = "ECU-->PC(Unk Ans):" + OBDHelper.GetHexString(data);
                }
            }
        }



        /// <summary>
        /// Runs until the port is closed or Dispose nulls P. Update runs first in each pass, so a
        /// command cleared by a reply in this pass lets the next queued one be sent in the same
        /// pass. Otherwise the pending command is checked for timeout.
        /// </summary>
        private void UpdateThreadProc()
        {
            while (P != null && P.isOpen)
            {
                Update();

                int CurrTime = Environment.TickCount;
                if (CurrCommand == null && CommandsQueue.Count > 0)
                {
                    CurrCommand = CommandsQueue.Dequeue();
                    // SendTime is set before writing, so the timeout counts from the send. A
                    // failed write only sets the base error, and the command then runs out its
                    // timeout.
                    CurrCommand.SendTime = CurrTime;

                    SendData(CurrCommand.SendBytes);
                    Log.color = System.Drawing.Color.Red; 

                    Log.LogString = "PC-->ECU:" + OBDHelper.GetHexString(CurrCommand.SendBytes);
                    Log.color = System.Drawing.Color.Black; 
                }
                else
                {
                    if (CurrCommand != null)
                    {
                        if (CurrCommand.IsTimeout())
                        {
                            // Only 0x20 and 0x21 (clear) requests are logged on timeout; the others
                            // are dropped without a log entry.
                            if (CurrCommand.SendBytes[0] == 0x20)
                                Log.ErrorString = "Timeout: " + CurrCommand.StartTableOffset;
                            else if (CurrCommand.SendBytes[0] == 0x21)
                                Log.ErrorString = "Timeout: CLEAR ERRORS";
                            // Clearing on timeout also runs the chain timing in the setter if this
                            // was a chain's last command.
                            CurrCommand = null;
                        }
                    }
                }

                // The 10 ms pause between passes sets how finely replies and timeouts are polled.
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 0x20 (кадр запроса для получения лямбды)
        /// </summary>
        public void SendO2Req()
        {
            // The Count < 2 guard keeps repeated polling calls from piling up requests while
            // earlier ones are still queued.
            if (CommandsQueue.Count < 2)
            {
                OBDCommand newCmd = new OBDCommand
                {
                    StartTableOffset = (byte)ValuesOffset.O2,
                    SendBytes = OBDHelper.GetSendBytesFor20H((byte)ValuesOffset.O2, 1)
                };
                CommandsQueue.Enqueue(newCmd);
            }
        }


        /// <summary>
        /// запрос кода версии ЭБУ (10 байт)
        /// </summary>
        public void SendIdECUReq()
        {
            // Queued without a size guard, so each call adds another request.
            OBDCommand newCmd = new OBDCommand
            {
                StartTableOffset = (byte)ValuesOffset.ECUID,
                SendBytes = OBDHelper.GetSendBytesFor20H((byte)ValuesOffset.ECUID, 10)
            };
            CommandsQueue.Enqueue(newCmd);
        }

        /// <summary>
        /// Запрос полной информации со всех датчиков: 0x20 0x30 0x10 0x10 0xXX 0x51 0xXX 0x20 0x30 0x10 0x20 0xXX 0x51 0xXX 0x20 0x30 0x10 0x30 0xXX 0x51 0xXX
        /// </summary>
        public void SendAllSensorsReq()
        {
            // Reads offsets 0, 16 and 32, each with 16 as the second argument. Only the third
            // marks the chain end, so LastCommandChainSpan times the whole set.
            if (CommandsQueue.Count < 2)
            {
                OBDCommand newCmd = new OBDCommand
                {
                    StartTableOffset = 0,
                    SendBytes = OBDHelper.GetSendBytesFor20H(0, 16)
                };
                CommandsQueue.Enqueue(newCmd);

                newCmd = new OBDCommand
                {
                    StartTableOffset = 16,
                    SendBytes = OBDHelper.GetSendBytesFor20H(16, 16)
                };
                CommandsQueue.Enqueue(newCmd);

                newCmd = new OBDCommand
                {
                    StartTableOffset = 32,
                    SendBytes = OBDHelper.GetSendBytesFor20H(32, 16),
                    LastCommandInCommandChain = true
                };
                CommandsQueue.Enqueue(newCmd);
            }
        }

        /// <summary>
        /// Запрос быстрого ответа с нужными для цифровой панели с тахометром: OBD.OBDHelper.GetSendBytesFor20H(97, 16)
        /// </summary>
        public void SendFastSensorsReq()
        {
            if (CommandsQueue.Count < 2)
            {
                // A single command that is also its own chain end, so the chain span becomes the
                // repeat time of this one request.
                OBDCommand newCmd = new OBDCommand
                {
                    StartTableOffset = 97,
                    SendBytes = OBDHelper.GetSendBytesFor20H(97, 16),
                    LastCommandInCommandChain = true
                };

                CommandsQueue.Enqueue(newCmd);
            }
        }
        /// <summary>
        /// Each list entry must be two bytes: the table offset, then the second argument for
        /// GetSendBytesFor20H. Other entries are skipped. The guard is checked once, so one call
        /// may add many commands.
        /// </summary>
        public void SendCustomReq(ThreadSafe.ThreadSafeList<byte[]> customCodes)
        {
            if (customCodes == null)
                return;

            if (CommandsQueue.Count < 2)
            {
                OBDCommand lastComand = null;
                for (int i = 0; i < customCodes.Count; i++)
                {
                    if (customCodes[i] != null && customCodes[i].Length == 2)
                    {
                        OBDCommand newCmd = new OBDCommand
                        {
                            StartTableOffset = customCodes[i][0],
                            SendBytes = OBDHelper.GetSendBytesFor20H(customCodes[i][0], customCodes[i][1])
                        };
                        lastComand = newCmd;
                        CommandsQueue.Enqueue(newCmd);
                    }
                }

                // Only the last valid entry closes the chain; if no entry was valid, nothing is
                // queued.
                if (lastComand != null) lastComand.LastCommandInCommandChain = true;
            }
        }
        /// <summary>
        /// Запрос кода ошибок: 0x20 0x10 0x10 0x40 0x10 0x50 0x21 0x10 0x10 0x50 0x20 0xea 0x14 0
        /// </summary>
        public void SendErrorCodesReq()
        {
            // Clearing the queue makes these the next commands sent, but a command already in
            // flight is left to finish.
            CommandsQueue.Clear();

            OBDCommand newCmd = new OBDCommand
            {
                StartTableOffset = (byte)ValuesOffset.Errors1,
                SendBytes = OBDHelper.GetSendBytesFor20H((byte)ValuesOffset.Errors1, 16)
            };
            CommandsQueue.Enqueue(newCmd);


            newCmd = new OBDCommand
            {
                StartTableOffset = (byte)ValuesOffset.Errors2,
                SendBytes = OBDHelper.GetSendBytesFor20H((byte)ValuesOffset.Errors2, 16),
                LastCommandInCommandChain = true
            };
            CommandsQueue.Enqueue(newCmd);
        }
        /// <summary>
        /// Runs only on an empty queue. The same OBDCommand instance is queued three times per
        /// request, so all three sends share one object with its received state.
        /// </summary>
        public void SendExperimentalReq()
        {
            if (CommandsQueue.Count == 0)
            {
                // As in every hand-built request here, the second byte equals the array's own
                // length, the framing Decode reads, so an echo of it is recognised.
                OBDCommand newCmd = new OBDCommand
                {
                    StartTableOffset = 3,
                    TimeOut = 5000,
                    SendBytes = new byte[] { 0x23, 0x03, 0xDA }
                };
                CommandsQueue.Enqueue(newCmd);
                CommandsQueue.Enqueue(newCmd);
                CommandsQueue.Enqueue(newCmd);

                newCmd = new OBDCommand
                {
                    StartTableOffset = 3,
                    TimeOut = 5000,
                    SendBytes = new byte[] { 0x2E, 0x04, 0xF1, 0xDD }
                };
                CommandsQueue.Enqueue(newCmd);
                CommandsQueue.Enqueue(newCmd);
                CommandsQueue.Enqueue(newCmd);

                newCmd = new OBDCommand
                {
                    StartTableOffset = 3,
                    TimeOut = 5000,
                    SendBytes = new byte[] { 0x25, 0x04, 0xE2, 0xF5 }
                };
                CommandsQueue.Enqueue(newCmd);
                CommandsQueue.Enqueue(newCmd);
                CommandsQueue.Enqueue(newCmd);
            }
        }
        /// <summary>
        /// Three distinct requests with a 5000 ms timeout, queued only on an empty queue. Their
        /// replies are neither 0x20 answers nor the clear reply, so they end as unpack errors.
        /// </summary>
        public void SendExperimentalReq2()
        {
            if (CommandsQueue.Count == 0)
            {
                OBDCommand newCmd = new OBDCommand
                {
                    StartTableOffset = 3,
                    TimeOut = 5000,
                    SendBytes = new byte[] { 0x40, 0x05, 0x78, 0x05, 0x3E }
                };
                CommandsQueue.Enqueue(newCmd);

                newCmd = new OBDCommand
                {
                    StartTableOffset = 3,
                    TimeOut = 5000,
                    SendBytes = new byte[] { 0x60, 0x05, 0x70, 0x0C, 0x1F }
                };
                CommandsQueue.Enqueue(newCmd);

                newCmd = new OBDCommand
                {
                    StartTableOffset = 3,
                    TimeOut = 5000,
                    SendBytes = new byte[] { 0xA0, 0x05, 0x70, 0x05, 0xE6 }
                };
                CommandsQueue.Enqueue(newCmd);
            }
        }

        /// <summary>
        /// Отправить запрос на удаление ошибок и стереть ошибки ЭБУ: 0x21 B0=0x04, B1=0x03, B2=0x03,B3=0xD8 + 0x21 (Clear ECU Errors) 0x10 0x40 0x10 0x50 0x21 0x10 0x10 0x50 0x20 0xea 0x14 0
        /// </summary>
        public void SendClearECURequest()
        {
            // Drops pending work, then queues the clear request followed by both error reads, so
            // the error flags are read back right after the clear; the final read ends the chain.
            CommandsQueue.Clear();

            // These four bytes are exactly what OBDCommand.ToString labels as the clear errors
            // command, which is how its reply gets accepted.
            OBDCommand newCmd = new OBDCommand
            {
                StartTableOffset = 0x03,
                TimeOut = 5000,
                SendBytes = new byte[] { 0x21, 0x04, 0x03, 0xD8 }
            };
            CommandsQueue.Enqueue(newCmd);

            newCmd = new OBDCommand
            {
                StartTableOffset = (byte)ValuesOffset.Errors1,
                SendBytes = OBDHelper.GetSendBytesFor20H((byte)ValuesOffset.Errors1, 16)
            };
            CommandsQueue.Enqueue(newCmd);

            newCmd = new OBDCommand
            {
                StartTableOffset = (byte)ValuesOffset.Errors2,
                SendBytes = OBDHelper.GetSendBytesFor20H((byte)ValuesOffset.Errors2, 16),
                LastCommandInCommandChain = true
            };
            CommandsQueue.Enqueue(newCmd);
        }
    }
}
