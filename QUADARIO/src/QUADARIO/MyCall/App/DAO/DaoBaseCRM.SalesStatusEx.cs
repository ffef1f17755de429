/*
 * Data access for orders, delivery agency calls, order geocodes, order detail sub items, sales
 * status summaries and goods categories. Each method packs its inputs into a Hashtable keyed by
 * column-style names and runs a named mapped statement, either through mSqlMapper or through the
 * inherited InsertData, UpdateData and DeleteData helpers. Most write methods return 0 on success,
 * -1 when the helper reports failure and -99 after an exception has been shown to the user.
 * Queries return the first row, null, or a freshly constructed default object. The save methods
 * are built from the smaller ones: SaveOrderGeocode looks up before it inserts or updates, and
 * SaveOrderDetailSub deletes before it inserts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.Model;

using Newtonsoft.Json; 

namespace QUADARIO.MyCall.App.DAO
{
  public partial class DaoBaseCRM : DaoBase
  {

    /// <summary>
    /// Sends ORDER_NO and CALL_NO_SUB every time, but each other field only when it is set
    /// (non-null reference, or a nullable with HasValue), so an unset field is simply absent from
    /// the map the statement receives. Returns -1 for null input or when UpdateData reports
    /// failure, 0 on success, and -99 after an exception has been shown.
    /// </summary>
    public int UpdateDeliveryAgencyCallValidValue(DeliveryAgencyCallV2 deliveryAgencyCallV2)
    {
      try
      {
        if (deliveryAgencyCallV2 == null)
          return -1;

        Hashtable param = new Hashtable();
        param.Add("ORDER_NO", deliveryAgencyCallV2.ORDER_NO);        
        param.Add("CALL_NO_SUB", deliveryAgencyCallV2.CALL_NO_SUB);

        if (deliveryAgencyCallV2.PHONE != null)
          param.Add("PHONE", deliveryAgencyCallV2.PHONE);
        if (deliveryAgencyCallV2.CHARGE.HasValue)
          param.Add("CHARGE", deliveryAgencyCallV2.CHARGE.Value);
        if (deliveryAgencyCallV2.EXTRA_CHARGE.HasValue)
          param.Add("EXTRA_CHARGE", deliveryAgencyCallV2.EXTRA_CHARGE.Value);
        if (deliveryAgencyCallV2.TOTAL_CHARGE.HasValue)
          param.Add("TOTAL_CHARGE", deliveryAgencyCallV2.TOTAL_CHARGE.Value);
        if (deliveryAgencyCallV2.COOKING_TIME.HasValue)
          param.Add("COOKING_TIME", deliveryAgencyCallV2.COOKING_TIME); 
        if (deliveryAgencyCallV2.MEMO != null)
          param.Add("MEMO", deliveryAgencyCallV2.MEMO);        
        if (deliveryAgencyCallV2.STATUS != null)
          param.Add("STATUS", deliveryAgencyCallV2.STATUS);
        if (deliveryAgencyCallV2.AVAILABLE_COOKING_TIMES != null)
          param.Add("AVAILABLE_COOKING_TIMES", deliveryAgencyCallV2.AVAILABLE_COOKING_TIMES);
        if (deliveryAgencyCallV2.DELIVERY_RIDER_STATUS != null)
          param.Add("DELIVERY_RIDER_STATUS", deliveryAgencyCallV2.DELIVERY_RIDER_STATUS);
        if (deliveryAgencyCallV2.DELIVERY_NOTICE != null)
          param.Add("DELIVERY_NOTICE", deliveryAgencyCallV2.DELIVERY_NOTICE);
        if (deliveryAgencyCallV2.DELIVERY_MAN_ID != null)
          param.Add("DELIVERY_MAN_ID", deliveryAgencyCallV2.DELIVERY_MAN_ID);
        if (deliveryAgencyCallV2.DELIVERY_MAN_NAME != null)
          param.Add("DELIVERY_MAN_NAME", deliveryAgencyCallV2.DELIVERY_MAN_NAME);
        if (deliveryAgencyCallV2.DELIVERY_MAN_PHONE != null)
          param.Add("DELIVERY_MAN_PHONE", deliveryAgencyCallV2.DELIVERY_MAN_PHONE);
        if (deliveryAgencyCallV2.REGISTER_TIME != null)
          param.Add("REGISTER_TIME", deliveryAgencyCallV2.REGISTER_TIME);
        if (deliveryAgencyCallV2.ASSIGN_TIME != null)
          param.Add("ASSIGN_TIME", deliveryAgencyCallV2.ASSIGN_TIME);
        if (deliveryAgencyCallV2.PICKUP_TIME != null)
          param.Add("PICKUP_TIME", deliveryAgencyCallV2.PICKUP_TIME);
        if (deliveryAgencyCallV2.COMPLETE_TIME != null)
          param.Add("COMPLETE_TIME", deliveryAgencyCallV2.COMPLETE_TIME);

        return (UpdateData("DeliveryAgency.UpdateCall", param)) ? 0 : -1;
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] UpdateDeliveryAgencyCall - DeliveryAgency.UpdateCall / Exception " + ex.Message);
      }
      return -99;
    }

    /// <summary>
    /// Frees the order number by renaming it rather than removing rows. The new key is the old
    /// number, then the current local time as 14 digits (yyyyMMddHHmmss), then a ShortGuid value.
    /// For example, "A100" becomes "A100" plus the timestamp plus the guid text. The guid keeps two
    /// renames of the same number within one second distinct.
    /// </summary>
    public int UpdateDeliveryAgencyOrderNoToDelete(string ORDER_NO)
    {
      try
      {
        Hashtable param = new Hashtable();
        param.Add("ORDER_NO", ORDER_NO);
        param.Add("NEW_ORDER_NO", ORDER_NO + DateTime.Now.ToString("yyyyMMddHHmmss") + ShortGuid.NewGuid().Value);

        return (UpdateData("DeliveryAgency.UpdteOrderNo", param)) ? 0 : -1;
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] UpdateDeliveryAgencyOrderNoToDelete - DeliveryAgency.UpdteOrderNo / Exception " + ex.Message);
      }
      return -99;
    }

    /// <summary>
    /// Delegates to the six-argument overload, passing only ORDER_NO and STATUS and null for the
    /// other four values. A null argument throws inside the try block and comes back as -99.
    /// </summary>
    public int UpdateDeliveryAgencyCallStatus(DeliveryAgencyCall deliveryAgencyCall)
    {
      try
      {
        return UpdateDeliveryAgencyCallStatus(deliveryAgencyCall.ORDER_NO, deliveryAgencyCall.STATUS, null, null, null, null);
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] UpdateDeliveryAgencyCallStatus / Exception " + ex.Message);
      }
      return -99;
    }

    /// <summary>
    /// Unlike the delivery call update, LATITUDE and LONGITUDE are added even when null, so the
    /// keys are always present, possibly with null values.
    /// </summary>
    public int UpdateOrderLatitudeLongitude(string ORDER_NO, double? LATITUDE, double? LONGITUDE)
    {
      try
      {
        Hashtable param = new Hashtable();
        param.Add("ORDER_NO", ORDER_NO);
        param.Add("LATITUDE", LATITUDE);
        param.Add("LONGITUDE", LONGITUDE);

        return (UpdateData("Order.UpdateOrderLatitudeLongitude", param)) ? 0 : -1;
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] UpdateOrderLatitudeLongitude / Exception " + ex.Message);
      }
      return -99;
    }


    /// <summary>
    /// Returns only the first row when several match. It returns null both when no row exists and
    /// after an exception, so callers cannot tell those two cases apart.
    /// </summary>
    public OrderGeocode SelectOrderGeocode(string ORDER_NO)
    {
      try
      {
        Hashtable param = new Hashtable();
        param.Add("ORDER_NO", ORDER_NO);

        IList<OrderGeocode> list = mSqlMapper.QueryForList<OrderGeocode>("OrderGeocode.SelectOrderGeocode", param);
        if(list != null && list.Count > 0)
         return list.First();
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] SelectOrderGeocode / Exception " + ex.Message);
      }
      return null;
    }

    // 동코드 가져오기
    public GeocodeAddress SelectOrderGeocodeAddress(string ORDER_NO)
    {
      try
      {
        OrderGeocode orderGeocode = SelectOrderGeocode(ORDER_NO); 
        if (orderGeocode != null)
        {
          // GEOCODE holds the JSON text that SaveOrderGeocode produced from a GeocodeAddress, so
          // deserializing it rebuilds that object. A missing row yields null. Malformed JSON
          // throws, is reported, and also yields null.
          return JsonConvert.DeserializeObject<GeocodeAddress>(orderGeocode.GEOCODE);
        }
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] SelectOrderGeocode / Exception " + ex.Message);
      }
      return null;
    }

    /// <summary>
    /// Plain insert of the serialized geocode text. Use SaveOrderGeocode when a row for the order
    /// may already exist.
    /// </summary>
    public int InsertOrderGeocode(string ORDER_NO, string GEOCODE)
    {
      try
      {
        Hashtable param = new Hashtable();
        param.Add("ORDER_NO", ORDER_NO);
        param.Add("GEOCODE", GEOCODE);

        return (InsertData("OrderGeocode.InsertOrderGeocode", param)) ? 0 : -1;
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] SaveDeliveryAgencyCall / Exception " + ex.Message);
      }
      return -99;
    }

    public int UpdateOrderGeocode(string ORDER_NO, string GEOCODE)
    {
      try
      {
        Hashtable param = new Hashtable();
        param.Add("ORDER_NO", ORDER_NO);
        param.Add("GEOCODE", GEOCODE);

        return (UpdateData("OrderGeocode.UpdateOrderGeocode", param)) ? 0 : -1;
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] UpdateOrderGeocode / Exception " + ex.Message);
      }
      return -99;
    }

    /// <summary>
    /// Upsert: serializes first, then inserts when SelectOrderGeocode finds nothing and updates
    /// otherwise. Because that lookup also returns null after its own exception, a failed lookup
    /// leads to an insert attempt. The result is whatever the chosen insert or update returns (0,
    /// -1 or -99).
    /// </summary>
    public int SaveOrderGeocode(string ORDER_NO, GeocodeAddress geocodeAddress)
    {
      try
      {
        string GEOCODE = JsonConvert.SerializeObject(geocodeAddress);

        return (SelectOrderGeocode(ORDER_NO) == null) ? InsertOrderGeocode(ORDER_NO, GEOCODE) : UpdateOrderGeocode(ORDER_NO, GEOCODE);
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] SaveOrderGeocode / Exception " + ex.Message);
      }
      return -99;
    }

    public int DeleteOrderGeocode(string ORDER_NO)
    {
      try
      {
        Hashtable param = new Hashtable(); 
        param.Add("ORDER_NO", ORDER_NO);

        // Only ORDER_NO is sent, so the statement receives no narrower key than the order number.
        return (DeleteData("OrderGeocode.DeleteOrderGeocode", param)) ? 0 : -1;
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] DeleteOrderGeocode / Exception " + ex.Message);
      }
      return -99;
    }

    /// <summary>
    /// Calls mSqlMapper.Insert directly and returns 0 without inspecting its result. Only an
    /// exception, including one caused by a null argument, produces -99.
    /// </summary>
    public int InsertOrderDetailSub(OrderDetailSub orderDetailSub)
    {
      try
      {
        Hashtable param = new Hashtable();
        param.Add("ORDER_NO", orderDetailSub.ORDER_NO);
        param.Add("GOODS_CODE", orderDetailSub.GOODS_CODE);
        param.Add("RELATION_CODE", orderDetailSub.RELATION_CODE);
        param.Add("MENU_ORDER", orderDetailSub.MENU_ORDER);
        param.Add("NAME", orderDetailSub.NAME);
        param.Add("QUANTITY", orderDetailSub.QUANTITY);
        param.Add("PRICE", orderDetailSub.PRICE);
        param.Add("AMOUNT", orderDetailSub.AMOUNT);
        mSqlMapper.Insert("Order.InsertOrderDetailSub", param);
        return 0;
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] Manager.InsertOrderDetailSub / Exception " + ex.Message);
      }
      return -99;
    }

    /// <summary>
    /// Builds an optional filter. GOODS_CODE is sent only when it is non-empty. A MENU_ORDER of -99
    /// acts as a sentinel meaning "omit this key". For example, ("A1", "", -99) sends only
    /// ORDER_NO, while ("A1", "G7", 2) sends all three keys.
    /// </summary>
    public int DeleteOrderDetailSub(string ORDER_NO, string GOODS_CODE, int MENU_ORDER)
    {
      try
      {
        Hashtable param = new Hashtable();
        param.Add("ORDER_NO", ORDER_NO);
        if (GOODS_CODE != null && string.IsNullOrEmpty(GOODS_CODE) == false)
          param.Add("GOODS_CODE", GOODS_CODE);

        if (MENU_ORDER != -99)
          param.Add("MENU_ORDER", MENU_ORDER);

        return (DeleteData("Order.DeleteOrderDetailSub", param)) ? 0 : -1;
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] Manager.DeleteOrderDetailSub / Exception " + ex.Message);
      }
      return -99;
    }

    /// <summary>
    /// Replaces the sub items of one detail line by deleting the stored ones (keyed by ORDER_NO,
    /// GOODS_CODE and NO) and then inserting each item in the list. Result codes: -1 for null
    /// input, -2 if the delete returned -1 or -99, 1 when there is no sub list after the delete, 0
    /// when every insert succeeded, and otherwise -1000 minus the number of failed inserts.
    /// </summary>
    public int SaveOrderDetailSub(OrderDetail orderDetail)
    {
      try
      {
        if (orderDetail == null)
          return -1;

        // The delete runs even when ORDER_DETAIL_SUB is null. In that case the stored sub items
        // are cleared and nothing is written back.
        if (DeleteOrderDetailSub(orderDetail.ORDER_NO, orderDetail.GOODS_CODE, orderDetail.NO) < 0)
          return -2;

        if (orderDetail.ORDER_DETAIL_SUB == null)
          return 1;

        int nErrorResut = 0;
        foreach (OrderDetailSub item in orderDetail.ORDER_DETAIL_SUB)
        {
          if (item == null)
            continue;

          // The loop keeps going after a failed insert, so the items that succeeded stay stored.
          // Null items are skipped and not counted as failures.
          if (InsertOrderDetailSub(item) < 0)
            nErrorResut--;
        }

        // Worked example: three items where two inserts fail leaves nErrorResut at -2, so the
        // method returns -1002.
        return (nErrorResut < 0) ? nErrorResut - 1000 : 0;
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] Manager.SaveOrderDetailSub / Exception " + ex.Message);
      }
      return -99;
    }


    /// <summary>
    /// Uses the same optional filter as DeleteOrderDetailSub, including the -99 sentinel for
    /// MENU_ORDER. Returns null after an exception.
    /// </summary>
    public IList<OrderDetailSub> SelectOrderDetailSub(string ORDER_NO, string GOODS_CODE, int MENU_ORDER)
    {
      try
      {
        Hashtable param = new Hashtable();
        param.Add("ORDER_NO", ORDER_NO);
        if (GOODS_CODE != null && string.IsNullOrEmpty(GOODS_CODE) == false)
          param.Add("GOODS_CODE", GOODS_CODE);

        if (MENU_ORDER != -99)
          param.Add("MENU_ORDER", MENU_ORDER);

        return mSqlMapper.QueryForList<OrderDetailSub>("Order.SelectOrderDetailSub", param);
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] Manager.SelectOrderDetailSub / Exception " + ex.Message);
      }
      return null;
    }

    /// <summary>
    /// Fills each detail with its sub items, using the same three keys that SaveOrderDetailSub
    /// writes with, so saved items read back onto the same line. The list's elements are changed in
    /// place and the list reference itself is never reassigned. A null list throws and returns -99.
    /// </summary>
    public int FillOrderDetailSubs(ref IList<OrderDetail> orderDetails)
    {
      try
      {
        foreach (OrderDetail detail in orderDetails)
        {
          if (detail == null)
            continue;
          // SelectOrderDetailSub handles its own exceptions and returns null, so one failed lookup
          // leaves that detail's sub list null while the loop goes on.
          detail.ORDER_DETAIL_SUB = SelectOrderDetailSub(detail.ORDER_NO, detail.GOODS_CODE, detail.NO);
        }
          
        return 0;
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] Manager.SelectOrderDetailSub / Exception " + ex.Message);
      }
      return -99;
    }


    internal OrderSummery SalesStatusEx_SelectBeforePaySum(DateTime startTime, DateTime endTime, string strOrderType = "")
    {
      IList<OrderSummery> orderSummerylist = null;
      try
      {
        Hashtable parameters = new Hashtable();
        parameters.Add("START_DATE", startTime);
        parameters.Add("END_DATE", endTime);
        // Only the exact empty string skips the filter, so a null strOrderType adds ORDER_TYPE
        // with a null value.
        if (strOrderType != "")
          parameters.Add("ORDER_TYPE", strOrderType);

        orderSummerylist = mSqlMapper.QueryForList<OrderSummery>("SalesStatusEx.SelectBeforePaySum", parameters);
      }
      catch (Exception)
      {
        QUADARIO.MyCall.App.Notification.ToastsManager.toastsError("[DaoBaseCRM] SalesStatusEx.SelectBeforePaySum / Exception ", 10000);
      }

      // Exactly one row counts as a result. Zero rows, several rows or an exception all yield a
      // new default OrderSummery, so callers never receive null here.
      if (orderSummerylist != null && orderSummerylist.Count == 1)
      {
        return orderSummerylist[0];
      }

      return new OrderSummery();
    }

    internal OrderSummery SalesStatusEx_SelectAllOrderSummery(DateTime startTime, DateTime endTime)
    {
      IList<OrderSummery> orderSummerylist = null;
      try
      {
        Hashtable parameters = new Hashtable();
        parameters.Add("START_DATE", startTime);
        parameters.Add("END_DATE", endTime);

        // Same single-row rule as SalesStatusEx_SelectBeforePaySum, but with only the date range
        // and no order type filter.
        orderSummerylist = mSqlMapper.QueryForList<OrderSummery>("SalesStatusEx.SelectAllOrderSummery", parameters);
      }
      catch (Exception)
      {
        QUADARIO.MyCall.App.Notification.ToastsManager.toastsError("[DaoBaseCRM] SalesStatusEx.SelectAllOrderSummery / Exception ", 10000);
      }

      if (orderSummerylist != null && orderSummerylist.Count == 1)
      {
        return orderSummerylist[0];
      }

      return new OrderSummery();
    }

    internal OrderChannelSummary SalesStatusEx_SelectPaymentSum(DateTime startTime, DateTime endTime, string sOrderFrom = "")
    {
      IList<OrderPayment> ret = null;
      try
      {
        Hashtable parameters = new Hashtable();
        parameters.Add("START_DATE", startTime);
        parameters.Add("END_DATE", endTime);

        // Matching ignores case because of ToUpper. Each delivery channel sets ORDER_TYPE to "D"
        // and adds a key named after the channel, whose value is the manager's NAME, a literal, or
        // an empty string. SHOP sets "S". An unknown name adds nothing, so the query runs
        // unfiltered. For example, "baemin" adds ORDER_TYPE "D" and BAEMIN =
        // BaeminOrderManager.NAME.
        if (string.IsNullOrEmpty(sOrderFrom) == false)
        {
          switch (sOrderFrom.ToUpper())
          {
            case "BAEMIN": parameters.Add("ORDER_TYPE", "D"); parameters.Add("BAEMIN", Baemin.BaeminOrderManager.NAME); break;
            case "YOGIYO": parameters.Add("ORDER_TYPE", "D"); parameters.Add("YOGIYO", Yogiyo.YogiyoOrderManager.NAME); break;
            case "WMPO": parameters.Add("ORDER_TYPE", "D"); parameters.Add("WMPO", "위메프오"); break;
            case "COUPANG": parameters.Add("ORDER_TYPE", "D"); parameters.Add("COUPANG", CoupangEats.CoupangEatsOrderManager.NAME); break;
            case "SPECIALD": parameters.Add("ORDER_TYPE", "D"); parameters.Add("SPECIALD", SpecialDelivery.SpecialDeliveryOrderManager.NAME); break;
            case "DDANGYO": parameters.Add("ORDER_TYPE", "D"); parameters.Add("DDANGYO", Ddangyo.DdangyoOrderManager.NAME); break;
            case "TEL": parameters.Add("ORDER_TYPE", "D"); parameters.Add("TEL", ""); break;
            case "DETC": parameters.Add("ORDER_TYPE", "D"); parameters.Add("DETC", ""); break;
            case "SHOP": parameters.Add("ORDER_TYPE", "S"); parameters.Add("SHOP", ""); break;
          }
        }

        ret = mSqlMapper.QueryForList<OrderPayment>("SalesStatusEx.SelectPaymentSum", parameters);
      }
      catch (Exception)
      {
        QUADARIO.MyCall.App.Notification.ToastsManager.toastsError("[DaoBaseCRM] SalesStatusEx.SelectPaymentSum / Exception ", 10000);
      }

      // Every returned row is passed on to OrderChannelSummary. A null result, including one left
      // after an exception, gives an empty summary instead of null.
      if (ret != null)
      {
        return new OrderChannelSummary(ret.ToList<OrderPayment>());
      }
      return new OrderChannelSummary();
    }


    public SalesClose SalesStatusEx_SelectSaleCloseFromTime(DateTime orderDateTime)
    {
      try
      {
        Hashtable param = new Hashtable();
        param.Add("ORDER_DATE", orderDateTime);

        // Returns only the first row and null when there is none. Unlike the summary queries, an
        // exception also returns null, shown through MsgBox rather than a toast.
        IList<SalesClose> list = mSqlMapper.QueryForList<SalesClose>("SalesStatusEx.SelectSaleCloseFromTime", param);
        if (list == null || list.Count < 1)
        {
          return null;
        }
        return list[0];
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] SalesStatusEx.SelectSaleCloseFromTime / Exception " + ex.Message);
        return null;
      }
    }


    public SalesClose SalesStatusEx_SelectSaleCloseFromTime_Before(DateTime orderDateTime)
    {
      try
      {
        Hashtable param = new Hashtable();
        param.Add("ORDER_DATE", orderDateTime);

        // Same shape as SalesStatusEx_SelectSaleCloseFromTime, differing only in the statement it
        // runs.
        IList<SalesClose> list = mSqlMapper.QueryForList<SalesClose>("SalesStatusEx.SelectSaleCloseFromTime_Before", param);
        if (list == null || list.Count < 1)
        {
          return null;
        }
        return list[0];
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] SalesStatusEx.SelectSaleCloseFromTime_Before / Exception " + ex.Message);
        return null;
      }
    }

    internal IList<SalesRegion> SalesStatusEx_SelectSalesRegion(DateTime sTime, DateTime eTime)
    {
      IList<SalesRegion> ret = null;
      try
      {
        Hashtable param = new Hashtable();
        param.Add("START_DATE", sTime);
        param.Add("END_DATE", eTime);

        // Returns the raw list, which is null after an exception and is not replaced with an empty
        // list.
        ret = mSqlMapper.QueryForList<SalesRegion>("SalesStatusEx.SelectSalesRegion", param);
      }
      catch (Exception)
      {
        QUADARIO.MyCall.App.Notification.ToastsManager.toastsError("[DaoBaseCRM] SalesStatusEx.SelectSalesRegion / Exception ", 10000);
      }

      return ret;
    }
    

    /// <summary>
    /// The list is read in reverse order: element 1 is the start and element 0 is the end. Both are
    /// sent as "yyyy-MM-dd HH:mm:ss" text rather than as DateTime values. With one element only
    /// DT_END is sent. With zero or more than two elements no query runs and null is returned.
    /// Program.UseV2 decides which of the two statements runs.
    /// </summary>
    public IList<OrderGood> SalesStatusEx_SelectSalesCloseOrderGoods(List<DateTime> duration)
    {
      if (duration == null)
        return null;

      IList<OrderGood> ret = null;

      try
      {
        Hashtable param = new Hashtable();
        if (duration.Count == 2)
        {
          param.Add("DT_START", duration[1].ToString("yyyy-MM-dd HH:mm:ss"));
          param.Add("DT_END", duration[0].ToString("yyyy-MM-dd HH:mm:ss"));

          ret = mSqlMapper.QueryForList<OrderGood>((Program.UseV2) ? "V2Goods.SelectSalesCloseOrderGoodsEx" : "SalesStatusEx.SelectSalesCloseOrderGoods", param);
        }
        else if (duration.Count == 1)
        {
          param.Add("DT_END", duration[0].ToString("yyyy-MM-dd HH:mm:ss"));

          ret = mSqlMapper.QueryForList<OrderGood>((Program.UseV2) ? "V2Goods.SelectSalesCloseOrderGoodsEx" : "SalesStatusEx.SelectSalesCloseOrderGoods", param);
        }
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] SalesStatusEx.SelectSalesCloseOrderGoods / Exception " + ex.Message);
      }

      return ret;
    }


    internal OrderSummery SalesStatusEx_SelectStatSummary(DateTime startDT, DateTime endDT, string sPayMethod = "", string sOrderType = "", string sOrderFrom = "")
    {
      IList<OrderSummery> orderSummerylist = null;
      try
      {
        Hashtable parameters = new Hashtable();
        parameters.Add("START_DATE", startDT);
        parameters.Add("END_DATE", endDT);

        // Each recognised letter (matched ignoring case) adds a key of that upper-case letter with
        // the value written in its case. Any other letter adds no pay filter.
        if (string.IsNullOrEmpty(sPayMethod) == false)
        {
          switch (sPayMethod.ToUpper())
          {
            case "C": parameters.Add("C", "c"); break;
            case "S": parameters.Add("S", "S"); break;
            case "P": parameters.Add("P", "P"); break;
            case "N": parameters.Add("N", "N"); break;
            case "M": parameters.Add("M", "M"); break;
          }
        }

        // ORDER_TYPE may be set here and then overwritten by the channel switch below.
        if (string.IsNullOrEmpty(sOrderType) == false)
          parameters.Add("ORDER_TYPE", sOrderType);

        if (string.IsNullOrEmpty(sOrderFrom) == false)
        {
          switch (sOrderFrom.ToUpper())
          {
            // The indexer is used instead of Add because ORDER_TYPE may already exist from
            // sOrderType, and Hashtable.Add would throw on a duplicate key. For example,
            // sOrderType "S" with sOrderFrom "BAEMIN" ends with ORDER_TYPE "D".
            case "BAEMIN": parameters["ORDER_TYPE"] = "D"; parameters.Add("BAEMIN", Baemin.BaeminOrderManager.NAME); break;
            case "YOGIYO": parameters["ORDER_TYPE"] = "D"; parameters.Add("YOGIYO", Yogiyo.YogiyoOrderManager.NAME); break;
            case "WMPO": parameters["ORDER_TYPE"] = "D"; parameters.Add("WMPO", "위메프오"); break;
            case "COUPANG": parameters["ORDER_TYPE"] = "D"; parameters.Add("COUPANG", CoupangEats.CoupangEatsOrderManager.NAME); break;
            case "SPECIALD": parameters["ORDER_TYPE"] = "D"; parameters.Add("SPECIALD", SpecialDelivery.SpecialDeliveryOrderManager.NAME); break;
            case "DDANGYO": parameters["ORDER_TYPE"] = "D"; parameters.Add("DDANGYO", Ddangyo.DdangyoOrderManager.NAME); break;
            case "TEL": parameters["ORDER_TYPE"] = "D"; parameters.Add("TEL", ""); break;
            case "DETC": parameters["ORDER_TYPE"] = "D"; parameters.Add("DETC", ""); break;
            case "SHOP": parameters["ORDER_TYPE"] = "S"; parameters.Add("SHOP", ""); break;
          }
        }

        orderSummerylist = mSqlMapper.QueryForList<OrderSummery>("SalesStatusEx.SelectStatSummary", parameters);
      }
      catch (Exception)
      {
        QUADARIO.MyCall.App.Notification.ToastsManager.toastsError("[DaoBaseCRM] SalesStatusEx.SelectStatSummary / Exception ", 10000);
      }

      // Same single-row rule as the other summaries: anything but exactly one row gives a default
      // OrderSummery.
      if (orderSummerylist != null && orderSummerylist.Count == 1)
      {
        return orderSummerylist[0];
      }

      return new OrderSummery();
    }



    /// <summary>
    /// Only the exact empty string returns null. A null name goes on to the mapper, where an
    /// exception is shown. A failed query or a missing row both give a new SalesCloseEx, so the
    /// caller gets a non-null object in every case except an empty name.
    /// </summary>
    internal SalesCloseEx SalesStatusEx_Select_CloseEx(string strQuaryName, Hashtable ht)
    {
      if (strQuaryName == "") return null;
      
      SalesCloseEx objSaleManager = null;
      try
      {
        objSaleManager = mSqlMapper.QueryForObject<SalesCloseEx>(strQuaryName, ht);
      }
      catch (Exception Ex)
      {
        MsgBox.Error(string.Format("[SalesStatusEx_Select_CloseEx] {0} / Exception : {1}", strQuaryName, Ex.Message));
      }

      if (objSaleManager == null)
        return new SalesCloseEx();
      else
        return objSaleManager;
    }

    public int Select_InComplete_DeliveryOrderPackageSum(DateTime startTime, DateTime endTime)
    {
      int sSum = 0;
      IList<Hashtable> resultSet = null;
      try
      {
        Hashtable parameters = new Hashtable();
        parameters.Add("START_DATE", startTime);
        parameters.Add("END_DATE", endTime);

        // The result comes back as one Hashtable row. PACKAGE_SUM is read through ToString and
        // int.Parse, so text that is not an integer throws and is reported. The method returns 0
        // for no row, several rows, a null column or an error.
        resultSet = mSqlMapper.QueryForList<Hashtable>("SalesStatusEx.Select_InComplete_DeliveryOrderPackageSum", parameters);
        if ((resultSet != null) && (resultSet.Count == 1))
        {
          Hashtable MapperOut = resultSet[0];
          if (MapperOut["PACKAGE_SUM"] != null)
          {
            sSum = int.Parse(MapperOut["PACKAGE_SUM"].ToString());
          }
        }
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] SalesStatusEx.Select_InComplete_DeliveryOrderPackageSum / Exception " + ex.Message);
      }

      return sSum;
    }

    /// <summary>
    /// 조리완료 되지 않는 주문 리스트
    /// </summary>
    internal IList<Order> SelectToFinishForShopOrder(DateTime startDT, DateTime endDT)
    {
      IList<Order> list = null;

      try
      {
        Hashtable param = new Hashtable();
        param.Add("START_DATE", startDT);
        param.Add("END_DATE", endDT);

        // Returns the mapper's list as is, or null after an exception has been shown.
        list = mSqlMapper.QueryForList<Order>("SalesClose.SelectToFinishForShopOrder", param);
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] SalesClose.SelectToFinishForShopOrder / Exception " + ex.Message);
      }

      return list;
    }

    #region [ 상품 분류 관리 ]

    /// <summary>
    /// A null or empty CATEGORY_ID is replaced with a new ShortGuid value, so callers can leave the
    /// id out and still get a key. USE_YN defaults to "Y". Returns 0 or -1 from InsertData, or -99
    /// after an exception.
    /// </summary>
    public int V2InsertGoodsCategory(string CATEGORY_ID, string SHOP_ID, string CATEGORY_NAME, string USE_YN = "Y")
    {
      try
      {
        Hashtable param = new Hashtable();
        param.Add("CATEGORY_ID", (string.IsNullOrEmpty(CATEGORY_ID)) ? ShortGuid.NewGuid().Value : CATEGORY_ID);
        param.Add("SHOP_ID", SHOP_ID);
        param.Add("CATEGORY_NAME", CATEGORY_NAME);
        param.Add("USE_YN", USE_YN);

        return (InsertData("V2Goods.InsertGoodsCategory", param)) ? 0 : -1;
      }
      catch (Exception ex)
      {
        MsgBox.Error("[DaoBaseCRM] InsertGoodsCategory / Exception " + ex.Message);
      }
      return -99;
    }

    #endregion // [ 상품 분류 관리 ]

  }

}
