/*
 * Turns bytes that arrive on a FabulaTech virtual serial port into pages, splitting them at cut
 * commands. The base constructor calls one initialize overload, and every overload sets up the
 * same FTVSPCPort with the same flags, subscribes ftvspcCPort_OnRxChar and ignores baud rate,
 * parity, data bits and stop bits. open and close attach and detach that port, and Dispose only
 * detaches it. On each OnRxChar the handler reads the bytes queued at that moment and joins them
 * after any bytes held from the previous call. It then runs them through the splitting loop, which
 * fills mReceivedPage and raises onReceivedPage for each cut that pageCut recognises.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using FabulaTech.VSPC;

namespace TR.CydeNia.App.Printer
{
    public class FabulaTechVSPControlParser : SerialPrintParser2
    {
        /// <summary>
        /// Shared by all instances and read only inside initialize, so it must be set before a
        /// parser is constructed; changing it later does not reach ports that are already set up.
        /// </summary>
        static public bool Permanent { get; set; }

        /// <summary>
        /// Created in initialize, which runs from the base constructor, so it exists before this
        /// class's own constructor bodies run and before open, close or the receive handler can use
        /// it.
        /// </summary>
        private FTVSPCPort _ftvspcCPort;

        /// <summary>
        /// Each constructor only forwards to the base constructor, which picks the initialize
        /// override with the same parameters; the serial settings passed in are not used by any of
        /// them.
        /// </summary>
        public FabulaTechVSPControlParser(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, ReceivedPageEventHandler receivedPageEventHandler = null)
            : base(portName, baudRate, parity, dataBits, stopBits, receivedPageEventHandler)
        { }
        public FabulaTechVSPControlParser(string portName, int baudRate, Parity parity, int dataBits, ReceivedPageEventHandler receivedPageEventHandler = null)
            : base(portName, baudRate, parity, dataBits, receivedPageEventHandler)
        { }
        public FabulaTechVSPControlParser(string portName, int baudRate, Parity parity, ReceivedPageEventHandler receivedPageEventHandler = null)
            : base(portName, baudRate, parity, receivedPageEventHandler)
        { }
        public FabulaTechVSPControlParser(string portName, int baudRate, ReceivedPageEventHandler receivedPageEventHandler = null)
            : base(portName, baudRate, receivedPageEventHandler)
        { }
        public FabulaTechVSPControlParser(string portName, ReceivedPageEventHandler receivedPageEventHandler = null)
            : base(portName, receivedPageEventHandler)
        { }


        protected override void initialize(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            // Every flag is reset to false and the name cleared before the real name is set; the
            // other four overloads repeat this body line for line, so a change here must be copied
            // to all of them.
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
            // OnRxChar carries no data, so the handler has to read the queue itself; subscribing
            // here rather than in open means repeated attach and detach keep a single
            // subscription.
            _ftvspcCPort.OnRxChar += new FabulaTech.VSPC.FTVSPCPort._ONRXCHAR(ftvspcCPort_OnRxChar);

            _ftvspcCPort.PortName = portName;
            // Copies the static Permanent value as it stands at this moment.
            _ftvspcCPort.Permanent = Permanent;

            // A handler given to the constructor joins the same event that callers can subscribe
            // to later; null adds nothing.
            if (receivedPageEventHandler != null)
            {
                onReceivedPage += receivedPageEventHandler;
            }
        }
        /// <summary>
        /// Same steps as the overload above; only the unused serial parameters differ.
        /// </summary>
        protected override void initialize(string portName, int baudRate, Parity parity, int dataBits, ReceivedPageEventHandler receivedPageEventHandler = null)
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
            _ftvspcCPort.OnRxChar += new FabulaTech.VSPC.FTVSPCPort._ONRXCHAR(ftvspcCPort_OnRxChar);

            _ftvspcCPort.PortName = portName;
            _ftvspcCPort.Permanent = Permanent;

            if (receivedPageEventHandler != null)
            {
                onReceivedPage += receivedPageEventHandler;
            }
        }
        protected override void initialize(string portName, int baudRate, Parity parity, ReceivedPageEventHandler receivedPageEventHandler = null)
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
            _ftvspcCPort.OnRxChar += new FabulaTech.VSPC.FTVSPCPort._ONRXCHAR(ftvspcCPort_OnRxChar);

            _ftvspcCPort.PortName = portName;
            _ftvspcCPort.Permanent = Permanent;

            if (receivedPageEventHandler != null)
            {
                onReceivedPage += receivedPageEventHandler;
            }
        }
        protected override void initialize(string portName, int baudRate, ReceivedPageEventHandler receivedPageEventHandler = null)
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
            _ftvspcCPort.OnRxChar += new FabulaTech.VSPC.FTVSPCPort._ONRXCHAR(ftvspcCPort_OnRxChar);

            _ftvspcCPort.PortName = portName;
            _ftvspcCPort.Permanent = Permanent;

            if (receivedPageEventHandler != null)
            {
                onReceivedPage += receivedPageEventHandler;
            }
        }
        protected override void initialize(string portName, ReceivedPageEventHandler receivedPageEventHandler = null)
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
            _ftvspcCPort.OnRxChar += new FabulaTech.VSPC.FTVSPCPort._ONRXCHAR(ftvspcCPort_OnRxChar);

            _ftvspcCPort.PortName = portName;
            _ftvspcCPort.Permanent = Permanent;

            if (receivedPageEventHandler != null)
            {
                onReceivedPage += receivedPageEventHandler;
            }
        }

        /// <summary>
        /// Returns 0 once Attach succeeds and -99 for any exception, so callers get no detail about
        /// the failure; there is no separate code for a port that is already attached.
        /// </summary>
        public override int open()
        {
            try
            {
                _ftvspcCPort.Attach();
                return 0;
            }
            catch (System.Exception ex)
            {
                return -99;
            }
        }
        /// <summary>
        /// Returns 0 after Detach and -99 if it throws; it does not first check whether the port
        /// was attached.
        /// </summary>
        public override int close()
        {
            try
            {
                _ftvspcCPort.Detach();
                return 0;
            }
            catch (System.Exception ex)
            {
                return -99;
            }
        }
        /// <summary>
        /// Disposing only detaches the port; the FTVSPCPort object and its OnRxChar subscription
        /// stay as they are.
        /// </summary>
        protected override void doDispose()
        {
            close();
        }

        /// <summary>
        /// Runs on each OnRxChar. Plain bytes go straight into mReceivedPage, which keeps growing
        /// across calls until a cut is found. A prefix byte with nothing after it in this read, or
        /// a GS V pair that ends the read, is kept in the isContinue fields and checked again at
        /// the start of the next call. Any exception ends the call silently, and no page is raised
        /// for it.
        /// </summary>
        private void ftvspcCPort_OnRxChar()
        {
            if (_ftvspcCPort == null) return;

            try
            {
                // Copied to a local because it may grow by the held bytes below; the shared static
                // value itself never changes here.
                int mySerialPortReadBufferSize = SerialPrintParser2.mSerialPortReadBufferSize;
                int start = 0;
                byte[] receivedDatas = new byte[mySerialPortReadBufferSize];

                // A command prefix byte (or GS V) that ended the previous chunk was held back.
                // Here it is put at index 0, so the command can be matched together with the
                // bytes that follow it.
                if (isContinueByte)
                {
                    // The buffer grows by the held bytes so they do not reduce the room for new
                    // data. For example, 32768 becomes 32769.
                    start = isContinueGS_V ? 2 : 1;
                    mySerialPortReadBufferSize = mySerialPortReadBufferSize + start;
                    System.Array.Resize(ref receivedDatas, mySerialPortReadBufferSize);

                    receivedDatas[0] = mContinueByte;
                    if (isContinueGS_V) receivedDatas[1] = GS_V;

                    // Clearing the flags here means they are set again only if this read also ends
                    // in an unfinished command.
                    isContinueByte = false;
                    isContinueGS_V = false;
                    mContinueByte = 0;
                }

                // ReadArray fills from index 0, so the queue is read apart and copied after the
                // held bytes.
                uint toReadSize = _ftvspcCPort.InQueueBytes;
                // InQueueBytes is read once, so bytes that arrive after this point wait for the
                // next OnRxChar; the array is sized to exactly that count.
                byte[] readDatas = new byte[toReadSize];
                _ftvspcCPort.ReadArray(ref readDatas, toReadSize);
                System.Array.Copy(readDatas, 0, receivedDatas, start, toReadSize);

                // Held bytes count as data. For example, with an empty queue and one held ESC,
                // readBytes is 1, the loop finds the ESC last again and holds it, so nothing is
                // lost or duplicated.
                int readBytes = ((int)toReadSize) + start;
                try
                {
                    if (readBytes > 0)
                    {
                        for (int i = 0; i < readBytes; ++i)
                        {
                            byte receivedData = receivedDatas[i];

                            // Only these four prefix bytes can start a cut check; every other byte
                            // is added to the page unchanged.
                            if (receivedData == ESC || receivedData == FS || receivedData == GS || receivedData == DLE)
                            {
                                // Trace: a read ending in 1D 56 with i at the 1D gives i + 2 ==
                                // readBytes, so the pair is held. If 42 05 arrive next, the next
                                // call sees 1D 56 42 05 from index 0, and pageCut returns 4.
                                if (i + 1 < readBytes && !(receivedData == GS && receivedDatas[i + 1] == GS_V && i + 2 == readBytes))
                                {
                                    mReceivedPage.Add(receivedData);

                                    // pageCut returns the cut length, or -1 or -99 when these
                                    // bytes are not a cut. In that case only the prefix is added
                                    // here, and the bytes after it are added by later passes of
                                    // the loop.
                                    int cutLength = pageCut(receivedDatas, i);
                                    if (cutLength > 0)
                                    {
                                        // Starts at 1 because the prefix is already in the page;
                                        // each ++i both copies a byte and skips it in the outer
                                        // loop. For GS V 0x31, length 3, two more bytes are added
                                        // and i ends on the 0x31.
                                        for (int cuttedIndex = 1; cuttedIndex < cutLength; ++cuttedIndex)
                                        {
                                            mReceivedPage.Add(receivedDatas[++i]);
                                        }

                                        // The cut bytes belong to the page they close, so each
                                        // raised page ends with its cut command; the new list then
                                        // starts the next page.
                                        callReceivedPage(mReceivedPage.ToArray());

                                        mReceivedPage = new List<byte>();
                                    }
                                }
                                else
                                {
                                    // GS V whose third byte is in the next chunk is held whole.
                                    isContinueByte = true;
                                    // When only the prefix is left (i is the last index),
                                    // isContinueGS_V becomes false and one byte is held. When GS V
                                    // are the last two bytes it becomes true, and the next call
                                    // rebuilds the V from GS_V instead of reading it from the
                                    // data.
                                    mContinueByte = receivedData;
                                    isContinueGS_V = (i + 1 < readBytes);
                                    // Leaving the loop skips the held bytes; they are not added to
                                    // mReceivedPage until the next call completes them.
                                    break;
                                }
                            }
                            else
                            {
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
