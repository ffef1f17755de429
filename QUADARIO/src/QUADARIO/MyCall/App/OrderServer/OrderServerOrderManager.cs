using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Generic;

using System.Drawing.Imaging;

using QUADARIO.MyCall.App;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.V2.Model;
using QUADARIO.MyCall.App.OrderSheetProcess.Model;
using OrderType = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderType;
using OrderTypeSub = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderTypeSub;
using OrderPaperType = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.OrderPaperType;
using Payment = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.Payment;

namespace QUADARIO.MyCall.App.OrderServer
{
    using Payment = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.Payment;

    public class OrderServerOrderManager
    {
        // Database DAO
        private DaoBaseCRM _dao;

        private const int _orderNumberLength = 16;

        private const string _GOODS_GUBUN_CODE_L = "920"; // 배달의 명수 통합메뉴 코드

        public OrderServerOrderManager()
        {
            _dao = new DaoBaseCRM();
        }


        public static OrderType getOrderType(OrderSheet orderSheet)
        {
            try
            {
                // An order_from of "KIOSK" in any letter case wins over order_type. Any order_type
                // other than 1–3 maps to NONE.
                if (string.Compare(orderSheet.order_from, "KIOSK", true) == 0) { return OrderType.KIOSK_ORDER; }

                if (orderSheet.order_type == 1) { return OrderType.SYSTEM_ORDER; }
                else if (orderSheet.order_type == 2) { return OrderType.DELIVERYAPP_ORDER; }
                else if (orderSheet.order_type == 3) { return OrderType.KIOSK_ORDER; }
            }
            catch (Exception ex) { Log.Error("OrderServerOrderManager", ex); }
            return OrderType.NONE;
        }

        public static string getORDER_TYPE(OrderType orderType)
        {
            try
            {
                // Unlisted enum values, NONE included, map to an empty string.
                switch (orderType)
                {
                    case OrderType.DELIVERYAPP_ORDER: return "D";
                    case OrderType.SYSTEM_ORDER: return "S";
                    case OrderType.KIOSK_ORDER: return "K";
                }
            }
            catch (Exception) { }
            return string.Empty;
        }

        public static OrderTypeSub getOrderTypeSub(OrderSheet orderSheet)
        {
            try
            {
                // Only order_type_detail 1 is recognized, as takeout; every other value is NONE.
                if (orderSheet.order_type_detail == 1) { return OrderTypeSub.TAKEOUT; }
            }
            catch (Exception ex) { Log.Error("OrderServerOrderManager", ex); }
            return OrderTypeSub.NONE;
        }

        public static OrderPaperType getOrderPaperType(OrderSheet orderSheet)
        {
            try
            {
                if (orderSheet.sheet_type == 1) { return OrderPaperType.RECEIPT; }
                else if (orderSheet.sheet_type == 2) { return OrderPaperType.PREPAID; }
            }
            catch (Exception ex) { Log.Error("OrderServerOrderManager", ex); }
            return OrderPaperType.NONE;
        }

        public static Payment getPayment(OrderSheet orderSheet)
        {
            try
            {
                if (orderSheet.order_pay == 1) { return Payment.CASH; }
                else if (orderSheet.order_pay == 2) { return Payment.CARD; }
                else if (orderSheet.order_pay == 3) { return Payment.PREPAID; }
            }
            catch (Exception ex) { Log.Error("OrderServerOrderManager", ex); }
            return Payment.NONE;
        }

        /// <summary>
        /// Joins the store request and the delivery request, with a line break only when both are
        /// present; if both are empty or null, the result is an empty string.
        /// </summary>
        public static string getRequest(OrderSheet orderSheet)
        {
            string request = string.Empty;
            try
            {
                // A. To : 
                // 가게요청 
                // 요청사항 
                if (!string.IsNullOrEmpty(orderSheet.customer_request_store))
                {
                    request += orderSheet.customer_request_store;
                }
                // B. From : 배달대행 요청사항도 가게요청으로
                if (!string.IsNullOrEmpty(orderSheet.customer_request_delivery))
                {
                    if (!string.IsNullOrEmpty(request)) { request += Environment.NewLine; }
                    request += orderSheet.customer_request_delivery;
                }
            }
            catch (Exception ex) { Log.Error("OrderServerOrderManager", ex); }
            return request;
        }

        public static string getOrderNumber(OrderSheet orderSheet)
        {
            try
            {
                // With no order_id from the server, a random 16-character shortid stands in, so
                // two conversions of the same sheet give different numbers. The options are read
                // as no special characters, with numbers, length 16.
                return string.IsNullOrEmpty(orderSheet.order_id) ? shortid.ShortId.Generate(new shortid.Configuration.GenerationOptions(false, true, _orderNumberLength)) : orderSheet.order_id;
            }
            catch (Exception ex) { Log.Error("OrderServerOrderManager", ex); }
            return string.Empty;
        }
        public static string getOrderNumberSub(OrderSheet orderSheet)
        {
            try
            {
                if (!string.IsNullOrEmpty(orderSheet.order_id_2)) { return orderSheet.order_id_2; }
            }
            catch (Exception ex) { Log.Error("OrderServerOrderManager", ex); }
            return string.Empty;
        }
        public static string getTogoNumberDisplayText(OrderSheet orderSheet)
        {
            try
            {
                if (getOrderTypeSub(orderSheet) == OrderTypeSub.TAKEOUT)
                {
                    if (!string.IsNullOrEmpty(orderSheet.order_id_2)) { return "포장번호 : " + orderSheet.order_id_2; }
                }
            }
            catch (Exception ex) { Log.Error("OrderServerOrderManager", ex); }
            return string.Empty;
        }

