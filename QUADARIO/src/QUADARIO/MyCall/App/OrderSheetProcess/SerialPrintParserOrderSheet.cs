/*
 * Turns printer bytes arriving on a serial port into whole pages and hands each page, with the
 * parser's id and name, to onReceivedOrderSheet subscribers. SerialPrintParserOrderSheet reads
 * from a System.IO.Ports.SerialPort, and SerialPrintParserOrderSheetGeneral keeps that behaviour
 * unchanged. SerialPrintParserOrderSheetFabulaTechVSP swaps in an FTVSPCPort by overriding
 * initialize, open, close and doDispose. Both read handlers run the same loop: bytes pile up in
 * the inherited mReceivedPage, and the control bytes ESC, FS, GS and DLE go to the inherited
 * pageCut, where a positive result closes the page. A control byte that ends a read chunk is
 * carried into the next read through isContinueByte and mContinueByte.
 */
using FabulaTech.VSPC;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.Printer;
using TR.CydeNia.App.Printer;

namespace QUADARIO.MyCall.App.OrderSheetProcess
{
    public class SerialPrintParserOrderSheet : SerialPrintParser2
    {
        /// <summary>
        /// Receives the id and name given to the constructor plus a copy of the page's bytes, so
        /// one handler shared by several parsers can tell which one a page came from.
        /// </summary>
        public delegate void ReceivedOrderSheetEventHandler(string id, string name, byte[] receivedPage);
        public event ReceivedOrderSheetEventHandler onReceivedOrderSheet;

        protected string _id { get; private set; }
        protected string _name { get; private set; }

        /// <summary>
        /// Stays null in SerialPrintParserOrderSheetFabulaTechVSP, whose initialize overrides never
        /// create it. That class's open, close and doDispose overrides do not touch it.
        /// </summary>
        private SerialPort mSerialPort;

        /// <summary>
        /// The base constructor runs first, then _id and _name are set, then the virtual initialize
        /// is called. An override in a subclass therefore runs here, before that subclass's
        /// constructor body. The shorter constructors follow the same order, passing fewer port
        /// settings through the matching base and initialize overloads.
        /// </summary>
        public SerialPrintParserOrderSheet(string id, string name, string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(portName, baudRate, parity, dataBits, stopBits)
        {
            _id = id;
            _name = name;

            initialize(portName, baudRate, parity, dataBits, stopBits, receivedOrderSheetEventHandler);
        }

        public SerialPrintParserOrderSheet(string id, string name, string portName, int baudRate, Parity parity, int dataBits, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(portName, baudRate, parity, dataBits)
        {
            _id = id;
            _name = name;

            initialize(portName, baudRate, parity, dataBits, receivedOrderSheetEventHandler);
        }

        public SerialPrintParserOrderSheet(string id, string name, string portName, int baudRate, Parity parity, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(portName, baudRate, parity)
        {
            _id = id;
            _name = name;

            initialize(portName, baudRate, parity, receivedOrderSheetEventHandler);
        }

        public SerialPrintParserOrderSheet(string id, string name, string portName, int baudRate, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(portName, baudRate)
        {
            _id = id;
            _name = name;

            initialize(portName, baudRate, receivedOrderSheetEventHandler);
        }

        public SerialPrintParserOrderSheet(string id, string name, string portName, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(portName)
        {
            _id = id;
            _name = name;

            initialize(portName, receivedOrderSheetEventHandler);
        }

        /// <summary>
        /// Creates the port with all five settings, sizes its read buffer to the inherited
        /// mSerialPortReadBufferSize and wires DataReceived to DataReceivedByList. The port is not
        /// opened here; open must be called before data flows. A non-null handler is added to
        /// onReceivedOrderSheet, and null leaves the event empty.
        /// </summary>
        protected virtual void initialize(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null)
        {
            mSerialPort = new SerialPort(portName, baudRate, parity, dataBits, stopBits);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedOrderSheetEventHandler != null)
                {
                    onReceivedOrderSheet += receivedOrderSheetEventHandler;
                }
            }
        }

        /// <summary>
        /// Same as the five-setting overload, except that stop bits are left to the SerialPort
        /// constructor's default.
        /// </summary>
        protected virtual void initialize(string portName, int baudRate, Parity parity, int dataBits, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null)
        {
            mSerialPort = new SerialPort(portName, baudRate, parity, dataBits);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedOrderSheetEventHandler != null)
                {
                    onReceivedOrderSheet += receivedOrderSheetEventHandler;
                }
            }
        }

        /// <summary>
        /// Same as the five-setting overload, except that data bits and stop bits are left to
        /// SerialPort defaults.
        /// </summary>
        protected virtual void initialize(string portName, int baudRate, Parity parity, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null)
        {
            mSerialPort = new SerialPort(portName, baudRate, parity);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedOrderSheetEventHandler != null)
                {
                    onReceivedOrderSheet += receivedOrderSheetEventHandler;
                }
            }
        }

