/*
 * Reads a printer byte stream from a serial port, splits it into pages at cut commands and hands
 * each page to a subscriber; static helpers pull the text out of a page or re-encode it. After
 * open(), SerialPort's DataReceived event runs DataReceivedByList. That method appends bytes to
 * mReceivedPage and asks pageCut at each ESC, FS, GS or DLE byte whether a cut starts there; on a
 * cut it raises onReceivedPage with the page, cut bytes included. A prefix byte, or GS V, that
 * ends one read is held in the continuation fields and placed at the front of the next read, so a
 * command split across two reads is still seen whole. getText and convertUTF8toAnsi walk a page
 * with the same second-byte tables: getText returns the text pieces between cuts, and
 * convertUTF8toAnsi copies commands unchanged while rewriting text runs. close() and Dispose()
 * release the port.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Linq;


namespace QUADARIO.MyCall.App.Printer
{
    /// <summary>
    /// Each instance owns one SerialPort; the page and continuation fields below are used only by
    /// DataReceivedByList, so one page can span many reads until a cut arrives.
    /// </summary>
    public class SerialPrintParser : IDisposable
    {
        /// <summary>
        /// Command prefix bytes; in getText and convertUTF8toAnsi, any byte other than these five
        /// is treated as text.
        /// </summary>
        private static readonly byte CAN = 0x18;
        private static readonly byte DLE = 0x10;
        private static readonly byte ESC = 0x1B;
        private static readonly byte FS = 0x1C;
        private static readonly byte GS = 0x1D;

        /// <summary>
        /// Second byte of the GS cut command; pageCut, getText and convertUTF8toAnsi test for it
        /// before looking at the GS tables.
        /// </summary>
        private static readonly byte GS_V = 0x56;

        /// <summary>
        /// Second-byte tables: the digit in each name is how many bytes follow the prefix, so a
        /// match spans that count plus one. For example, ESC 0x21 (in mESCByte2) is 3 bytes long
        /// and DLE 0x14 is 5. UserDefine tables mark commands the walkers do not measure, except GS
        /// 0x76, whose length is computed from its header.
        /// </summary>
        private static readonly List<byte> mDLEByte2 = new List<byte> { 0x04, 0x05 };
        private static readonly List<byte> mDLEByte4 = new List<byte> { 0x14 };
        private static readonly List<byte> mESCByte1 = new List<byte> { 0x0c, 0x32, 0x40, 0x4C, 0x53, 0x69, 0x6d };
        private static readonly List<byte> mESCByte2 = new List<byte> { 0x20, 0x21, 0x25, 0x2d, 0x33, 0x3d, 0x3f, 0x45,
                                                                        0x47, 0x4A, 0x4D, 0x52, 0x54, 0x56, 0x61, 0x64,
                                                                        0x74, 0x7b};
        private static readonly List<byte> mESCByte3 = new List<byte> { 0x24, 0x5c, 0x63 };
        private static readonly List<byte> mESCByte4 = new List<byte> { 0x70 };
        private static readonly List<byte> mESCByte9 = new List<byte> { 0x57 };
        private static readonly List<byte> mESCByteUserDefine = new List<byte> { 0x26, 0x2a, 0x44 };
        private static readonly List<byte> mFSByte3 = new List<byte> { 0x70 };
        private static readonly List<byte> mFSByteUserDefine = new List<byte> { 0x71 };
        private static readonly List<byte> mGSByte1 = new List<byte> { 0x3a };
        private static readonly List<byte> mGSByte2 = new List<byte> { 0x21, 0x2F, 0x42, 0x48, 0x61, 0x66, 0x68, 0x72, 0x77 };
        private static readonly List<byte> mGSByte3 = new List<byte> { 0x24, 0x4c, 0x50, 0x57, 0x5c };
        private static readonly List<byte> mGSByte4 = new List<byte> { 0x5e };
        private static readonly List<byte> mGSByteUserDefine = new List<byte> { 0x2a, 0x6b, 0x76 };
        /// <summary>
        /// Used both as the port's ReadBufferSize and as the size of each read array in
        /// DataReceivedByList.
        /// </summary>
        private static int mSerialPortReadBufferSize = 32768;
        private SerialPort mSerialPort;
        /// <summary>
        /// Receives each complete page, cut bytes included, as a new array; it is raised from the
        /// DataReceived handler, which SerialPort runs on a secondary thread.
        /// </summary>
        public delegate void ReceivedPageEventHandler(byte[] receivedPage);
        public event ReceivedPageEventHandler onReceivedPage;
        /// <summary>
        /// Together with mContinueByte, carries a command prefix byte that ended the previous read,
        /// so that byte is put back at index 0 of the next read.
        /// </summary>
        private bool isContinueByte = false;
        private byte mContinueByte = 0x00;
        /// <summary>
        /// Set when a read ends in GS V: the V is held with the GS, because the cut's third byte
        /// comes in the next read.
        /// </summary>
        private bool isContinueGS_V = false;
        /// <summary>
        /// Bytes of the page being built; the list persists across reads and is replaced with an
        /// empty one after each page is raised.
        /// </summary>
        private List<byte> mReceivedPage = new List<byte>();

        /// <summary>
        /// Each constructor passes its arguments to the matching SerialPort constructor, sets the
        /// read buffer size and wires DataReceived. The port is not opened here, so no data arrives
        /// until open() is called.
        /// </summary>
        public SerialPrintParser(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            mSerialPort = new SerialPort(portName, baudRate, parity, dataBits, stopBits);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedPageEventHandler != null)
                {
                    // The optional handler is added here; more handlers can be added later through
                    // onReceivedPage.
                    this.onReceivedPage += receivedPageEventHandler;
                }
            }
        }

        /// <summary>
        /// Same setup as the first constructor; the port settings not passed keep SerialPort's
        /// defaults.
        /// </summary>
        public SerialPrintParser(string portName, int baudRate, Parity parity, int dataBits, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            mSerialPort = new SerialPort(portName, baudRate, parity, dataBits);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedPageEventHandler != null)
                {
                    this.onReceivedPage += receivedPageEventHandler;
                }
            }
        }

        public SerialPrintParser(string portName, int baudRate, Parity parity, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            mSerialPort = new SerialPort(portName, baudRate, parity);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedPageEventHandler != null)
                {
                    this.onReceivedPage += receivedPageEventHandler;
                }
            }
        }

        public SerialPrintParser(string portName, int baudRate, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            mSerialPort = new SerialPort(portName, baudRate);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedPageEventHandler != null)
                {
                    this.onReceivedPage += receivedPageEventHandler;
                }
            }
        }

        public SerialPrintParser(string portName, ReceivedPageEventHandler receivedPageEventHandler = null)
        {
            mSerialPort = new SerialPort(portName);
            if (mSerialPort != null)
            {
                mSerialPort.ReadBufferSize = mSerialPortReadBufferSize;
                mSerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                if (receivedPageEventHandler != null)
                {
                    this.onReceivedPage += receivedPageEventHandler;
                }
            }
        }

        /// <summary>
        /// Returns how many bytes the cut command at index takes (2 for ESC 0x69/0x6d, 3 for GS V
        /// 0x01/0x31, 4 for GS V 0x42), -1 when there is no cut or too few bytes to tell, and -99
        /// on exception.
        /// </summary>
        public static int pageCut(byte[] datas, int index)
        {
            try
            {
                // Needs the prefix and at least one more byte; with fewer bytes the method falls
                // through to -1.
                if (datas.Length > index + 1)
                {
                    if (datas[index] == ESC)
                    {
                        if (datas[index + 1] == 0x69)
                        {
                            return 2;
                        }
                        if (datas[index + 1] == 0x6d)
                        {
                            return 2;
                        }
                    }
                    else if (datas[index] == GS)
                    {
                        // GS V needs a third byte to tell its length; a third byte other than
                        // 0x01, 0x31 or 0x42 is not treated as a cut.
                        if (datas[index + 1] == GS_V)
                        {
                            if (datas.Length > index + 2)
                            {
                                if (datas[index + 2] == 0x01)
                                {
                                    return 3;
                                }
                                else if (datas[index + 2] == 0x31)
                                {
                                    return 3;
                                }
                                else if (datas[index + 2] == 0x42)
                                {
                                    // GS V 0x42 carries one more byte; 4 is returned only when
                                    // that byte is already in the buffer, and -1 otherwise.
                                    if (datas.Length > index + 3)
                                    {
                                        return 4;
                                    }
                                }
                            }


                        }
                    }
                }
                return -1;
            }
            catch (Exception exc)
            {
                return -99;
            }
        }

        /// <summary>
        /// Splits a page into the text found between cut commands, dropping command bytes by the
        /// table lengths; CAN is dropped as a single byte. A prefix whose second byte is in no
        /// table, or that is the last byte, is dropped on its own, and the byte after it is read
        /// normally. Example: 'AB' ESC 0x69 'CD' gives ["AB", "CD"], while a lone ESC 0x69 gives
        /// [""]. Any exception makes the method return null rather than a partial list.
        /// </summary>
        public static List<string> getText(byte[] datas)
        {
            try
            {
                List<string> result = new List<string>();
                // Starts allocated, so the first cut always yields a piece, even when no text came
                // before it.
                byte[] textBytes = new byte[datas.Length];
                string str = string.Empty;
                // Count of bytes in textBytes; it is reset only when a new buffer is made after a
                // cut.
                int textLength = 0;
                for (int i = 0; i < datas.Length; i++)
                {
                    byte data = datas[i];
                    if (data == ESC)
                    {
                        if (i + 1 < datas.Length)
                        {
                            byte data2 = datas[i + 1];
                            // The ESC cuts 0x69 and 0x6d are in mESCByte1, so they are handled
                            // inside this branch before the 2-byte skip.
                            if (mESCByte1.Any(c => c == data2))
                            {
                                if (data2 == 0x69 || data2 == 0x6d)
                                {
                                    // Setting textBytes to null makes the next text byte start a fresh
                                    // buffer; a second cut with no text between gives an empty piece.
                                    str = textBytes == null ? string.Empty : Encoding.Default.GetString(textBytes, 0, textLength).Trim();
                                    result.Add(str);
                                    textBytes = null;
                                }
                                // Skips the second byte; the loop's i++ then moves past the whole
                                // 2-byte command.
                                i++;
                            }
                            else if (mESCByte2.Any(c => c == data2))
                            {
                                // Here and in the branches below, i moves onto the command's last
                                // byte, and the loop increment steps past it.
                                i += 2;
                            }
                            else if (mESCByte3.Any(c => c == data2))
                            {
                                i += 3;
                            }
                            else if (mESCByte4.Any(c => c == data2))
                            {
                                i += 4;
                            }
                            else if (mESCByte9.Any(c => c == data2))
                            {
                                i += 9;
                            }
                            else if (mESCByteUserDefine.Any(c => c == data2))
                            {
                            }
                        }
                    }
                    else if (data == FS)
                    {
                        if (i + 1 < datas.Length)
                        {
                            byte data2 = datas[i + 1];
                            if (mFSByte3.Any(c => c == data2))
                            {
                                i += 3;
                            }
                            else if (mFSByteUserDefine.Any(c => c == data2))
                            {
                            }
                        }
                    }
                    else if (data == GS)
                    {
                        if (i + 1 < datas.Length)
                        {
                            byte data2 = datas[i + 1];
                            // A GS V cut spans 4 bytes when its third byte is 0x42 and 3 bytes
                            // otherwise, and it ends the current piece just as the ESC cuts do.
                            if (data2 == GS_V)
                            {
                                if (datas[i + 2] == 0x42)
                                {
                                    i += 3;
                                }
                                else
                                {
                                    i += 2;
                                }
                                str = textBytes == null ? string.Empty : Encoding.Default.GetString(textBytes, 0, textLength).Trim();
                                result.Add(str);
                                textBytes = null;
                            }
                            else if (mGSByte1.Any(c => c == data2))
                            {
                                i++;
                            }
                            else if (mGSByte2.Any(c => c == data2))
                            {
                                i += 2;
                            }
                            else if (mGSByte3.Any(c => c == data2))
                            {
                                i += 3;
                            }
                            else if (mGSByte4.Any(c => c == data2))
                            {
                                i += 4;
                            }
                            else if (mGSByteUserDefine.Any(c => c == data2) && data2 == 0x76)
                            {
                                // user-defined raster bit image
                                byte atb = datas[i + 2];
                                byte mode = datas[i + 3];
                                byte xL = datas[i + 4];
                                byte xH = datas[i + 5];
                                byte yL = datas[i + 6];
                                byte yH = datas[i + 7];
                                // Image data length is width times height, each a little-endian
                                // 16-bit value: xL=0x10, xH=0, yL=0x20, yH=0 gives 16 * 32 = 512.
                                int len = (xL + (xH * 0x100)) * (yL + (yH * 0x100));
                                // Moves i from the GS to the last data byte (header bytes i+1 to
                                // i+7, data after them), so with the loop's i++ the 8-byte header
                                // and all 512 data bytes are skipped.
                                i += (7 + len);
                            }
                        }
                    }
                    else if (data == CAN)
                    {

                    }
                    else if (data == DLE)
                    {
                        if (i + 1 < datas.Length)
                        {
                            byte data2 = datas[i + 1];
                            // A DLE whose second byte is in neither DLE table is dropped alone,
                            // like the other prefixes.
                            if (mDLEByte2.Any(c => c == data2))
                            {
                                i += 2;
                            }
                            else if (mDLEByte4.Any(c => c == data2))
                            {
                                i += 4;
                            }
                        }
                    }
                    else
                    {
                        // A new buffer as long as the whole input always fits the remaining text,
                        // so textLength can never overflow.
                        if (textBytes == null)
                        {
                            textBytes = new byte[datas.Length];
                            textLength = 0;
                        }
                        textBytes[textLength++] = data;
                    }
                }

                // Text after the last cut is added without Trim; if the input ends with a cut,
                // textBytes is null and no further piece is added.
                if (textBytes != null)
                {
                    str = Encoding.Default.GetString(textBytes, 0, textLength);
                    result.Add(str);
                }
                return result;
            }
            catch (Exception exc)
            {
            }
            return null;
        }

        /// <summary>
        /// Runs for each DataReceived event: reads what is available, appends the bytes to
        /// mReceivedPage and raises onReceivedPage at each cut that pageCut reports.
        /// </summary>
        public void DataReceivedByList(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // The array has ReadBufferSize bytes of room, plus one or two slots when bytes are
                // carried over from the last read.
                int iLen = mSerialPort.ReadBufferSize;
                int start = 0;
                byte[] bChar = new byte[iLen];
                if (isContinueByte)
                {
                    // One slot for the held prefix, or two when it was GS followed by V; the read
                    // then starts after those slots.
                    start = isContinueGS_V ? 2 : 1;
                    iLen = iLen + start;
                    Array.Resize(ref bChar, iLen);
                    bChar[0] = mContinueByte;
                    if (isContinueGS_V) bChar[1] = GS_V;
                    isContinueByte = false;
                    isContinueGS_V = false;
                    mContinueByte = 0x00;
                }
                // Read can return fewer bytes than asked for; adding start makes nCnt also cover
                // the carried bytes.
                int nCnt = mSerialPort.Read(bChar, start, iLen - start);
                nCnt = nCnt + start;
                // Exceptions from parsing or from the subscriber are swallowed here, and those
                // from the read by the outer try, so none reaches SerialPort; bytes already in
                // mReceivedPage stay for later reads.
                try
                {
                    if (nCnt > 0)
                    {
                        for (int i = 0; i < nCnt; i++)
                        {
                            byte data = bChar[i];
                            if (data == ESC
                              || data == FS
                              || data == GS
                              || data == DLE)
                            {
                                // A prefix is processed now only when its next byte is in this
                                // read and it is not a GS V missing its third byte; otherwise it
                                // is held. Example: a 10-byte read ending with GS at index 8 and V
                                // at index 9 holds both, and the next read starts with them at
                                // indexes 0 and 1.
                                if (i + 1 < nCnt && !(data == GS && bChar[i + 1] == GS_V && i + 2 == nCnt))
                                {
                                    // The prefix is added first; when it does not start a cut, the
                                    // bytes after it are added as ordinary bytes on later turns of
                                    // the loop.
                                    mReceivedPage.Add(data);
                                    // Only a result above 0 counts as a cut.
                                    int cutLength = pageCut(bChar, i);
                                    if (cutLength > 0)
                                    {
                                        // Copies the rest of the cut and moves i past it, so the
                                        // page ends with the full command; for GS V 0x01, the page
                                        // gets GS, V and 0x01.
                                        for (int j = 1; j < cutLength; j++)
                                        {
                                            mReceivedPage.Add(bChar[++i]);
                                        }
                                        // ToArray gives the subscriber its own array, separate
                                        // from the list that collects the next page.
                                        byte[] receivedPage = mReceivedPage.ToArray();
                                        if (onReceivedPage != null)
                                        {
                                            onReceivedPage(receivedPage);
                                        }
                                        // A new list, so the next page starts empty.
                                        mReceivedPage = new List<byte>();
                                    }
                                }
                                else
                                {
                                    // GS V whose third byte is in the next read is held whole.
                                    isContinueByte = true;
                                    // Only the prefix is stored. isContinueGS_V records whether V
                                    // followed, because this branch is reached either with the
                                    // prefix as the last byte or with GS V as the last two bytes.
                                    mContinueByte = data;
                                    isContinueGS_V = (i + 1 < nCnt);
                                    // Needed in the GS V case: without it, the V would be added to
                                    // the page as a plain byte on the next turn, as well as being
                                    // re-sent in the next read.
                                    break;
                                }
                            }
                            else
                            {
                                // Bytes that are not prefixes go straight into the page, whether
                                // they are text or command parameters.
                                mReceivedPage.Add(data);
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                }
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Builds a copy of a page in which command bytes are copied unchanged, using the same
        /// lengths as getText. Each run of text bytes is rewritten: zero bytes are dropped and,
        /// when isUTF8 is true, the run is converted from UTF-8 to code page 949. Returns an array
        /// cut to the bytes written, or null on any exception.
        /// </summary>
        public static byte[] convertUTF8toAnsi(byte[] datas, bool isUTF8)
        {
            // Working buffer as long as the input; the result is trimmed to cIndex at the end.
            byte[] b = new byte[datas.Length];
            // Next free index in b.
            int cIndex = 0;
            try
            {
                for (int i = 0; i < datas.Length; i++)
                {
                    byte data = datas[i];
                    if (data == ESC)
                    {
                        if (i + 1 < datas.Length)
                        {
                            byte data2 = datas[i + 1];
                            if (mESCByte1.Any(c => c == data2))
                            {
                                // Here and in the branches below, a table match copies the prefix
                                // plus the listed count of bytes and moves i to the command's last
                                // byte.
                                Array.Copy(datas, i, b, cIndex, 2);
                                cIndex += 2;
                                i++;
                            }
                            else if (mESCByte2.Any(c => c == data2))
                            {
                                Array.Copy(datas, i, b, cIndex, 3);
                                cIndex += 3;
                                i += 2;
                            }
                            else if (mESCByte3.Any(c => c == data2))
                            {
                                Array.Copy(datas, i, b, cIndex, 4);
                                cIndex += 4;
                                i += 3;
                            }
                            else if (mESCByte4.Any(c => c == data2))
                            {
                                Array.Copy(datas, i, b, cIndex, 5);
                                cIndex += 5;
                                i += 4;
                            }
                            else if (mESCByte9.Any(c => c == data2))
                            {
                                Array.Copy(datas, i, b, cIndex, 10);
                                cIndex += 10;
                                i += 9;
                            }
                            else if (mESCByteUserDefine.Any(c => c == data2))
                            {
                                // Unmeasured ESC commands copy only the prefix; the bytes after it
                                // are handled on later turns, as text when they are not prefixes.
                                Array.Copy(datas, i, b, cIndex, 1);
                                cIndex += 1;
                            }
                            else
                            {
                                Array.Copy(datas, i, b, cIndex, 1);
                                cIndex += 1;
                            }
                        }
                        else
                        {
                            // A prefix at the very end of the input is copied as is.
                            int nLen = datas.Length - i;
                            Array.Copy(datas, i, b, cIndex, nLen);
                            cIndex += nLen;
                        }
                    }
                    else if (data == FS)
                    {
                        if (i + 1 < datas.Length)
                        {
                            byte data2 = datas[i + 1];
                            if (mFSByte3.Any(c => c == data2))
                            {
                                Array.Copy(datas, i, b, cIndex, 4);
                                cIndex += 4;
                                i += 3;
                            }
                            else if (mFSByteUserDefine.Any(c => c == data2))
                            {
                                Array.Copy(datas, i, b, cIndex, 1);
                                cIndex += 1;
                            }
                            else
                            {
                                Array.Copy(datas, i, b, cIndex, 1);
                                cIndex += 1;
                            }
                        }
                        else
                        {
                            int nLen = datas.Length - i;
                            Array.Copy(datas, i, b, cIndex, nLen);
                            cIndex += nLen;
                        }
                    }
                    else if (data == GS)
                    {
                        if (i + 1 < datas.Length)
                        {
                            byte data2 = datas[i + 1];
                            if (data2 == GS_V)
                            {
                                // Same GS V lengths as getText: 4 bytes when the third byte is
                                // 0x42, else 3.
                                if (datas[i + 2] == 0x42)
                                {
                                    Array.Copy(datas, i, b, cIndex, 4);
                                    cIndex += 4;
                                    i += 3;
                                }
                                else
                                {
                                    Array.Copy(datas, i, b, cIndex, 3);
                                    cIndex += 3;
                                    i += 2;
                                }
                            }
                            else if (mGSByte1.Any(c => c == data2))
                            {
                                Array.Copy(datas, i, b, cIndex, 2);
                                cIndex += 2;
                                i++;
                            }
                            else if (mGSByte2.Any(c => c == data2))
                            {
                                Array.Copy(datas, i, b, cIndex, 3);
                                cIndex += 3;
                                i += 2;
                            }
                            else if (mGSByte3.Any(c => c == data2))
                            {
                                Array.Copy(datas, i, b, cIndex, 4);
                                cIndex += 4;
                                i += 3;
                            }
                            else if (mGSByte4.Any(c => c == data2))
                            {
                                Array.Copy(datas, i, b, cIndex, 5);
                                cIndex += 5;
                                i += 4;
                            }
                            else if (mGSByteUserDefine.Any(c => c == data2) && data2 == 0x76)
                            {
                                // user-defined raster bit image
                                byte atb = datas[i + 2];
                                byte mode = datas[i + 3];
                                byte xL = datas[i + 4];
                                byte xH = datas[i + 5];
                                byte yL = datas[i + 6];
                                byte yH = datas[i + 7];
                                // Same header as in getText: xL=0x10, xH=0, yL=0x20, yH=0 gives
                                // imageSize 512 and len 519.
                                int imageSize = (xL + (xH * 0x100)) * (yL + (yH * 0x100));
                                int len = 7 + imageSize;
                                // Copies len + 1 bytes, that is the GS, 0x76, six header bytes and
                                // the image data; for the 16 by 32 example that is 520 bytes.
                                Array.Copy(datas, i, b, cIndex, len + 1);
                                cIndex += (len + 1);
                                i += len;
                            }
                            else
                            {
                                Array.Copy(datas, i, b, cIndex, 1);
                                cIndex += 1;
                            }
                        }
                        else
                        {
                            int nLen = datas.Length - i;
                            Array.Copy(datas, i, b, cIndex, nLen);
                            cIndex += nLen;
                        }
                    }
                    else if (data == CAN)
                    {
                        // CAN is copied as one byte, whereas getText drops it.
                        Array.Copy(datas, i, b, cIndex, 1);
                        cIndex += 1;
                    }
                    else if (data == DLE)
                    {
                        if (i + 1 < datas.Length)
                        {
                            byte data2 = datas[i + 1];
                            // A DLE whose second byte is in neither DLE table is not copied.
                            if (mDLEByte2.Any(c => c == data2))
                            {
                                Array.Copy(datas, i, b, cIndex, 3);
                                cIndex += 3;
                                i += 2;
                            }
                            else if (mDLEByte4.Any(c => c == data2))
                            {
                                Array.Copy(datas, i, b, cIndex, 5);
                                cIndex += 5;
                                i += 4;
                            }
                        }
                        else
                        {
                            int nLen = datas.Length - i;
                            Array.Copy(datas, i, b, cIndex, nLen);
                            cIndex += nLen;
                        }
                    }
                    else
                    {
                        // Text run: scans forward to the next prefix byte, CAN included, so the
                        // whole run goes through a single conversion.
                        int stIndex = i;
                        for (; i < datas.Length; i++)
                        {
                            data = datas[i];
                            if (data == ESC ||
                                data == FS ||
                                data == GS ||
                                data == CAN ||
                                data == DLE)
                            {
                                break;
                            }
                        }
                        int nLen = i - stIndex;
                        if (nLen > 0)
                        {
                            int sIndex = 0;
                            byte[] source = new byte[nLen];
                            for (int j = stIndex; j < (stIndex + nLen); j++)
                            {
                                // Zero bytes are left out, so sIndex can end below nLen, and only
                                // the first sIndex bytes of source are used.
                                if (datas[j] > 0x00)
                                {
                                    source[sIndex++] = datas[j];
                                }
                            }
                            if (isUTF8)
                            {
                                // Converts the run as one block from UTF-8 into code page 949 and
                                // appends the bytes produced.
                                byte[] converData = Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding(949), source, 0, sIndex);
                                Array.Copy(converData, 0, b, cIndex, converData.Length);
                                cIndex += converData.Length;
                            }
                            else
                            {
                                Array.Copy(source, 0, b, cIndex, sIndex);
                                cIndex += sIndex;
                            }
                            // Steps back one so the outer loop's i++ lands on the prefix that
                            // ended the run, or past the end. Example: for 'AB' followed by ESC at
                            // index 2, the inner loop stops at i=2, nLen is 2, i becomes 1, and
                            // the outer loop resumes at the ESC.
                            i--;
                        }
                    }
                }
                byte[] result = new byte[cIndex];
                Array.Copy(b, 0, result, 0, cIndex);
                return result;
            }
            catch (Exception exc)
            {
            }
            return null;
        }
        /// <summary>
        /// Returns 1 if the port was already open, 0 after opening it, and -99 if Open throws.
        /// </summary>
        public int open()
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
            catch (Exception exc)
            {
                return -99;
            }
        }
        /// <summary>
        /// Closes the port only if it is open; returns 0, or -99 if Close throws.
        /// </summary>
        public int close()
        {
            try
            {
                if (mSerialPort.IsOpen)
                {
                    mSerialPort.Close();
                }
                return 0;
            }
            catch (Exception exc)
            {
                return -99;
            }
        }

        /// <summary>
        /// Closes the port, then disposes it; close() catches its own exceptions, so Dispose goes
        /// on to mSerialPort.Dispose.
        /// </summary>
        public void Dispose()
        {
            close();
            if (mSerialPort != null)
            {
                mSerialPort.Dispose();
            }
        }

    }


}