        /// <summary>
        /// Copies lines and their options into display models. A line with no options keeps subMenu
        /// null rather than an empty list. The result is empty, never null, when there are no lines
        /// or on an exception.
        /// </summary>
        public static List<DeliveryAppMenu> getOrderMenu(OrderSheet orderSheet)
        {
            List<DeliveryAppMenu> listMenu = new List<DeliveryAppMenu>();
            try
            {
                if ((orderSheet.order_detail != null) && (orderSheet.order_detail.Count > 0))
                {
                    orderSheet.order_detail.ForEach(
                        o =>
                        {
                            List<DeliveryAppSubMenu> subMenu = null;
                            if (o.options != null && o.options.Count > 0)
                            {
                                subMenu = new List<DeliveryAppSubMenu>();
                                o.options.ForEach(s => subMenu.Add(new DeliveryAppSubMenu() { name = s.name, quantity = s.quantity, price = s.price }));
                            }
                            listMenu.Add(new DeliveryAppMenu() { name = o.name, quantity = o.quantity, price = o.price, amount = o.amount, subMenu = subMenu });

                        }
                    );
                }                
            }
            catch (Exception ex) { Log.Error("OrderServerOrderManager", ex); }
            return listMenu;
        }



        /// <summary>
        /// Returns null when the request carries no order sheet or the mapping throws. A null
        /// requestPlaceOrder throws on the first line and also ends as null.
        /// </summary>
        public static DeliveryAppOrderPaper convertToDeliveryAppOrderPaper(Model.orderServer.RequestPlaceOrder requestPlaceOrder)
        {
            try
            {
                OrderSheet orderSheet = requestPlaceOrder.order;
                if (orderSheet == null) { return null; }

                OrderTypeSub orderTypeSub = getOrderTypeSub(orderSheet);
                // Takeout orders with no customer phone hold the order's source name as phone;
                // every other order gets the customer phone, or an empty phone when none is given.
                string phone = (string.IsNullOrEmpty(orderSheet.customer_phone) && (orderTypeSub == OrderTypeSub.TAKEOUT)) ? orderSheet.name : (orderSheet.customer_phone ?? string.Empty);

                string orderNumberSub = getOrderNumberSub(orderSheet);

                return new DeliveryAppOrderPaper()
                {
                    rawData = null,

                    deliveryApp = orderSheet.name,
                    deliveryAppSub = string.Empty,
                    appOrderCompany = requestPlaceOrder.from,

                    orderType = getOrderType(orderSheet),
                    orderTypeSub = orderTypeSub,
                    orderPaperType = getOrderPaperType(orderSheet),
                    payment = getPayment(orderSheet),
                    request = getRequest(orderSheet),
                    requestShop = orderSheet.customer_request_store,
                    requestDelivery = orderSheet.customer_request_delivery,

                    orderNumber = getOrderNumber(orderSheet),
                    orderNumberSub = orderNumberSub,
                    orderTogoNumber = (orderTypeSub == OrderTypeSub.TAKEOUT) ? orderNumberSub : string.Empty,
                    orderSerialNumber = (orderTypeSub == OrderTypeSub.TAKEOUT) ? orderNumberSub : string.Empty,

                    orderDateTime = orderSheet.order_datetime,
                    orderStore = orderSheet.order_store,
                    landLotBasedAddress = (string.IsNullOrEmpty(orderSheet.address_jibun) && (orderTypeSub == OrderTypeSub.TAKEOUT))? getTogoNumberDisplayText(orderSheet) : orderSheet.address_jibun,
                    roadNameAddress = orderSheet.address_road,
                    phone = phone,
                    listMenu = getOrderMenu(orderSheet),
                    amount = orderSheet.order_amount
                };                
            }
            catch (Exception ex){ Log.Error("OrderServerOrderManager", ex); }
            return null;
        }

        /// <summary>
        /// The sheet is checked here and again inside the paper conversion; either null returns
        /// null. The paper becomes the order's customer, and no store is attached.
        /// </summary>
        public static DeliveryAppOrder convertDeliveryAppOrder(Model.orderServer.RequestPlaceOrder requestPlaceOrder)
        {
            try
            {
                OrderSheet orderSheet = requestPlaceOrder.order;
                if (orderSheet == null) { return null; }

                DeliveryAppOrderPaper orderPaper = convertToDeliveryAppOrderPaper(requestPlaceOrder);                                
                if (orderPaper == null) { return null; }

                return new DeliveryAppOrder(requestPlaceOrder.from)
                {
                    // DAppOrder
                    appOrderCompany = requestPlaceOrder.from,
                    GOODS_GUBUN_CODE_L = _GOODS_GUBUN_CODE_L,
                    PREPAIDCMPCODE = orderSheet.prepaid_code,
                    // OrderPaper
                    orderType = orderPaper.orderType,
                    orderTypeSub = orderPaper.orderTypeSub,
                    timeout = 0,
                    customer = orderPaper,
                    store = null
                };
            }
            catch (Exception ex) { Log.Error("OrderSheetOrder", ex); }
            return null;            
        }

