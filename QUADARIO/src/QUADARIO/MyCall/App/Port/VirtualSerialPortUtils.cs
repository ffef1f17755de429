using System;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.Port
{
    /// <summary>
    /// Which virtual serial port driver the order-app links use and whether it is there.
    /// </summary>
    public static class VirtualSerialPortUtils
    {
        /// <summary>
        /// 0: com0com port pairs; 1: the FabulaTech virtual serial port (setting VIRTUAL_SERIAL_PORT).
        /// </summary>
        public static int getUseVirtualSerialPort()
        {
            return CommonUtil.getUseVirtualSerialPort();
        }

        /// <summary>
        /// com0com on POSReady 2009 / XP (Windows 5.x) needs the serial enumerator driver; true when it
        /// is there or the system is another one.
        /// </summary>
        public static bool checkPosReady2009SystemFile()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Version.Major != 5)
            {
                return true;
            }
            return File.Exists(Path.Combine(Environment.SystemDirectory, @"drivers\serenum.sys"));
        }

        /// <summary>
        /// True when the FabulaTech virtual serial port control's .NET object can be loaded.
        /// </summary>
        public static bool isInstalledFabulaTechVirtualSerialPortControl()
        {
            try
            {
                return Type.GetType("FabulaTech.VSPC.FTVSPCPort, FabulaTech.VSPC", false) != null;
            }
            catch (Exception ex)
            {
                Log.Error("isInstalledFabulaTechVirtualSerialPortControl", ex);
                return false;
            }
        }

        /// <summary>
        /// True when the named virtual serial port service (setting VIRTUAL_SERIAL_PORT_SUB) is
        /// installed on this machine.
        /// </summary>
        public static bool isVirtualSerialPortSubService(string serviceName)
        {
            if (string.IsNullOrEmpty(serviceName))
            {
                return false;
            }
            try
            {
                return ServiceController.GetServices().Any(s => string.Compare(s.ServiceName, serviceName, true) == 0);
            }
            catch (Exception ex)
            {
                Log.Error("isVirtualSerialPortSubService", ex);
                return false;
            }
        }
    }
}
