/*
 * Holds the state and rules shared by the serial print parsers: the command prefix bytes, the
 * bytes held between reads, the page being built and the onReceivedPage event. Each constructor
 * calls the matching virtual initialize, so a subclass sets up its port during base construction.
 * open, close and doDispose do nothing here, and open and close return -1; subclasses override
 * them. pageCut checks whether the bytes at an index form a cut command and returns its length,
 * and callReceivedPage delivers a finished page.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace TR.CydeNia.App.Printer
{
    public class SerialPrintParser2 : IDisposable
    {
        /// <summary>
        /// Static and writable, so a change affects every parser initialized afterwards; both
        /// subclasses size their read arrays from it.
        /// </summary>
        protected static int mSerialPortReadBufferSize = 32768;

        protected static readonly byte CAN = 0x18;  //cancel
        /// <summary>
        /// ESC, FS, GS and DLE are the prefix bytes the subclass loops react to, and GS_V is the
        /// second byte of the GS cut that may be held across reads.
        /// </summary>
        protected static readonly byte DLE = 0x10;  //data link escape
        protected static readonly byte ESC = 0x1B;
        protected static readonly byte FS = 0x1C;
        protected static readonly byte GS = 0x1D;
        protected static readonly byte GS_V = 0x56; //86

        protected static readonly List<byte> mDLEByte2 = new List<byte>(new byte[] { 0x04, 0x05 });
        protected static readonly List<byte> mDLEByte4 = new List<byte>(new byte[] { 0x14 });

        protected static readonly List<byte> mESCByte1 = new List<byte>(new byte[] { 0x0C, 0x32, 0x40, 0x4C, 0x53, 0x69, 0x6D });
        protected static readonly List<byte> mESCByte2 = new List<byte>(new byte[] { 0x20, 0x21, 0x25, 0x2D, 0x33, 0x3D, 0x3F, 0x45, 0x47, 0x4A, 0x4D, 0x52, 0x54, 0x56, 0x61, 0x64, 0x74, 0x7B });
        protected static readonly List<byte> mESCByte3 = new List<byte>(new byte[] { 0x24, 0x5C, 0x63 });
        protected static readonly List<byte> mESCByte4 = new List<byte>(new byte[] { 0x70 });
        protected static readonly List<byte> mESCByte9 = new List<byte>(new byte[] { 0x57 });
        protected static readonly List<byte> mESCByteUserDefine = new List<byte>(new byte[] { 0x26, 0x2A, 0x44 });

        protected static readonly List<byte> mFSByte3 = new List<byte>(new byte[] { 0x70 });
        protected static readonly List<byte> mFSByteUserDefine = new List<byte>(new byte[] { 0x71 });

        protected static readonly List<byte> mGSByte1 = new List<byte>(new byte[] { 0x3A });
        protected static readonly List<byte> mGSByte2 = new List<byte>(new byte[] { 0x21, 0x2F, 0x42, 0x48, 0x61, 0x66, 0x68, 0x72, 0x77 });
        protected static readonly List<byte> mGSByte3 = new List<byte>(new byte[] { 0x24, 0x4C, 0x50, 0x57, 0x5C });
        protected static readonly List<byte> mGSByte4 = new List<byte>(new byte[] { 0x5E });
        protected static readonly List<byte> mGSByteUserDefine = new List<byte>(new byte[] { 0x2A, 0x6B, 0x76 });

        /// <summary>
        /// Each call delivers one page, which ends with the bytes of its cut command.
        /// </summary>
        public delegate void ReceivedPageEventHandler(byte[] receivedPage);
        public event ReceivedPageEventHandler onReceivedPage;

        /// <summary>
        /// Set when a read ends in an unfinished prefix; the next read puts mContinueByte first and
        /// clears the flag.
        /// </summary>
        protected bool isContinueByte = false;
        protected byte mContinueByte = 0x00;
        /// <summary>
        /// Set when a chunk ends in GS V: the V is held with the GS, because the cut's third byte
        /// comes in the next chunk.
        /// </summary>
        protected bool isContinueGS_V = false;
        /// <summary>
        /// The page still being built. It persists across reads, is replaced by a new list after
        /// each cut is raised, and keeps any bytes that have no cut after them yet.
        /// </summary>
        protected List<byte> mReceivedPage = new List<byte>();

        /// <summary>
        /// Calls the virtual initialize, so the subclass override runs before the subclass
        /// constructor body; overrides must not rely on anything that body would set.
        /// </summary>
        public SerialPrintParser2(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            initialize(portName, baudRate, parity, dataBits, stopBits, receivedPageEventHandler);
        }
        public SerialPrintParser2(string portName, int baudRate, Parity parity, int dataBits, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            initialize(portName, baudRate, parity, dataBits, receivedPageEventHandler);
        }
        public SerialPrintParser2(string portName, int baudRate, Parity parity, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            initialize(portName, baudRate, parity, receivedPageEventHandler);
        }
        public SerialPrintParser2(string portName, int baudRate, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            initialize(portName, baudRate, receivedPageEventHandler);
        }
        public SerialPrintParser2(string portName, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            initialize(portName, receivedPageEventHandler);
        }


        /// <summary>
        /// Empty here, so a plain SerialPrintParser2 has no port.
        /// </summary>
        protected virtual void initialize(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
        }
        protected virtual void initialize(string portName, int baudRate, Parity parity, int dataBits, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
        }
        protected virtual void initialize(string portName, int baudRate, Parity parity, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
        }
        protected virtual void initialize(string portName, int baudRate, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
        }
        protected virtual void initialize(string portName, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
        }

        /// <summary>
        /// -1 marks that there is no port; the subclasses return 0 on success and -99 on an
        /// exception.
        /// </summary>
        public virtual int open()
        {
            return -1;
        }
        public virtual int close()
        {
            return -1;
        }
        protected virtual void doDispose()
        {
        }
        /// <summary>
        /// Does only what doDispose does; calling it again repeats that work.
        /// </summary>
        public void Dispose()
        {
            doDispose();
        }

        /// <summary>
        /// Checks for subscribers first, because invoking an event that has no subscribers would
        /// throw.
        /// </summary>
        protected void callReceivedPage(byte[] receivedPage)
        {
            if (onReceivedPage != null)
            {
                onReceivedPage(receivedPage);
            }
        }

        //페이지가 이어지는 인덱스의 시작위치를 반환, -1이면 분리되지 않는다
        //인덱스 기준으로는 다음번째 바이트의 인덱스를 반환해줌
        public static int pageCut(byte[] datas, int index)
        {
            // Returns the full length of a cut command whose prefix is at index: 2 for ESC
            // followed by 0x69 or 0x6D, 3 for GS V followed by 0x31 or 0x01, 4 for GS V 0x42 when
            // one more byte exists, and -1 for anything else.
            try
            {
                // At least two bytes are needed for any cut, so a prefix at the last index gives
                // -1.
                if (datas.Length > index + 1)
                {
                    if (datas[index] == ESC)
                    {
                        if (datas[index + 1] == 0x69)
                        {
                            return 2;
                        }
                        else if (datas[index + 1] == 0x6D)
                        {
                            return 2;
                        }
                    }
                    else if (datas[index] == GS && datas[index + 1] == GS_V && datas.Length > index + 2)
                    {
                        // The third byte is read only when it exists; GS V with nothing after it
                        // gives -1.
                        if (datas[index + 2] == 0x31)
                        {
                            return 3;
                        }
                        else if (datas[index + 2] == 0x01)
                        {
                            return 3;
                        }
                        else if (datas[index + 2] == 0x42 && datas.Length > index + 3)
                        {
                            // Counted as four bytes, so the byte after 0x42 becomes part of the
                            // cut; with index 0 this needs a length of at least 4.
                            return 4;
                        }
                    }
                }

                // Also covers FS, DLE and the other ESC or GS commands, none of which ends a page.
                return -1;
            }
            catch (System.Exception ex)
            {
                // Comes only from an exception, such as a null array or a negative index; callers
                // act only on values above 0, so they treat it like -1.
                return -99;
            }
        }
    }
}