        #region MyBell

        private bool isNormalPhone(string phone)
        {
            try
            {
                string phoneNumber = phone.Replace("-", string.Empty).Trim();
                // A number counts as normal only if it has more than 8 characters once dashes are
                // removed and does not begin with "050". A null phone throws inside the try and
                // yields false.
                if ((phoneNumber.Length > 8) && (phoneNumber.IndexOf("050") != 0))
                {
                    return true;
                }
            }
            catch (Exception) { }
            return false;
        }

        public string lastMyBellGoodsCode()
        {
            try
            {
                return _dao.GetGoodsLastCode(_GOODS_GUBUN_CODE_L);
            }
            catch (Exception) { }
            return null;
        }

        private string nextMyBellGoodsCode() // 920 000 001
        {
            try
            {
                string goodsCode = lastMyBellGoodsCode();
                if (string.IsNullOrEmpty(goodsCode)) { return "920001001"; }

                // Goods codes are nine digits in three groups of three (first, middle, last), read
                // as one integer; the first call, with no code yet, returns "920001001".
                int intGoodsCode = Convert.ToInt32(goodsCode.Trim()) + 1;

                // Splits the incremented code into its three groups. Example: 920001999 + 1 =
                // 920002000 gives valRemainder2 = 0, valRemainder1 = 2, valQuotient1 = 920.
                int valRemainder2 = (intGoodsCode % 1000);
                int valQuotient2 = (intGoodsCode - valRemainder2) / 1000;
                int valRemainder1 = (valQuotient2 % 1000);
                // The final % 1000 keeps the first group to three digits, so "D3" below never
                // yields more than nine characters in total.
                int valQuotient1 = ((valQuotient2 - valRemainder1) / 1000) % 1000;

                // The last group never ends at 000: a rollover such as 920002000 becomes
                // 920002001, so the next code after 920001999 is 920002001.
                if (valRemainder2 == 0) { valRemainder2 = 1; }

                string Gubun_Code_L = valQuotient1.ToString("D3");
                string Gubun_Code_M = valRemainder1.ToString("D3");
                string Gubun_Code_S = valRemainder2.ToString("D3");

                return Gubun_Code_L + Gubun_Code_M + Gubun_Code_S;
            }
            catch (Exception) { }
            return null;
        }

        private int nextMyBellGoodsOrderIdx()
        {
            try
            {
                return _dao.GetNextGoodsOrderIdx(_GOODS_GUBUN_CODE_L);
            }
            catch (Exception) { }
            return -99;
        }

        private Goods findMyBellGoods(string GOODS_NAME, int GOODS_AMOUNT)
        {
            try
            {
                IList<Goods> listGoods = _dao.GetGoodsByNameAmount(GOODS_NAME, GOODS_AMOUNT);
                if ((listGoods != null) && (listGoods.Count > 0)) { return listGoods.ElementAt(0); }
            }
            catch (Exception) { }
            return null;
        }

        private int addMyBellGoods(string GOODS_NAME, int GOODS_AMOUNT)
        {
            try
            {
                // When a POS manager exists, it gets the goods first; only a negative result falls
                // through to the local catalogue insert.
                if (Program.gPosManager != null)
                {
                    int result = Program.gPosManager.registerGoods(GOODS_NAME, GOODS_AMOUNT, null);
                    if (result >= 0) { return result; }
                }

                string GOODS_CODE = nextMyBellGoodsCode();
                int ORDER_IDX = nextMyBellGoodsOrderIdx();
                // An empty code means the last-code lookup or the parse failed; nothing is
                // inserted. ORDER_IDX is fetched first but only used when the code is valid, and
                // -99 from its lookup is stored as is.
                if (string.IsNullOrEmpty(GOODS_CODE)) { return -1; }

                // CCC-MMM-SSS
                string Gubun_Code_L = GOODS_CODE.Substring(0, 3);
                string Gubun_Code_M = GOODS_CODE.Substring(3, 3);
                string Gubun_Code_S = GOODS_CODE.Substring(6, 3);

                System.Collections.Hashtable Ht = new System.Collections.Hashtable();
                Ht.Add("GOODS_CODE", GOODS_CODE);
                Ht.Add("GOODS_NAME", GOODS_NAME);
                Ht.Add("GOODS_DISCOUNT", 0);
                Ht.Add("GOODS_AMOUNT", GOODS_AMOUNT);

                Ht.Add("ORDER_IDX", ORDER_IDX);
                Ht.Add("GOODS_GUBUN_CODE_L", Gubun_Code_L);
                Ht.Add("GOODS_GUBUN_CODE_M", Gubun_Code_M);
                Ht.Add("GOODS_GUBUN_CODE_S", Gubun_Code_S);

                // Returns 0 on success and -10 when the insert reports failure; -1 means no code,
                // and -99 means an exception was thrown.
                return _dao.InsertData("Manager.AddGoodsItem2", Ht) ? 0 : -10;
            }
            catch (Exception) { }
            return -99;
        }


