/*
 * Splits print data that arrives on a System.IO.Ports SerialPort into pages, using the same
 * held-byte and cut rules as the FabulaTech parser. The base constructor calls one initialize
 * overload, which builds the port from the given settings, sets its read buffer to the shared size
 * and subscribes DataReceivedByList. open and close open and close that port, and Dispose closes
 * it and then disposes it. Each DataReceived event reads into one array after any held bytes, adds
 * the bytes to mReceivedPage and raises onReceivedPage at each cut.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace TR.CydeNia.App.Printer
{
    public class GeneralSerialPrintParser : SerialPrintParser2
    {
        /// <summary>
        /// Assigned only in initialize during base construction; open, close, doDispose and the
        /// receive handler all use this one port.
        /// </summary>
        private SerialPort mSerialPort;

        public GeneralSerialPrintParser(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, ReceivedPageEventHandler receivedPageEventHandler = null)
            : base(portName, baudRate, parity, dataBits, stopBits, receivedPageEventHandler)
        { }
        public GeneralSerialPrintParser(string portName, int baudRate, Parity parity, int dataBits, ReceivedPageEventHandler receivedPageEventHandler = null)
            : base(portName, baudRate, parity, dataBits, receivedPageEventHandler)
        { }
        public GeneralSerialPrintParser(string portName, int baudRate, Parity parity, ReceivedPageEventHandler receivedPageEventHandler = null)
            : base(portName, baudRate, parity, receivedPageEventHandler)
        { }
        public GeneralSerialPrintParser(string portName, int baudRate, ReceivedPageEventHandler receivedPageEventHandler = null)
            : base(portName, baudRate, receivedPageEventHandler)
        { }
        public GeneralSerialPrintParser(string portName, ReceivedPageEventHandler receivedPageEventHandler = null)
            : base(portName, receivedPageEventHandler)
        { }


        protected override void initialize(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            mSerialPort = new SerialPort(portName, baudRate, parity, dataBits, stopBits);
            if (mSerialPort != null)
            {
                // The handler reads ReadBufferSize back to size its own array, so one Read never
                // asks for more than this buffer holds.
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                // Subscribed once here, so the handler stays attached across close and reopen.
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedPageEventHandler != null)
                {
                    onReceivedPage += receivedPageEventHandler;
                }
            }
        }
        /// <summary>
        /// The shorter overloads pass fewer settings, so any setting left out keeps SerialPort's
        /// own default.
        /// </summary>
        protected override void initialize(string portName, int baudRate, Parity parity, int dataBits, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            mSerialPort = new SerialPort(portName, baudRate, parity, dataBits);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedPageEventHandler != null)
                {
                    onReceivedPage += receivedPageEventHandler;
                }
            }
        }
        protected override void initialize(string portName, int baudRate, Parity parity, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            mSerialPort = new SerialPort(portName, baudRate, parity);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedPageEventHandler != null)
                {
                    onReceivedPage += receivedPageEventHandler;
                }
            }
        }
        protected override void initialize(string portName, int baudRate, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            mSerialPort = new SerialPort(portName, baudRate);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedPageEventHandler != null)
                {
                    onReceivedPage += receivedPageEventHandler;
                }
            }
        }
        protected override void initialize(string portName, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            mSerialPort = new SerialPort(portName);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedPageEventHandler != null)
                {
                    onReceivedPage += receivedPageEventHandler;
                }
            }
        }

        /// <summary>
        /// Returns 1 without reopening when the port is already open, 0 after a successful Open,
        /// and -99 for any exception, such as a port that cannot be opened.
        /// </summary>
        public override int open()
        {
            try
            {
                if (mSerialPort.IsOpen)
                {
                    return 1;
                }
                else
                {
                    mSerialPort.Open();
                    return 0;
                }
            }
            catch (System.Exception ex)
            {
                return -99;
            }
        }
        /// <summary>
        /// Closing a port that is already closed still returns 0; only an exception gives -99.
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
            catch (System.Exception ex)
            {
                return -99;
            }
        }
        /// <summary>
        /// Runs close and then disposes the SerialPort.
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
        /// SerialPort raises DataReceived on a secondary thread, so onReceivedPage handlers run on
        /// that thread too. Page state and held bytes persist between events in the base fields.
        /// </summary>
        public void DataReceivedByList(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // For example, 32768 new bytes at most per event, plus up to two held bytes.
                int mySerialPortReadBufferSize = mSerialPort.ReadBufferSize;
                int start = 0;
                byte[] receivedDatas = new byte[mySerialPortReadBufferSize];
                // A prefix, or GS followed by V, held from the last event goes to index 0 (and 1),
                // and the array gains that many slots.
                if (isContinueByte)
                {
                    start = isContinueGS_V ? 2 : 1;
                    mySerialPortReadBufferSize = mySerialPortReadBufferSize + start;
                    System.Array.Resize(ref receivedDatas, mySerialPortReadBufferSize);

                    receivedDatas[0] = mContinueByte;
                    if (isContinueGS_V) receivedDatas[1] = GS_V;

                    isContinueByte = false;
                    isContinueGS_V = false;
                    mContinueByte = 0;
                }
                // Read writes after the held bytes and may return fewer bytes than requested;
                // adding start back makes the loop cover both the held and the new bytes. If Read
                // throws, the outer catch ends the event without raising a page.
                int readBytes = mSerialPort.Read(receivedDatas, start, mySerialPortReadBufferSize - start) + start;
                try
                {
                    if (readBytes > 0)
                    {
                        for (int i = 0; i < readBytes; ++i)
                        {
                            byte receivedData = receivedDatas[i];

                            // This loop matches the FabulaTech handler step for step; a change to
                            // one should be made to the other too.
                            if (receivedData == ESC || receivedData == FS || receivedData == GS || receivedData == DLE)
                            {
                                // Hold unless a byte follows the prefix and the prefix is not a GS
                                // V that ends the read. With readBytes 10, a GS at 8 and V at 9 is
                                // held, while a GS at 7 is checked.
                                if (i + 1 < readBytes && !(receivedData == GS && receivedDatas[i + 1] == GS_V && i + 2 == readBytes))
                                {
                                    mReceivedPage.Add(receivedData);

                                    // Only the prefix is in the page at this point; if the result
                                    // is not a cut, later passes of the loop add the bytes after
                                    // it.
                                    int cutLength = pageCut(receivedDatas, i);
                                    if (cutLength > 0)
                                    {
                                        for (int cuttedIndex = 1; cuttedIndex < cutLength; ++cuttedIndex)
                                        {
                                            // Each ++i copies one byte of the cut and skips it in
                                            // the outer loop.
                                            mReceivedPage.Add(receivedDatas[++i]);
                                        }

                                        // Raises the array made by ToArray and then starts a fresh
                                        // list, so handlers can keep the array they receive.
                                        callReceivedPage(mReceivedPage.ToArray());

                                        mReceivedPage = new List<byte>();
                                    }
                                }
                                else
                                {
                                    // GS V whose third byte is in the next chunk is held whole.
                                    isContinueByte = true;
                                    mContinueByte = receivedData;
                                    // True only when the V is still in this read; the V is not
                                    // stored, because the next event writes GS_V itself.
                                    isContinueGS_V = (i + 1 < readBytes);
                                    // Stops here so the held bytes are not added to the page
                                    // twice.
                                    break;
                                }
                            }
                            else
                            {
                                // Any byte that is not a prefix is added to the open page.
                                mReceivedPage.Add(receivedData);
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                { }
            }
            catch (System.Exception ex)
            { }
        }
    }
}
