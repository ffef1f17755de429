/*
 * Sends raw byte data to a serial printer and can follow it with a page cut command. Every print
 * overload ends up in the list-based one, with each shorter overload filling a missing setting
 * from the public defaults (8 data bits, no parity, one stop bit, 9600 baud) and, at the end,
 * wrapping a single array in a list. All overloads return 0 on success and -99 when any exception
 * is thrown, so callers get no exception detail.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace QUADARIO.MyCall.App.Printer
{
    public class SerialPrintDeliveryAppOrder
    {
        public static readonly int defaultDataBits = 8;
        public static readonly Parity defaultParity = Parity.None;
        public static readonly StopBits defaultStopBits = StopBits.One;
        public static readonly int defaultBaudRate = 9600;

        private static readonly byte ESC = 0x1B;
        /// <summary>
        /// Sent after all print data, and only when addPageCut is true.
        /// </summary>
        private static readonly byte[] mCommandPageCut = { ESC, 0x69 };

        public static void DataReceivedByList(object sender, SerialDataReceivedEventArgs e)
        {
        }
        /// <summary>
        /// Opens a new port for each call and closes it before returning, so nothing is held
        /// between calls. Arrays are written in list order; an empty list writes no data but still
        /// opens the port and can still send the page cut. A port that cannot be opened throws
        /// inside the try, and the method returns -99.
        /// </summary>
        public static int print(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, List<byte[]> listSerialPrintData, bool addPageCut)
        {
            try
            {
                using (SerialPort sp = new SerialPort(portName, baudRate, parity, dataBits, stopBits))
                {
                    sp.DataReceived += new SerialDataReceivedEventHandler(DataReceivedByList);
                    sp.Open();

                    foreach (byte[] bytes in listSerialPrintData)
                    {
                        sp.Write(bytes, 0, bytes.Length);
                    }
                    sp.BaseStream.Flush();

                    if (addPageCut)
                    {
                        sp.Write(mCommandPageCut, 0, mCommandPageCut.Length);
                        sp.BaseStream.Flush();
                    }

                    // Polls every 50 ms until the output buffer reports zero bytes, so the port is
                    // closed only after the driver has taken all queued bytes.
                    while (sp.BytesToWrite != 0)
                        Thread.Sleep(50);

                    // Anything the printer sent back is dropped unread.
                    sp.DiscardInBuffer();
                    sp.Close();
                }

                return 0;
            }
            catch (Exception)
            {
                return -99;
            }
        }

        public static int print(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits, byte[] serialPrintData, bool addPageCut)
        {
            try
            {
                // A null serialPrintData becomes a one-item list holding null; bytes.Length then
                // throws in the list overload, which returns -99.
                List<byte[]> list = new List<byte[]> { serialPrintData };

                return print(portName, baudRate, parity, dataBits, stopBits, list, addPageCut);
            }
            catch (Exception)
            {
                return -99;
            }
        }

        public static int print(string portName, int baudRate, Parity parity, int dataBits, byte[] serialPrintData, bool addPageCut)
        {
            try
            {
                return print(portName, baudRate, parity, dataBits, defaultStopBits, serialPrintData, addPageCut);
            }
            catch (Exception)
            {
                return -99;
            }
        }

        public static int print(string portName, int baudRate, Parity parity, byte[] serialPrintData, bool addPageCut)
        {
            try
            {
                return print(portName, baudRate, parity, defaultDataBits, defaultStopBits, serialPrintData, addPageCut);
            }
            catch (Exception)
            {
                return -99;
            }
        }

        public static int print(string portName, int baudRate, byte[] serialPrintData, bool addPageCut)
        {
            try
            {
                return print(portName, baudRate, defaultParity, defaultDataBits, defaultStopBits, serialPrintData, addPageCut);
            }
            catch (Exception)
            {
                return -99;
            }
        }

        public static int print(string portName, byte[] serialPrintData, bool addPageCut)
        {
            try
            {
                return print(portName, defaultBaudRate, defaultParity, defaultDataBits, defaultStopBits, serialPrintData, addPageCut);
            }
            catch (Exception)
            {
                return -99;
            }
        }
    }
}