        /// <summary>
        /// Searches within the category first, then again with no category, so goods filed under
        /// another category with the same name and price are reused rather than duplicated.
        /// </summary>
        private V2Goods findMyBellV2Goods(string GOODS_NAME, int GOODS_PRICE, string CATEGORY_ID, string SHOP_ID = "")
        {
            try {
                IList<V2Goods> listGoods = _dao.V2SelectGoods(SHOP_ID, CATEGORY_ID, GOODS_NAME, GOODS_PRICE);
                if ((listGoods != null) && (listGoods.Count > 0)) { return listGoods.ElementAt(0); }
                listGoods = _dao.V2SelectGoods(SHOP_ID, null, GOODS_NAME, GOODS_PRICE);
                if ((listGoods != null) && (listGoods.Count > 0)) { return listGoods.ElementAt(0); }
            }
            catch (Exception) { }
            return null;
        }

        private V2Goods getMyBellV2Goods(string GOODS_ID)
        {
            try { 
                return _dao.V2GetGoods(GOODS_ID);
            }
            catch (Exception) { }
            return null;
        }

        private int addMyBellV2Goods(string GOODS_NAME, int GOODS_PRICE, string CATEGORY_ID, out string GOODS_ID, string SHOP_ID = "")
        {
            GOODS_ID = null;
            try
            {
                // As with the older catalogue, a non-negative POS result is returned as is, and
                // GOODS_ID is the goods row the POS stored.
                if (Program.gPosManager != null)
                {
                    int result = Program.gPosManager.registerGoods(GOODS_NAME, GOODS_PRICE, null);
                    if (result >= 0) { GOODS_ID = findMyBellV2Goods(GOODS_NAME, GOODS_PRICE, CATEGORY_ID, SHOP_ID)?.GOODS_ID; return result; }
                }

                // check if CATEGORY exists
                V2GoodsCategory Category = _dao.V2GetGoodsCategory(SHOP_ID, CATEGORY_ID);
                // A missing category is created first, using CATEGORY_ID as its name. A failed
                // insert returns -1000 plus that code, so it stays apart from the goods-insert
                // codes.
                if (Category == null)
                {
                    int success = _dao.V2InsertGoodsCategory(CATEGORY_ID, SHOP_ID, CATEGORY_ID, _DaoBase.CHAR_N);
                    if (success < 0) { return (-1000 + success); }
                }

                string newGoodsId = QUADARIO.MyCall.App.Utils.ShortGuid.NewGuid().Value;

                int insertResult = _dao.V2InsertGoods(newGoodsId, CATEGORY_ID, SHOP_ID, GOODS_NAME, GOODS_PRICE, false, _DaoBase.CHAR_EMPTY, _DaoBase.CHAR_Y, _DaoBase.CHAR_N, true, 0, null, _DaoBase.CHAR_N);

                // GOODS_ID is set only when the insert result is non-negative, so callers can test
                // it for null.
                GOODS_ID = (insertResult < 0) ? null : newGoodsId;
                return insertResult;                
            }
            catch (Exception) { }
            return -99;
        }

        private V2GoodsOption findMyBellV2GoodsOption(string GOODS_ID, string GOODS_OPTION_NAME, int GOODS_OPTION_PRICE, string SHOP_ID = "", string CATEGORY_ID = null)
        {
            try
            {
                string GOODS_OPTION_GROUP_ID = null;
                IList<V2GoodsOption> listGoodsOption = _dao.V2SelectGoodsOption(GOODS_OPTION_GROUP_ID, CATEGORY_ID, SHOP_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE, GOODS_ID);
                if ((listGoodsOption != null) && (listGoodsOption.Count > 0)) { return listGoodsOption.ElementAt(0); }
            }
            catch (Exception) { }
            return null;
        }

        private V2GoodsOption getMyBellV2GoodsOption(string GOODS_OPTION_ID)
        {
            try
            {
                return _dao.V2GetGoodsOption(GOODS_OPTION_ID);
            }
            catch (Exception) { }
            return null;
        }