        /// <summary>
        /// Same as the five-setting overload, except that parity, data bits and stop bits are left
        /// to SerialPort defaults.
        /// </summary>
        protected virtual void initialize(string portName, int baudRate, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null)
        {
            mSerialPort = new SerialPort(portName, baudRate);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedOrderSheetEventHandler != null)
                {
                    onReceivedOrderSheet += receivedOrderSheetEventHandler;
                }
            }
        }

        /// <summary>
        /// Same as the five-setting overload, except that only the port name is given and
        /// everything else is a SerialPort default.
        /// </summary>
        protected virtual void initialize(string portName, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null)
        {
            mSerialPort = new SerialPort(portName);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedOrderSheetEventHandler != null)
                {
                    onReceivedOrderSheet += receivedOrderSheetEventHandler;
                }
            }
        }

        /// <summary>
        /// Does nothing when no handler is subscribed. Otherwise every subscriber runs
        /// synchronously on the reading thread, before the page buffer is reset.
        /// </summary>
        protected void callReceivedOrderSheet(byte[] receivedPage)
        {
            if (onReceivedOrderSheet != null)
            {
                onReceivedOrderSheet(_id, _name, receivedPage);
            }
        }

        /// <summary>
        /// Returns 1 if the port was already open, 0 after opening it, and -99 after logging the
        /// message when Open or IsOpen throws.
        /// </summary>
        public override int open()
        {
            try
            {
                if (mSerialPort.IsOpen)
                {
                    return 1;
                }

                mSerialPort.Open();

                return 0;
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);

                return -99;
            }
        }

        /// <summary>
        /// Closing a port that is already closed skips Close and still returns 0. A return of -99
        /// means an exception was logged.
        /// </summary>
        public override int close()
        {
            try
            {
                if (mSerialPort.IsOpen)
                {
                    mSerialPort.Close();
                }

                return 0;
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);

                return -99;
            }
        }

        /// <summary>
        /// Closes before disposing, so the port is released even if the caller never called close.
        /// </summary>
        protected override void doDispose()
        {
            close();

            if (mSerialPort != null)
            {
                mSerialPort.Dispose();
            }
        }

        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread, so onReceivedOrderSheet handlers
        /// run there too, and any UI access from them needs marshalling. Each call reads at most
        /// one buffer's worth of bytes. Bytes that have not completed a page stay in mReceivedPage
        /// for the next call.
        /// </summary>
        public void DataReceivedByList(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                int serialPortReadBufferSize = mSerialPort.ReadBufferSize;

                int nIndex = 0;
                byte[] bReadData = new byte[serialPortReadBufferSize];

                // A control byte held from the previous call goes in front of this chunk, and the
                // array grows by one so a full buffer can still be read after it. For example,
                // with ReadBufferSize 4096 the array becomes 4097 and Read fills indexes 1 to
                // 4096.
                if (isContinueByte)
                {
                    serialPortReadBufferSize++;
                    Array.Resize(ref bReadData, serialPortReadBufferSize);
                    bReadData[0] = mContinueByte;
                    nIndex = 1;
                    isContinueByte = false;
                    mContinueByte = 0;
                }

                int len = mSerialPort.Read(bReadData, nIndex, serialPortReadBufferSize - nIndex);
                // len counts the held byte too, so the loop below sees that byte at index 0.
                len = len + nIndex;

                try
                {
                    if (len > 0)
                    {
                        for (int i = 0; i < len; i++)
                        {
                            byte bByte = bReadData[i];
                            // Only these four bytes are checked for a page cut; every other byte
                            // is appended as it is.
                            if (bByte == ESC || bByte == FS || bByte == GS || bByte == DLE)
                            {
                                // pageCut needs at least one byte after the control byte in this
                                // chunk to inspect. When the control byte is last, the else branch
                                // holds it without appending it, and the next call prepends it.
                                if (i + 1 < len)
                                {
                                    mReceivedPage.Add(bByte); // escape byte is not expected to be cutting byte

                                    // A positive result is taken as the length of the cut sequence
                                    // starting at i. With 3 at i = 10, bytes 11 and 12 are
                                    // appended, i ends at 12, and the loop resumes at 13.
                                    int retPageCut = pageCut(bReadData, i);
                                    if (retPageCut > 0)
                                    {
                                        for (int j = 1; j < retPageCut; j++)
                                        {
                                            mReceivedPage.Add(bReadData[++i]);
                                        }

                                        // ToArray copies, so the array handed out is unaffected
                                        // when mReceivedPage is replaced below.
                                        byte[] receivedPage = mReceivedPage.ToArray();

                                        callReceivedOrderSheet(receivedPage);

                                        // The cut sequence stays as the last bytes of the finished
                                        // page, and the next page starts empty.
                                        mReceivedPage = new List<byte>();
                                    }
                                }
                                else
                                {
                                    isContinueByte = true;
                                    mContinueByte = bByte;
                                }

                                // Reached whether or not a cut was found. A control byte with no
                                // cut has already been appended above, so it is not added twice.
                                continue;
                            }

                            mReceivedPage.Add(bByte);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Both catches only log. A failed chunk drops out quietly, and bytes already
                    // appended stay in mReceivedPage for the next call.
                    Log.Error(ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }
    }

    /// <summary>
    /// Adds nothing of its own: each constructor forwards to the matching
    /// SerialPrintParserOrderSheet constructor, so it reads a SerialPort through
    /// DataReceivedByList.
    /// </summary>
    public class SerialPrintParserOrderSheetGeneral : SerialPrintParserOrderSheet
    {
        public SerialPrintParserOrderSheetGeneral(string id, string name, string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(id, name, portName, baudRate, parity, dataBits, stopBits, receivedOrderSheetEventHandler) 
        {
        }

        public SerialPrintParserOrderSheetGeneral(string id, string name, string portName, int baudRate, Parity parity, int dataBits, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(id, name, portName, baudRate, parity, dataBits, receivedOrderSheetEventHandler) 
        {
        }

        public SerialPrintParserOrderSheetGeneral(string id, string name, string portName, int baudRate, Parity parity, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(id, name, portName, baudRate, parity, receivedOrderSheetEventHandler) 
        {
        }

        public SerialPrintParserOrderSheetGeneral(string id, string name, string portName, int baudRate, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(id, name, portName, baudRate, receivedOrderSheetEventHandler) 
        {
        }

        public SerialPrintParserOrderSheetGeneral(string id, string name, string portName, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(id, name, portName, receivedOrderSheetEventHandler) 
        {
        }
    }

    /// <summary>
    /// Reads from an FTVSPCPort instead of a SerialPort. The initialize overrides, which the base
    /// constructors call, build that port and hook OnRxChar, and open and close attach and detach
    /// it.
    /// </summary>
    public class SerialPrintParserOrderSheetFabulaTechVSP : SerialPrintParserOrderSheet
    {
        /// <summary>
        /// Created by whichever initialize overload the chosen constructor calls.
        /// ftvspcCPort_OnRxChar returns early while it is null.
        /// </summary>
        private FTVSPCPort _ftvspcCPort;

        public SerialPrintParserOrderSheetFabulaTechVSP(string id, string name, string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(id, name, portName, baudRate, parity, dataBits, stopBits, receivedOrderSheetEventHandler)
        {
        }

        public SerialPrintParserOrderSheetFabulaTechVSP(string id, string name, string portName, int baudRate, Parity parity, int dataBits, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(id, name, portName, baudRate, parity, dataBits, receivedOrderSheetEventHandler)
        {
        }

        public SerialPrintParserOrderSheetFabulaTechVSP(string id, string name, string portName, int baudRate, Parity parity, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(id, name, portName, baudRate, parity, receivedOrderSheetEventHandler)
        {
        }

        public SerialPrintParserOrderSheetFabulaTechVSP(string id, string name, string portName, int baudRate, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(id, name, portName, baudRate, receivedOrderSheetEventHandler)
        {
        }

        public SerialPrintParserOrderSheetFabulaTechVSP(string id, string name, string portName, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null) : base(id, name, portName, receivedOrderSheetEventHandler)
        {
        }

        /// <summary>
        /// The baud rate, parity, data bits and stop bits arguments are ignored; only portName and
        /// the handler are used. PortName is first cleared and then set again after the OnRxChar
        /// hook. Permanent comes from the VIRTUAL_SERIAL_PORT_PERMANENT application setting.
        /// </summary>
        protected override void initialize(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null)
        {
            _ftvspcCPort = new FTVSPCPort();
            _ftvspcCPort.BitrateEmulation = false;
            _ftvspcCPort.Break = false;
            _ftvspcCPort.Cts = false;
            _ftvspcCPort.Dcd = false;
            _ftvspcCPort.Dsr = false;
            _ftvspcCPort.Framing = false;
            _ftvspcCPort.Overrun = false;
            _ftvspcCPort.Parity = false;
            _ftvspcCPort.PortName = "";
            _ftvspcCPort.QueryOpen = false;
            _ftvspcCPort.Ring = false;
            _ftvspcCPort.OnRxChar += new FTVSPCPort._ONRXCHAR(ftvspcCPort_OnRxChar);

            _ftvspcCPort.PortName = portName;
            _ftvspcCPort.Permanent = Properties.Settings.Default.VIRTUAL_SERIAL_PORT_PERMANENT;

            if (receivedOrderSheetEventHandler != null)
            {
                onReceivedOrderSheet += receivedOrderSheetEventHandler;
            }
        }

        /// <summary>
        /// Identical to the five-setting override, and the extra serial settings are ignored here
        /// too.
        /// </summary>
        protected override void initialize(string portName, int baudRate, Parity parity, int dataBits, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null)
        {
            _ftvspcCPort = new FTVSPCPort();
            _ftvspcCPort.BitrateEmulation = false;
            _ftvspcCPort.Break = false;
            _ftvspcCPort.Cts = false;
            _ftvspcCPort.Dcd = false;
            _ftvspcCPort.Dsr = false;
            _ftvspcCPort.Framing = false;
            _ftvspcCPort.Overrun = false;
            _ftvspcCPort.Parity = false;
            _ftvspcCPort.PortName = "";
            _ftvspcCPort.QueryOpen = false;
            _ftvspcCPort.Ring = false;
            _ftvspcCPort.OnRxChar += new FTVSPCPort._ONRXCHAR(ftvspcCPort_OnRxChar);

            _ftvspcCPort.PortName = portName;
            _ftvspcCPort.Permanent = Properties.Settings.Default.VIRTUAL_SERIAL_PORT_PERMANENT;

            if (receivedOrderSheetEventHandler != null)
            {
                onReceivedOrderSheet += receivedOrderSheetEventHandler;
            }
        }

        /// <summary>
        /// Identical to the five-setting override, and baud rate and parity are ignored.
        /// </summary>
        protected override void initialize(string portName, int baudRate, Parity parity, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null)
        {
            _ftvspcCPort = new FTVSPCPort();
            _ftvspcCPort.BitrateEmulation = false;
            _ftvspcCPort.Break = false;
            _ftvspcCPort.Cts = false;
            _ftvspcCPort.Dcd = false;
            _ftvspcCPort.Dsr = false;
            _ftvspcCPort.Framing = false;
            _ftvspcCPort.Overrun = false;
            _ftvspcCPort.Parity = false;
            _ftvspcCPort.PortName = "";
            _ftvspcCPort.QueryOpen = false;
            _ftvspcCPort.Ring = false;
            _ftvspcCPort.OnRxChar += new FTVSPCPort._ONRXCHAR(ftvspcCPort_OnRxChar);

            _ftvspcCPort.PortName = portName;
            _ftvspcCPort.Permanent = Properties.Settings.Default.VIRTUAL_SERIAL_PORT_PERMANENT;

            if (receivedOrderSheetEventHandler != null)
            {
                onReceivedOrderSheet += receivedOrderSheetEventHandler;
            }
        }

        /// <summary>
        /// Identical to the five-setting override, and the baud rate is ignored.
        /// </summary>
        protected override void initialize(string portName, int baudRate, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null)
        {
            _ftvspcCPort = new FTVSPCPort();
            _ftvspcCPort.BitrateEmulation = false;
            _ftvspcCPort.Break = false;
            _ftvspcCPort.Cts = false;
            _ftvspcCPort.Dcd = false;
            _ftvspcCPort.Dsr = false;
            _ftvspcCPort.Framing = false;
            _ftvspcCPort.Overrun = false;
            _ftvspcCPort.Parity = false;
            _ftvspcCPort.PortName = "";
            _ftvspcCPort.QueryOpen = false;
            _ftvspcCPort.Ring = false;
            _ftvspcCPort.OnRxChar += new FTVSPCPort._ONRXCHAR(ftvspcCPort_OnRxChar);

            _ftvspcCPort.PortName = portName;
            _ftvspcCPort.Permanent = Properties.Settings.Default.VIRTUAL_SERIAL_PORT_PERMANENT;

            if (receivedOrderSheetEventHandler != null)
            {
                onReceivedOrderSheet += receivedOrderSheetEventHandler;
            }
        }

        /// <summary>
        /// Identical to the five-setting override, and takes only the port name and handler.
        /// </summary>
        protected override void initialize(string portName, ReceivedOrderSheetEventHandler receivedOrderSheetEventHandler = null)
        {
            _ftvspcCPort = new FTVSPCPort();
            _ftvspcCPort.BitrateEmulation = false;
            _ftvspcCPort.Break = false;
            _ftvspcCPort.Cts = false;
            _ftvspcCPort.Dcd = false;
            _ftvspcCPort.Dsr = false;
            _ftvspcCPort.Framing = false;
            _ftvspcCPort.Overrun = false;
            _ftvspcCPort.Parity = false;
            _ftvspcCPort.PortName = "";
            _ftvspcCPort.QueryOpen = false;
            _ftvspcCPort.Ring = false;
            _ftvspcCPort.OnRxChar += new FTVSPCPort._ONRXCHAR(ftvspcCPort_OnRxChar);

            _ftvspcCPort.PortName = portName;
            _ftvspcCPort.Permanent = Properties.Settings.Default.VIRTUAL_SERIAL_PORT_PERMANENT;

            if (receivedOrderSheetEventHandler != null)
            {
                onReceivedOrderSheet += receivedOrderSheetEventHandler;
            }
        }

        /// <summary>
        /// Unlike the base version, there is no already-open result. It returns 0 once Attach
        /// succeeds, or -99 after logging an exception.
        /// </summary>
        public override int open()
        {
            try
            {
                _ftvspcCPort.Attach();
                return 0;
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);

                return -99;
            }
        }

        /// <summary>
        /// Returns 0 after Detach, or -99 after logging an exception.
        /// </summary>
        public override int close()
        {
            try
            {
                _ftvspcCPort.Detach();
                return 0;
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);

                return -99;
            }
        }

        /// <summary>
        /// Only detaches; the FTVSPCPort instance itself is not disposed here.
        /// </summary>
        protected override void doDispose()
        {
            close();
        }

        /// <summary>
        /// Runs the same page-splitting loop as DataReceivedByList. The chunk size comes from the
        /// port's InQueueBytes rather than from a read call, and exceptions are logged by message
        /// only.
        /// </summary>
        private void ftvspcCPort_OnRxChar()
        {
            if (_ftvspcCPort == null)
            {
                return;
            }

            try
            {
                // The array is sized from the inherited setting, not from the queue. A held byte
                // takes index 0, as in DataReceivedByList.
                int serialPortReadBufferSize = mSerialPortReadBufferSize;

                int nIndex = 0;
                byte[] bReadData = new byte[serialPortReadBufferSize];

                if (isContinueByte)
                {
                    serialPortReadBufferSize++;
                    Array.Resize(ref bReadData, serialPortReadBufferSize);
                    bReadData[0] = mContinueByte;
                    nIndex = 1;
                    isContinueByte = false;
                    mContinueByte = 0;
                }

                // The number of queued bytes is read once and used both as the read length and as
                // the data length. ReadArray fills from index 0, so the queue is read apart and
                // copied after the held byte.
                uint uiReadBufferSize = _ftvspcCPort.InQueueBytes;
                byte[] bQueueData = new byte[uiReadBufferSize];
                _ftvspcCPort.ReadArray(ref bQueueData, uiReadBufferSize);
                Array.Copy(bQueueData, 0, bReadData, nIndex, uiReadBufferSize);

                // Counts the held byte, so 20 queued bytes after a held ESC give len 21.
                int len = Convert.ToInt32(uiReadBufferSize) + nIndex;

                try
                {
                    if (len > 0)
                    {
                        for (int i = 0; i < len; i++)
                        {
                            byte bByte = bReadData[i];
                            // Any change to the page-cut handling must be made in both loops,
                            // since this is a separate copy of the one in DataReceivedByList.
                            if (bByte == ESC || bByte == FS || bByte == GS || bByte == DLE)
                            {
                                if (i + 1 < len)
                                {
                                    mReceivedPage.Add(bByte); // escape byte is not expected to be cutting byte

                                    int retPageCut = pageCut(bReadData, i);
                                    if (retPageCut > 0)
                                    {
                                        for (int j = 1; j < retPageCut; j++)
                                        {
                                            mReceivedPage.Add(bReadData[++i]);
                                        }

                                        byte[] receivedPage = mReceivedPage.ToArray();

                                        callReceivedOrderSheet(receivedPage);

                                        mReceivedPage = new List<byte>();
                                    }
                                }
                                else
                                {
                                    // The held control byte is not appended now; the next OnRxChar
                                    // call puts it at index 0.
                                    isContinueByte = true;
                                    mContinueByte = bByte;
                                }

                                continue;
                            }

                            mReceivedPage.Add(bByte);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex.Message);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
            }
        }
    }
}
