using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Properties;

namespace QUADARIO.MyCall.App.Port
{
    /// <summary>
    /// Serial port names the order-app links use or may take.
    /// </summary>
    public static class SerialPortUtils
    {
        /// <summary>
        /// Every port name an order-app link holds: the delivery apps' in/out ports, their original
        /// slip printers and the order-sheet companies' ports.
        /// </summary>
        public static List<string> getUseOrderAppPorts()
        {
            Settings s = Settings.Default;
            List<string> ports = new List<string>
            {
                s.DELIVERY_APP_BAEMIN_IN, s.DELIVERY_APP_BAEMIN_OUT, s.DELIVERY_APP_YOGIYO_IN, s.DELIVERY_APP_YOGIYO_OUT,
                s.DELIVERY_APP_COUPANGEATS_IN, s.DELIVERY_APP_COUPANGEATS_OUT, s.DELIVERY_APP_SPECIAL_DELIVERY_IN, s.DELIVERY_APP_SPECIAL_DELIVERY_OUT,
                s.DELIVERY_APP_DDANGYO_IN, s.DELIVERY_APP_DDANGYO_OUT, s.ORDER_APP_ANALYSIS_IN, s.ORDER_APP_ANALYSIS_OUT,
                s.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_PORT, s.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_PORT,
                s.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_PORT, s.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_PORT,
                s.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_PORT, s.ORDER_APP_ANALYSIS_ORIGINAL_ORDER_PAPER_PRINT_PORT
            };
            if (Common.Settings.Data != null && Common.Settings.Data.OrderApp != null && Common.Settings.Data.OrderApp.APPS != null)
            {
                foreach (OrderAppData.LinkedData app in Common.Settings.Data.OrderApp.APPS)
                {
                    ports.Add(app.PortIn);
                    ports.Add(app.PortOut);
                    if (app.OrignalOrderPaper != null)
                    {
                        ports.Add(app.OrignalOrderPaper.Port);
                    }
                }
            }
            return ports.Where(p => !string.IsNullOrEmpty(p)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// The first COMn that is neither on this machine nor held by an order-app link; null when
        /// COM1..COM255 are all taken.
        /// </summary>
        public static string getFirstNotUsePortName()
        {
            HashSet<string> used = new HashSet<string>(SerialPort.GetPortNames(), StringComparer.OrdinalIgnoreCase);
            used.UnionWith(getUseOrderAppPorts());
            for (int n = 1; n <= 255; n++)
            {
                string name = "COM" + n;
                if (!used.Contains(name))
                {
                    return name;
                }
            }
            return null;
        }
    }
}
