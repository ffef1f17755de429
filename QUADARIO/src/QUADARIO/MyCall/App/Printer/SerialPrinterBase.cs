using System;
using System.Text;

namespace QUADARIO.MyCall.App.Printer
{
    /// <summary>
    /// A receipt printer that takes raw ESC/POS bytes (over a COM port or TCP). Text is sent in
    /// EUC-KR; the subclasses carry the bytes to the device.
    /// </summary>
    public abstract class SerialPrinterBase
    {
        public const byte ESC = 0x1B;
        public const byte GS = 0x1D;

        /// <summary>Line feed sent after every text line.</summary>
        public static readonly byte[] NEW_LINE = new byte[] { 0x0A };
        /// <summary>GS V 66 0: feed to the cutter and cut.</summary>
        public static readonly byte[] CUT_PAGE = new byte[] { GS, 0x56, 0x42, 0x00 };

        static Encoding s_TextEncoding;
        /// <summary>EUC-KR, the code page of the printers' Korean font.</summary>
        public static Encoding TEXT_ENCODING
        {
            get
            {
                if (s_TextEncoding == null)
                    s_TextEncoding = Encoding.GetEncoding("euc-kr");
                return s_TextEncoding;
            }
        }

        public abstract bool ConnectPrinter(string argString, int argInt);
        public abstract void DisconnectPrinter();
        public abstract void WriteLine(string text);
        protected abstract void _writeByte(byte valueToWrite);
        public abstract void CutOff(int iPrinterNo);
        public abstract string GetComport();
        public abstract void WriteByteArray(byte[] arry);

        protected void WriteCommand(params byte[] command)
        {
            foreach (byte b in command)
                _writeByte(b);
        }

        /// <summary>ESC @: resets the printer to its power-on state.</summary>
        public void WakeUp()
        {
            WriteCommand(ESC, (byte)'@');
        }

        /// <summary>ESC d n: prints the buffer and feeds n lines.</summary>
        public void LineFeed(byte byLine)
        {
            WriteCommand(ESC, (byte)'d', byLine);
        }

        /// <summary>ESC a n: 0 left, 1 center, 2 right.</summary>
        public void SetAlignLeft()
        {
            WriteCommand(ESC, (byte)'a', 0);
        }

        public void SetAlignCenter()
        {
            WriteCommand(ESC, (byte)'a', 1);
        }

        public void SetAlignRight()
        {
            WriteCommand(ESC, (byte)'a', 2);
        }

        public void SetAlign(EPRINT_ALIGN eAlign)
        {
            switch (eAlign)
            {
                case EPRINT_ALIGN.CENTER: SetAlignCenter(); break;
                case EPRINT_ALIGN.RIGHT: SetAlignRight(); break;
                default: SetAlignLeft(); break;
            }
        }

        /// <summary>
        /// ESC ! n: emphasized (bold) and double height/width in one print-mode byte.
        /// </summary>
        public void SetStyle(bool bBold, EPRINT_REGION_FONT_SIZE eSize)
        {
            byte mode = 0;
            if (bBold)
                mode |= (byte)ESelectPrintMode.EMPHASIZED;

            switch (eSize)
            {
                case EPRINT_REGION_FONT_SIZE.DOUBLE_HEIGHT:
                    mode |= (byte)ESelectPrintMode.DOUBLE_HEIGHT;
                    break;
                case EPRINT_REGION_FONT_SIZE.DOUBLE_WIDTH:
                    mode |= (byte)ESelectPrintMode.DOUBLE_WITH;
                    break;
                case EPRINT_REGION_FONT_SIZE.DOUBLE_WIDTH_HEIGHT:
                    mode |= (byte)(ESelectPrintMode.DOUBLE_HEIGHT | ESelectPrintMode.DOUBLE_WITH);
                    break;
            }

            WriteCommand(ESC, (byte)'!', mode);
        }

        /// <summary>ESC ! 0: back to the plain font (no bold, normal size).</summary>
        public void SetStyleOff()
        {
            WriteCommand(ESC, (byte)'!', 0);
        }

        /// <summary>The text in EUC-KR followed by a line feed.</summary>
        public byte[] GetByteTextLine(string text)
        {
            byte[] textBytes = TEXT_ENCODING.GetBytes(text == null ? string.Empty : text);
            byte[] line = new byte[textBytes.Length + NEW_LINE.Length];
            Buffer.BlockCopy(textBytes, 0, line, 0, textBytes.Length);
            Buffer.BlockCopy(NEW_LINE, 0, line, textBytes.Length, NEW_LINE.Length);
            return line;
        }
    }
}
