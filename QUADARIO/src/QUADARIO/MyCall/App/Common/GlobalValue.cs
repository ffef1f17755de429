/*
 * Holds process-wide static state: the last sales close time and record, a shared dashboard order
 * count, and a fixed OSP-server flag.
 */
using System;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App.Common {
  class GlobalValue {
    public static DateTime LastSalesCloseDateTime = new DateTime(2015, 1, 1, 0, 0, 0);
    public static SalesClose LastSalesClose = null;
    public static DashboardOrderCount DashboardOrder = new DashboardOrderCount();

    /// <summary>
    /// POS Ecr OSP 서버 중지 상태
    /// </summary>
    public static readonly bool STOPPED_OSP_SERVER = true;

    public GlobalValue() {
    }
  }
}
