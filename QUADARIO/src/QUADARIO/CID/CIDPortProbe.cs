using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace QUADARIO.CID
{
    /// <summary>
    /// Finds the serial ports where a caller-ID unit answers its identification query (ATI,
    /// through CIDManager) at the unit's speed.
    /// </summary>
    public static class CIDPortProbe
    {
        public static List<string> getPorts(int baudRate)
        {
            List<string> ports = new List<string>();
            string[] names;
            try
            {
                names = SerialPort.GetPortNames();
            }
            catch (Exception)
            {
                return ports;
            }
            foreach (string name in names)
            {
                using (CIDManager cid = new CIDManager())
                {
                    if (cid.open(CIDManager.MODEL_MODEM, name, baudRate, Parity.None) == 0 && !string.IsNullOrEmpty(cid.getDeviceInfo()))
                    {
                        ports.Add(name);
                    }
                }
            }
            return ports;
        }
    }
}

namespace QUADARIO.CID.CallStar
{
    /// <summary> Call Star CTI-136S serial caller-ID unit (19200 baud). </summary>
    public static class CTI130
    {
        public static System.Collections.Generic.List<string> getPorts()
        {
            return CIDPortProbe.getPorts(19200);
        }
    }
}

namespace QUADARIO.CID.SpeedBuReuMi
{
    /// <summary> Speed BuReuMi serial caller-ID unit (19200 baud). </summary>
    public static class SpeedBuReuMiDevice
    {
        public static System.Collections.Generic.List<string> getPorts()
        {
            return CIDPortProbe.getPorts(19200);
        }
    }
}
