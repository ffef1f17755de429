/*
 * Opens a caller-ID unit and turns its serial output into call events. For a modem, open starts an
 * 8N1 port and turns on caller-ID reporting. Each DataReceived chunk is appended to a shared
 * buffer, cut into trimmed lines at CR or LF, and handed to onLine, which either raises
 * PhoneCallCome for an NMBR report or keeps the line as the answer to the last command.
 * getDeviceInfo relies on that answer path: it sends ATI and waits on an event that onLine
 * signals. close undoes open and clears the model, cached info and buffer, so the same instance
 * can be opened again.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace QUADARIO.CID
{
    /// <summary>
    /// Driver of the caller-ID units: a serial caller-ID modem on a COM port (its caller-ID
    /// report, "NMBR = 0212345678", per incoming call) or the Sunpo USB multi-CID unit, which the
    /// multi-CID control on the main window reads (model "sunpo": no port is opened here).
    /// PhoneCallCome is raised on the serial port's thread.
    /// </summary>
    public class CIDManager : IDisposable
    {
        public delegate void PhoneCallComeEventHandler(string channel, string phone);

        public event PhoneCallComeEventHandler PhoneCallCome;

        public const string MODEL_SUNPO = "sunpo";
        public const string MODEL_MODEM = "modem";

        private const string NUMBER_TAG = "NMBR";
        private const string CHANNEL_DEFAULT = "1";

        private SerialPort _port;
        private string _model;
        private string _deviceInfo;
        /// <summary>
        /// Holds text that has arrived but is not yet ended by CR or LF, so a report split across
        /// two DataReceived calls is still read as one line.
        /// </summary>
        private readonly StringBuilder _buffer = new StringBuilder();
        /// <summary>
        /// Auto-reset, so one signal releases one wait; onLine sets it for any line that is neither
        /// a report nor an echo.
        /// </summary>
        private readonly AutoResetEvent _reply = new AutoResetEvent(false);
        private string _lastReply;

        public bool IsOpen
        {
            // A Sunpo unit has no port here, so a stored model is enough to count as open.
            get { return isSunpo() ? _model != null : _port != null && _port.IsOpen; }
        }

        public static string getDeviceDisplayName(string model)
        {
            if (string.Compare(model, MODEL_SUNPO, true) == 0)
            {
                return "선포전자 CID";
            }
            if (string.Compare(model, MODEL_MODEM, true) == 0)
            {
                return "CID 모뎀";
            }
            return model;
        }

        public bool isSunpo()
        {
            return string.Compare(_model, MODEL_SUNPO, true) == 0;
        }

        /// <summary>0 opened, -1 the port cannot be opened, -2 no model.</summary>
        public int open(string model, string portName, int baudRate, Parity parity)
        {
            // Dropping any earlier port first means a failed call, or one with an empty model,
            // leaves the manager closed rather than still on the previous device.
            close();
            if (string.IsNullOrEmpty(model))
            {
                return -2;
            }
            _model = model;
            if (isSunpo())
            {
                // Sunpo units are never queried, so getDeviceInfo returns this display name for
                // them.
                _deviceInfo = getDeviceDisplayName(model);
                return 0;
            }
            try
            {
                _port = new SerialPort(portName, baudRate, parity, 8, StopBits.One);
                _port.NewLine = "\r";
                _port.DataReceived += onDataReceived;
                _port.Open();
                // Caller-ID report on (formatted).
                _port.Write("AT+VCID=1\r");
            }
            catch (Exception)
            {
                // Clears the half-built port so that IsOpen reports false after the failure.
                close();
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The unit's identification (its answer to ATI, asked once), null when nothing answers
        /// within a second.
        /// </summary>
        public string getDeviceInfo()
        {
            if (_deviceInfo != null || !IsOpen || isSunpo())
            {
                return _deviceInfo;
            }
            // Clearing the reply and resetting the event first stops an earlier unsolicited line
            // from answering this query.
            _lastReply = null;
            _reply.Reset();
            try
            {
                _port.Write("ATI\r");
            }
            catch (Exception)
            {
                return null;
            }
            // On a timeout the cache stays null, so a later call sends ATI again.
            if (_reply.WaitOne(1000))
            {
                _deviceInfo = _lastReply;
            }
            return _deviceInfo;
        }

        public void close()
        {
            if (_port != null)
            {
                try
                {
                    // Detached before closing so that no handler runs against a port that is being
                    // torn down.
                    _port.DataReceived -= onDataReceived;
                    if (_port.IsOpen) _port.Close();
                    _port.Dispose();
                }
                catch (Exception)
                {
                }
                _port = null;
            }
            _model = null;
            _deviceInfo = null;
            _buffer.Length = 0;
        }

        public void Dispose()
        {
            close();
        }

        private void onDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Read into a local because close can set _port to null on another thread.
            SerialPort port = _port;
            if (port == null) return;
            string data;
            try
            {
                data = port.ReadExisting();
            }
            catch (Exception)
            {
                return;
            }
            lock (_buffer)
            {
                _buffer.Append(data);
                int end;
                // Example: the buffer "NMBR = 123\r\n" gives the line "NMBR = 123" at the CR, then
                // an empty line at the LF, which is skipped.
                while ((end = indexOfLineEnd(_buffer)) >= 0)
                {
                    string line = _buffer.ToString(0, end).Trim();
                    _buffer.Remove(0, end + 1);
                    if (line.Length > 0) onLine(line);
                }
            }
        }

        private static int indexOfLineEnd(StringBuilder sb)
        {
            for (int i = 0; i < sb.Length; i++)
            {
                if (sb[i] == '\r' || sb[i] == '\n') return i;
            }
            return -1;
        }

        /// <summary>A report line "NMBR = &lt;number&gt;" is a call; any other line (not an echo or OK) answers the last command.</summary>
        private void onLine(string line)
        {
            int eq = line.IndexOf('=');
            // eq > 0 requires text before the '='; the tag is trimmed and compared without regard
            // to case.
            if (eq > 0 && string.Compare(line.Substring(0, eq).Trim(), NUMBER_TAG, true) == 0)
            {
                string phone = line.Substring(eq + 1).Trim();
                PhoneCallComeEventHandler handler = PhoneCallCome;
                if (phone.Length > 0 && handler != null)
                {
                    handler(CHANNEL_DEFAULT, phone);
                }
                // Returns even when the number is empty, so a bare "NMBR =" is never taken as a
                // command answer.
                return;
            }
            // Echoes of sent commands, OK and RING are not answers to ATI.
            if (line.StartsWith("AT", StringComparison.OrdinalIgnoreCase) || line == "OK" || line == "RING")
            {
                return;
            }
            _lastReply = line;
            _reply.Set();
        }
    }
}
