using System;
using System.Collections.Generic;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.ReserveNotify
{
    /// <summary>
    /// Reservation reminders: an order taken for later is stored with its time
    /// (ReserveNotify table) and kept in Program.g_listReserveNotify, which the order lists read
    /// to mark reserved orders.
    /// </summary>
    public class CReserveNotifyMgr
    {
        private readonly object _lock = new object();

        /// <summary>Stores the reminder of an order (replacing an earlier one of the same order).</summary>
        public bool AddReserveNotify(string orderNo, DateTime reserveTime)
        {
            CReserveNotify item = new CReserveNotify()
            {
                ORDER_NO = orderNo,
                RESERVE_TIME = reserveTime,
                SHOW_FLAG = CReserveNotify.WAIT_ALARM
            };
            DaoBaseCRM dao = new DaoBaseCRM();
            dao.DeleteReserveNotify(orderNo);
            if (!dao.InsertReserveNotify(item))
            {
                return false;
            }
            lock (_lock)
            {
                if (Program.g_listReserveNotify == null)
                {
                    Program.g_listReserveNotify = new List<CReserveNotify>();
                }
                Program.g_listReserveNotify.RemoveAll(x => x.ORDER_NO == orderNo);
                Program.g_listReserveNotify.Add(item);
            }
            return true;
        }
    }
}