        private int addMyBellV2GoodsOption(string GOODS_ID, string GOODS_OPTION_NAME, int GOODS_OPTION_PRICE, out string GOODS_OPTION_ID, string CATEGORY_ID, string SHOP_ID = "")
        {
            GOODS_OPTION_ID = null;
            try
            {
                int RELATION_CODE = 0;
                string newGoodsOptionId = QUADARIO.MyCall.App.Utils.ShortGuid.NewGuid().Value;

                int insertResult = _dao.V2InsertGoodsOption(newGoodsOptionId, CATEGORY_ID, SHOP_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE, GOODS_ID, _DaoBase.CHAR_Y, false, _DaoBase.CHAR_EMPTY, _DaoBase.CHAR_Y, _DaoBase.CHAR_N, RELATION_CODE, null, _DaoBase.CHAR_N);

                // As with goods, the new option id is handed back only on a non-negative insert
                // result.
                GOODS_OPTION_ID = (insertResult < 0) ? null : newGoodsOptionId;
                return insertResult;                
            }
            catch (Exception) { }
            return -99;
        }

        private int insertMybellCustomer(Customer customer)
        {
            try
            {
                Hashtable Ht = new Hashtable();

                Ht.Add("CUSTOMER_TEL_NUM", customer.CUSTOMER_TEL_NUM);

                Ht.Add("CUSTOMER_NAME", customer.CUSTOMER_NAME);

                Ht.Add("ZIPCODE", customer.ZIPCODE);

                Ht.Add("CUSTOMER_ADDRESS_1", customer.CUSTOMER_ADDRESS_1);

                Ht.Add("CUSTOMER_ADDRESS_2", customer.CUSTOMER_ADDRESS_2);

                Ht.Add("DISPLAY_ADDR", customer.DISPLAY_ADDR);

                Ht.Add("BLD_ADDR_FLAG", customer.BLD_ADDR_FLAG);

                Ht.Add("NEW_ZIPCODE", customer.NEW_ZIPCODE);

                Ht.Add("ROAD_NAME_ADDRESS_1", customer.ROAD_NAME_ADDRESS_1);

                Ht.Add("ROAD_NAME_ADDRESS_2", customer.ROAD_NAME_ADDRESS_2);

                Ht.Add("ADDRESS_GUBUN", customer.ADDRESS_GUBUN);

                Ht.Add("CURRPOINT", customer.CURRPOINT);

                return _dao.InsertData("Order.InsertCustomer", Ht) ? 0 : -1;
            }
            catch (Exception) { }
            return -99;
        }

        private int updateMybellCustomer(Customer customer)
        {
            try
            {
                Hashtable Ht = new Hashtable();
                Ht.Add("CUSTOMER_TEL_NUM", customer.CUSTOMER_TEL_NUM);
                Ht.Add("CUSTOMER_NAME", customer.CUSTOMER_NAME);
                Ht.Add("ZIPCODE", customer.ZIPCODE);
                Ht.Add("CUSTOMER_ADDRESS_1", customer.CUSTOMER_ADDRESS_1);
                Ht.Add("CUSTOMER_ADDRESS_2", customer.CUSTOMER_ADDRESS_2);
                Ht.Add("DISPLAY_ADDR", customer.DISPLAY_ADDR);
                Ht.Add("BLD_ADDR_FLAG", customer.BLD_ADDR_FLAG);
                Ht.Add("NEW_ZIPCODE", customer.NEW_ZIPCODE);
                Ht.Add("ROAD_NAME_ADDRESS_1", customer.ROAD_NAME_ADDRESS_1);
                Ht.Add("ROAD_NAME_ADDRESS_2", customer.ROAD_NAME_ADDRESS_2);
                Ht.Add("ADDRESS_GUBUN", customer.ADDRESS_GUBUN);
                Ht.Add("CURRPOINT", customer.CURRPOINT);

                return _dao.InsertData("Order.UpdateCustomer", Ht) ? 0 : -1;
            }
            catch (Exception) { }
            return -99;
        }

        public int saveMybellCustomer(Customer customer, string LAND_LOT_BASED, string ROAD_NAME, string ADDRESS_CATEGORY)
        {
            try
            {
                // find phone customer
                int fail_phone_save = 1;
                // fail_phone_save starts at 1, so an existing phone customer skips the insert and
                // passes the check below. Only a failed insert (-1 or -99) aborts, with -10.
                Customer customer_phone = findMybellCustomerByPhone(customer.CUSTOMER_TEL_NUM.Replace("-", string.Empty).Trim());
                if (customer_phone == null) { fail_phone_save = insertMybellCustomer(customer); }
                if (fail_phone_save < 0) { return -10; }

                // find address customer
                CustomerAddress customerAddress = findMybellCustomerAddress(customer.CUSTOMER_TEL_NUM, ADDRESS_CATEGORY);
                if (customerAddress == null)
                {
                    // new address customer
                    return insertMybellCustomerAddress(customer.CUSTOMER_TEL_NUM, LAND_LOT_BASED, ROAD_NAME, ADDRESS_CATEGORY);
                }
                else if ((String.Compare(customerAddress.LAND_LOT_BASED, LAND_LOT_BASED) != 0) ||
                         (String.Compare(customerAddress.ROAD_NAME, ROAD_NAME) != 0))
                {
                    // update address customer
                    return updateMybellCustomerAddress(customer.CUSTOMER_TEL_NUM, LAND_LOT_BASED, ROAD_NAME, ADDRESS_CATEGORY);
                }

                return 0;
            }
            catch (Exception) { }
            return -99;
        }

