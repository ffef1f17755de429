/*
 * Lists the command names used with the order server and builds requests ready to send. Each
 * factory fills in cmd, a fresh 16-character ShortId as message_id, and the local time as
 * message_dt. Replies are paired by that message_id and by the cmd with ack_ in front, as
 * Response.isMatchResponse checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using shortid;
using shortid.Configuration;

using QUADARIO.MyCall.App.OrderSheetProcess.Model;

namespace QUADARIO.MyCall.App.Model.orderServer
{
    public class SocketCommand
    {
        /// <summary>
        /// Length of every generated message_id.
        /// </summary>
        public const Int32 _message_id_size = 16;
        public const string RegisterClient = "register_client";
        public const string ChangeStatus = "change_status";
        public const string PlaceOrder = "place_order";
        public const string CancelOrder = "cancel_order";
        public const string ChangeOrder = "change_order";
        public const string UpdateClients = "update_clients";
        public const string UpdateGoods = "update_goods";
        public const string UpdateTables = "update_tables";
        public const string UpdateOrders = "update_orders";
        public const string CallStaff = "call_staff";
        public const string NumberOrder = "number_order";        
        public const string CheckAlive = "check_alive";
        /// <summary>
        /// Filled once by the static constructor before the class is first used. It holds every
        /// command constant above except NumberOrder, in declaration order, so a new command must
        /// be added there if it is to appear in this list.
        /// </summary>
        public static readonly List<string> Commands;

        

        /// <summary>
        /// Local time with second precision and no zone. message_id, not this stamp, identifies a
        /// message.
        /// </summary>
        private const string _messageDateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        static SocketCommand()
        {
            
            List<string> commands = new List<string>();
            commands.Add(RegisterClient);
            commands.Add(ChangeStatus);
            commands.Add(PlaceOrder);
            commands.Add(CancelOrder);
            commands.Add(ChangeOrder);
            commands.Add(UpdateClients);
            commands.Add(UpdateGoods);
            commands.Add(UpdateTables);
            commands.Add(UpdateOrders);
            commands.Add(CallStaff);            
            commands.Add(CheckAlive);
            Commands = commands;
            
            return;
        }

        /// <summary>
        /// The only factory that sets to, addressing 'order_server'; its defaults describe the main
        /// POS client.
        /// </summary>
        public static Request createRegisterClientRequest(string from = "mainPos", string message = "ClientType.MainPos")
        {
            return new Request
            {
                cmd = SocketCommand.RegisterClient,
                message_id = ShortId.Generate(new GenerationOptions(false, true, _message_id_size)),
                message_dt = DateTime.Now.ToString(_messageDateTimeFormat),
                message = message,
                from = from,
                to = "order_server"
            };
        }

        /// <summary>
        /// Carries an order's id, number, time and status as strings. to is left empty and message
        /// stays null.
        /// </summary>
        public static RequestNumberOrder numberOrderRequest(string from, string order_id, string order_no, string order_datetime, string order_status)
        {
            return new RequestNumberOrder
            {
                cmd = NumberOrder,
                message_id = ShortId.Generate(new GenerationOptions(false, true, _message_id_size)),
                message_dt = DateTime.Now.ToString(_messageDateTimeFormat),
                from = from,
                to = string.Empty,
                order_id = order_id,
                order_no = order_no,
                order_datetime = order_datetime,
                order_status = order_status,
            };
        }

        /// <summary>
        /// Minimal liveness probe: only cmd, id and time are set, so from, to and message stay
        /// null.
        /// </summary>
        public static Request createCheckAliveRequest()
        {
            return new Request
            {
                cmd = CheckAlive,
                message_id = ShortId.Generate(new GenerationOptions(false, true, _message_id_size)),
                message_dt = DateTime.Now.ToString(_messageDateTimeFormat),
            };
        }
        
    }
}
