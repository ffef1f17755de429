/*
 * Base for every order-server message: the shared fields plus helpers that mark a reply by putting
 * ack_ in front of its cmd and that detect that prefix. Example: 'place_order' becomes
 * 'ack_place_order', for which isAck is true.
 */
using System;
using System.Linq;

namespace QUADARIO.MyCall.App.Model.orderServer
{
    public class SocketData
    {

        private const string _ackPrefix = "ack_";

        public static Boolean isAck(SocketData data)
        {
            if (data != null)
            {
                return data.isAck();
            }
            return false;
        }

        public Boolean isAck()
        {
            // The prefix must be at position 0, and a null or empty cmd is never an ack.
            if(!string.IsNullOrEmpty(cmd) && cmd.IndexOf(_ackPrefix) == 0)
            {
                return true;
            }
            return false;
        }

        public static string createAckCmd(SocketData data)
        {
            if (data != null)
            {
                return data.createAckCmd();
            }
            return null;
        }

        /// <summary>
        /// The prefix is added without checks, so a null cmd yields 'ack_' and a cmd that is
        /// already an ack gets a second prefix.
        /// </summary>
        public static string createAckCmd(string cmd)
        {
            return _ackPrefix + cmd;
        }

        public string createAckCmd()
        {
            return createAckCmd(cmd);
        }

        public string cmd { get; set; }
        public string message_id { get; set; }
        public string message_dt { get; set; }
        public Int32 status { get; set; }
        public string message { get; set; }
        public string from { get; set; }
        public string to { get; set; }
    }
}
