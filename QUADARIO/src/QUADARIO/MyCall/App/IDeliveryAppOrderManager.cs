using System.Collections.Generic;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The steps of a delivery app's order manager that the main window's shared registration of a
    /// captured app order (FrmMain.receiveDeliveryAppOrder) calls; TOrder is the app's order model.
    /// </summary>
    interface IDeliveryAppOrderManager<TOrder> where TOrder : DeliveryAppOrder
    {
        DeliveryAppHistory findDeliveryAppHistoryByOrderPaper(DeliveryAppOrderPaper orderPaper);
        Customer findMybellCustomer(DeliveryAppOrderPaper orderPaper);
        int saveMybellCustomer(Customer customer, string LAND_LOT_BASED, string ROAD_NAME);
        List<OrderDetail> getMybellOrderDetail(string ORDER_NO, DeliveryAppOrderPaper orderPaper);
        List<V2OrderGoods> getMybellV2OrderGoods(string ORDER_NO, DeliveryAppOrderPaper orderPaper, string ORDER_TYPE_SUB, string SHOP_ID = "");
        int insertDeliveryAppHistory(string ORDER_NO_MYBELL, string CUSTOMER_TEL_NUM, TOrder order);
    }
}
