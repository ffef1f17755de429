/*
 * Row model for a reservation alarm tied to an order and keyed by SEQ_NO. It has a reserve time
 * and a SHOW_FLAG.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    public class CReserveNotify
    {
        public const int WAIT_ALARM = 0;
        public const int SHOWED_ALARM = 1;

        public CReserveNotify() {}

        //
        // PK
        //
        public int      SEQ_NO { get; set; }

        public string   ORDER_NO { get; set; }

        public DateTime RESERVE_TIME { get; set; }

        /// <summary>
        /// Holds WAIT_ALARM (0) or SHOWED_ALARM (1) from the constants above.
        /// </summary>
        public int      SHOW_FLAG { get; set; }

        public DateTime CREATE_DATE { get; set; }

        public DateTime UPDATE_DATE { get; set; }

    }
}