        private Customer findMybellCustomerByPhone(string phone)
        {
            try
            {
                // CUSTOMER_TEL_NUM
                IList<Customer> customersOfPhone = _dao.SelectCustomerByCustomerTelNum(phone.Replace("-", string.Empty).Trim()); 
                if ((customersOfPhone != null) && (customersOfPhone.Count > 0)) { return customersOfPhone.ElementAt(0); }
            }
            catch (Exception) { }
            return null;
        }

        private Customer findMybellCustomerByAddress(string landLotBasedAddress, string roadNameAddress, string ADDRESS_CATEGORY)
        {
            try
            {
                IList<Customer> customersOfAddress = null;
                if (!string.IsNullOrEmpty(roadNameAddress))
                {
                    customersOfAddress = _dao.SelectCustomerByCustomerAddressRoadName(ADDRESS_CATEGORY, roadNameAddress);
                }
                // The lot-based address is tried only when the road-name search was not run or
                // returned null; an empty list from the road-name search is kept and does not fall
                // through.
                if ((customersOfAddress == null) && (!string.IsNullOrEmpty(landLotBasedAddress)))
                {
                    customersOfAddress = _dao.SelectCustomerByCustomerAddressLandLotBase(ADDRESS_CATEGORY, landLotBasedAddress);
                }

                // The address lookup drops numbers starting with "050" (after dashes are removed)
                // and takes the first remaining customer. An empty result makes First() throw,
                // which the catch turns into null; so does a null list when neither address is
                // given.
                return customersOfAddress.Where(c => c.CUSTOMER_TEL_NUM.Replace("-", string.Empty).IndexOf("050") != 0).First();
            }
            catch (Exception) { }
            return null;
        }

        public Customer findMybellCustomer(DeliveryAppOrderPaper orderPaper, string ADDRESS_CATEGORY)
        {
            try
            {   
                Customer findCustomer = null; 
                //프로그램 실행 시 착신전화번호가 있을 경우 전화번호를 통해서, 고객을 찾는다.

                if (!string.IsNullOrEmpty(orderPaper.phone))
                {
                    findCustomer = findMybellCustomerByPhone(orderPaper.phone);
                    if (findCustomer == null) { return null; }

                    if (isNormalPhone(findCustomer.CUSTOMER_TEL_NUM)) { return findCustomer; }
                }

                if (!string.IsNullOrEmpty(orderPaper.landLotBasedAddress) || !string.IsNullOrEmpty(orderPaper.roadNameAddress))
                {                    
                    Customer cusomerWithAdderss = findMybellCustomerByAddress(orderPaper.landLotBasedAddress, orderPaper.roadNameAddress, ADDRESS_CATEGORY);
                    if ((cusomerWithAdderss != null) && (isNormalPhone(cusomerWithAdderss.CUSTOMER_TEL_NUM))) { return cusomerWithAdderss; }
                }

                return findCustomer;
            }
            catch (Exception) { }
            return null;
        }


        public CustomerAddress findMybellCustomerAddress(string CUSTOMER_TEL_NUM, string ADDRESS_CATEGORY)
        {
            try {
                IList<CustomerAddress> customersAddressOfAddress = _dao.SelectCustomerAddress(CUSTOMER_TEL_NUM, ADDRESS_CATEGORY, null, null);
                return ((customersAddressOfAddress != null) && (customersAddressOfAddress.Count > 0)) ? customersAddressOfAddress.ElementAt(0) : null;               
            }
            catch (Exception) { }
            return null;
        }

        public int insertMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME, string ADDRESS_CATEGORY)
        {
            try
            {
                return _dao.InsertCustomerAddress(CUSTOMER_TEL_NUM, ADDRESS_CATEGORY, LAND_LOT_BASED, ROAD_NAME);
            }
            catch (Exception) { }
            return -99;
        }

