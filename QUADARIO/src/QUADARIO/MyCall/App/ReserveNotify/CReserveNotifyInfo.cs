using System;

namespace QUADARIO.MyCall.App.ReserveNotify
{
    /// <summary>
    /// 예약 알림 정보: the time an order is to be reminded of.
    /// </summary>
    public class CReserveNotifyInfo
    {
        public DateTime m_dtReserveTime;
    }
}