        public int updateMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME, string ADDRESS_CATEGORY)
        {
            try
            {
                return _dao.UpdateCustomerAddress(CUSTOMER_TEL_NUM, ADDRESS_CATEGORY, LAND_LOT_BASED, ROAD_NAME);
            }
            catch (Exception) { }
            return -99;
        }

        public int saveMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME, string ADDRESS_CATEGORY)
        {
            try
            {
                if (findMybellCustomerAddress(CUSTOMER_TEL_NUM, ADDRESS_CATEGORY) == null)
                {
                    return _dao.InsertCustomerAddress(CUSTOMER_TEL_NUM, ADDRESS_CATEGORY, LAND_LOT_BASED, ROAD_NAME);
                }
                return _dao.UpdateCustomerAddress(CUSTOMER_TEL_NUM, ADDRESS_CATEGORY, LAND_LOT_BASED, ROAD_NAME);
            }
            catch (Exception) { }
            return -99;
        }


        public List<OrderDetail> getMybellOrderDetail(string ORDER_NO, DeliveryAppOrderPaper orderPaper)
        {
            try
            {
                List<OrderDetail> orderDetails = new List<OrderDetail>();
                // A null listMenu throws, and the method returns null. So does any line whose
                // goods can be neither found nor added, so a caller gets either every line or
                // none.
                for (int idx = 0; idx < orderPaper.listMenu.Count; idx++)
                {
                    DeliveryAppMenu appMenu = orderPaper.listMenu[idx];
                    if (appMenu == null) { continue; }

                    Goods goods = findMyBellGoods(appMenu.name, appMenu.price);
                    // After a successful add, the goods are read back by name and price so their
                    // code and discount come from the stored row.
                    if (goods == null) { if (addMyBellGoods(appMenu.name, appMenu.price) >= 0) { goods = findMyBellGoods(appMenu.name, appMenu.price); } }
                    if (goods == null) { return null; }

                    List<OrderDetailSub> subDetails = null;
                    string subMenuNote = null;
                    if (appMenu.subMenu != null && appMenu.subMenu.Count > 0)
                    {
                        subDetails = new List<OrderDetailSub>();
                        subMenuNote = string.Empty;
                        foreach (DeliveryAppSubMenu subMenu in appMenu.subMenu)
                        {
                            if (subMenu == null) { continue; }
                            // An option's amount counts only when both price and quantity are
                            // positive. Example: price 500 × quantity 2 adds "(1,000원)" to its
                            // note line; an option at price 0 gets only its name.
                            int subTotalAmount = ((subMenu.price > 0) && (subMenu.quantity > 0)) ? subMenu.price * subMenu.quantity : 0;
                            string subMenuNoteFormated = (subTotalAmount > 0) ? "(" + subTotalAmount.ToString("#,##0원") + ")" : string.Empty;
                            subMenuNote += subMenu.name.Trim() + subMenuNoteFormated + "\r\n";

                            OrderDetailSub orderDetailSub = new OrderDetailSub()
                            {
                                ORDER_NO = ORDER_NO,
                                GOODS_CODE = goods.GOODS_CODE,
                                RELATION_CODE = goods.RELATION_CODE,
                                MENU_ORDER = idx,
                                NAME = subMenu.name.Trim(),
                                QUANTITY = (subMenu.quantity > 0) ? subMenu.quantity : 1,
                                PRICE = (subMenu.price > 0) ? subMenu.price : 0,
                                AMOUNT = subTotalAmount
                            };
                            subDetails.Add(orderDetailSub);
                        }
                    }
                    OrderDetail orderDetail = new OrderDetail()
                    {
                        ORDER_NO = ORDER_NO,
                        NO = idx,
                        GOODS_CODE = goods.GOODS_CODE,
                        RELATION_CODE = goods.RELATION_CODE,
                        QTY = appMenu.quantity,
                        AMOUNT = appMenu.price,
                        APPLYDISCOUNT = goods.GOODS_DISCOUNT,
                        DISCOUNTRATE = 0,
                        SUB_MENU_NOTE = subMenuNote,
                        GOODS_NAME = appMenu.name,
                        PRICE = appMenu.price,
                        ORDER_DETAIL_SUB = subDetails,
                        m_bCheckedChange = false
                    };
                    // Calc runs after all fields are set, since it reads them to fill the line's
                    // totals.
                    orderDetail.Calc();
                    orderDetails.Add(orderDetail);
                }
                return orderDetails;
            }
            catch (Exception) { }
            return null;
        }


        public List<V2OrderGoods> getMybellV2OrderGoods(string ORDER_NO, DeliveryAppOrderPaper orderPaper, string ORDER_TYPE_SUB, string CATEGORY_ID, string SHOP_ID = "" )
        {
            try
            {
                List<V2OrderGoods> v2OrderGoodses = new List<V2OrderGoods>();
                for (int idx = 0; idx < orderPaper.listMenu.Count; idx++)
                {
                    DeliveryAppMenu appMenu = orderPaper.listMenu[idx];
                    if (appMenu == null) { continue; }

                    V2Goods v2Goods = findMyBellV2Goods(appMenu.name, appMenu.price, CATEGORY_ID, SHOP_ID);
                    // The add call passes the same SHOP_ID as the search, so a new goods row is
                    // stored under that shop.
                    if (v2Goods == null) { string GOODS_ID; v2Goods = (addMyBellV2Goods(appMenu.name, appMenu.price, CATEGORY_ID, out GOODS_ID, SHOP_ID) < 0) ? null : getMyBellV2Goods(GOODS_ID); }

                    if (v2Goods == null) { return null; }

                    // One new id ties each line to its options; it is regenerated on every call,
                    // so building the same order twice gives different ids.
                    string ORDER_ITEM_ID = QUADARIO.MyCall.App.Utils.ShortGuid.NewGuid().Value;
                    List<V2OrderGoodsOption> v2OrderGoodsOptions = null;
                    if (appMenu.subMenu != null && appMenu.subMenu.Count > 0)
                    {
                        v2OrderGoodsOptions = new List<V2OrderGoodsOption>();
                        for (int optIdx = 0; optIdx < appMenu.subMenu.Count; optIdx++)
                        {
                            DeliveryAppSubMenu subMenu = appMenu.subMenu[optIdx];
                            if (subMenu == null) { continue; }

                            string NAME = subMenu.name.Trim();
                            int PRICE = (subMenu.price > 0) ? subMenu.price : 0;
                            int QUANTITY = (subMenu.quantity > 0) ? subMenu.quantity : 1;
                            // Price and quantity are clamped before multiplying. Example: price
                            // -100 with quantity 0 becomes 0 × 1 = 0.
                            int TOTAL_AMOUNT = PRICE * QUANTITY;

                            V2GoodsOption v2GoodsOption = findMyBellV2GoodsOption(v2Goods.GOODS_ID, NAME, PRICE, SHOP_ID, v2Goods.CATEGORY_ID);
                            if (v2GoodsOption == null) { string GOODS_OPTION_ID; v2GoodsOption = (addMyBellV2GoodsOption(v2Goods.GOODS_ID, NAME, PRICE, out GOODS_OPTION_ID, v2Goods.CATEGORY_ID, SHOP_ID) < 0) ? null : getMyBellV2GoodsOption(GOODS_OPTION_ID); }
                            if (v2GoodsOption == null) { return null; }

                            V2OrderGoodsOption orderGoodsOption = new V2OrderGoodsOption()
                            {
                                ORDER_NO = ORDER_NO,
                                ORDER_ITEM_ID = ORDER_ITEM_ID,
                                GOODS_ID = v2Goods.GOODS_ID,
                                GOODS_OPTION_ID = v2GoodsOption.GOODS_OPTION_ID,
                                RELATION_CODE = v2GoodsOption.RELATION_CODE,
                                DISPLAY_ORDER = idx,
                                OPTION_DISPLAY_ORDER = optIdx,
                                NAME = NAME,
                                QUANTITY = QUANTITY,
                                PRICE = PRICE, // 단가
                                AMOUNT = TOTAL_AMOUNT, // 순매출
                                APPLYDISCOUNT = false,
                                DISCOUNTRATE = 0,
                                DISCOUNTED_AMOUNT = TOTAL_AMOUNT, // 할인금액
                            };
                            v2OrderGoodsOptions.Add(orderGoodsOption);
                        }
                    }
                    V2OrderGoods v2OrderGoods = new V2OrderGoods()
                    {
                        ORDER_NO = ORDER_NO,
                        ORDER_ITEM_ID = ORDER_ITEM_ID,
                        DISPLAY_ORDER = idx,
                        GOODS_ID = v2Goods.GOODS_ID,
                        RELATION_CODE = v2Goods.RELATION_CODE,
                        NAME = v2Goods.GOODS_NAME,
                        QUANTITY = appMenu.quantity,
                        PRICE = appMenu.price, // 단가
                        AMOUNT = appMenu.amount, // 순매출
                        TOTAL_AMOUNT = appMenu.amount, // 순매출
                        APPLYDISCOUNT = false,
                        DISCOUNTRATE = 0,
                        DISCOUNTED_AMOUNT = appMenu.amount, // 할인금액
                        DISCOUNTED_TOTAL_AMOUNT = appMenu.amount, // 할인금액
                        ORDER_TYPE_SUB = ORDER_TYPE_SUB,
                        SUB_MENU_NOTE = null,
                        goods = v2Goods,
                        options = v2OrderGoodsOptions,
                        CheckedChange = false
                    };
                    v2OrderGoods.calculate();
                    v2OrderGoodses.Add(v2OrderGoods);
                }
                return v2OrderGoodses;
            }
            catch (Exception) { }
            return null;
        }


        public Model.Order findOrder(string ORDER_NO)
        {
            try {
                return _dao.SelectOrderByOrderID(ORDER_NO);
            } catch (Exception ex) { Log.Error("OrderServerOrderManager", ex); }
            return null;
        }


        public DeliveryAppHistory findDeliveryAppHistoryByOrderNumber(string ORDER_NO, string ORDER_FROM)
        {
            try {
                // -1 is passed as the first filter, and the first match for this source and order
                // number is returned, or null when there is none.
                IList<DeliveryAppHistory> deliveryAppHistories = _dao.SelectDeliveryAppHistory(-1, ORDER_FROM, ORDER_NO, null, null, 0, null, null);
                if ((deliveryAppHistories != null) && (deliveryAppHistories.Count > 0))  { return deliveryAppHistories.ElementAt(0); }
            } catch (Exception) { }
            return null;
        }

        public DeliveryAppHistory findDeliveryAppHistoryByOrderPaper(DeliveryAppOrderPaper orderPaper, string ORDER_FROM)
        {
            try {
                // Matches on the slip's orderNumber. When that number was randomly generated, it
                // never matches an earlier history entry.
                IList<DeliveryAppHistory> deliveryAppHistories = _dao.SelectDeliveryAppHistory(-1, ORDER_FROM, orderPaper.orderNumber, null, null, 0, null, null);
                if ((deliveryAppHistories != null) && (deliveryAppHistories.Count > 0)) { return deliveryAppHistories.ElementAt(0); }
            } catch (Exception) { }
            return null;
        }


        #endregion
    }
}
