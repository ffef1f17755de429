/*
 * Turns a parsed order sheet into a delivery-app order paper and order, then matches that paper
 * against the local database. The static helpers each map one field of an OrderSheet and log and
 * fall back to a default on exceptions. The convert methods combine those helpers, with
 * convertDeliveryAppOrder wrapping the paper built by convertToDeliveryAppOrderPaper. The instance
 * methods share one OrderCompany and one DaoBaseCRM. They find or create goods, options, customers
 * and addresses, build order-detail rows from the paper's menu list, and record delivery-app
 * history. Most of them catch every exception and report failure as null, false or a negative
 * code, usually -99.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using shortid;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.DAO;
using static QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper;
using QUADARIO.MyCall.App.OrderSheetProcess.Model;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.OrderSheetProcess
{
    using Payment = QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper.Payment;

    /// <summary>
    /// Callers can use the static converters without an instance. Every instance method reads
    /// _company or _dao, so the company passed to the constructor has to be non-null for those
    /// calls to do any work.
    /// </summary>
    public class OrderSheetOrderManager
    {
        /// <summary>
        /// order_co_name serves as the address category, the history ORDERED_FROM value and the V2
        /// category name. order_co_id serves as the V2 CATEGORY_ID for goods lookups and inserts.
        /// </summary>
        private OrderCompany _company = null;
        private DaoBaseCRM _dao = null;
        /// <summary>
        /// Length requested from ShortId when a sheet has no order_id of its own.
        /// </summary>
        private const int _orderNumberLength = 16;
        /// <summary>
        /// Used as the L-level goods code in the DAO lookups for the last goods code and the next
        /// order index, and copied onto every DeliveryAppOrder built here.
        /// </summary>
        private const string _GOODS_GUBUN_CODE_L = "900";


        public OrderSheetOrderManager(OrderCompany company)
        {
            this._company = company;
            // Each manager creates and keeps its own DAO. Every database call in the instance
            // methods goes through it.
            this._dao = new DaoBaseCRM();
        }

        /// <summary>
        /// Maps order_type 1 to FOODS and 2 to SUPERMART. Any other value gives UNKNOWN. A null
        /// sheet throws inside the try, is logged, and also gives UNKNOWN.
        /// </summary>
        public static OrderType getOrderType(OrderSheet orderSheet)
        {
            try
            {
                if (orderSheet.order_type == 1) return OrderType.FOODS;
                if (orderSheet.order_type == 2) return OrderType.SUPERMART;
            }
            catch (Exception e)
            {
                Log.Error("OrderSheetOrderManager", e);
            }
            return OrderType.UNKNOWN;
        }

        /// <summary>
        /// Only order_type_detail 1 counts as a pickup order. Every other value, and a null sheet,
        /// falls through to DELIVERY, so callers comparing against TOGO treat unknown input as
        /// delivery.
        /// </summary>
        public static OrderTypeSub getOrderTypeSub(OrderSheet orderSheet)
        {
            try
            {
                if (orderSheet.order_type_detail == 1) return OrderTypeSub.TOGO;
            }
            catch (Exception e)
            {
                Log.Error("OrderSheetOrderManager", e);
            }
            return OrderTypeSub.DELIVERY;
        }

        /// <summary>
        /// Maps sheet_type 1 to SELF and 2 to BRAND. Any other value or a null sheet gives UNKNOWN.
        /// </summary>
        public static OrderPaperType getOrderPaperType(OrderSheet orderSheet)
        {
            try
            {
                if (orderSheet.sheet_type == 1) return OrderPaperType.SELF;
                if (orderSheet.sheet_type == 2) return OrderPaperType.BRAND;
            }
            catch (Exception e)
            {
                Log.Error("OrderSheetOrderManager", e);
            }
            return OrderPaperType.UNKNOWN;
        }

        /// <summary>
        /// Maps order_pay 1, 2 and 3 to CASH, CARD and BOTH. Anything else, or a failure reading
        /// the sheet, gives NONE.
        /// </summary>
        public static Payment getPayment(OrderSheet orderSheet)
        {
            try
            {
                if (orderSheet.order_pay == 1) return Payment.CASH;
                if (orderSheet.order_pay == 2) return Payment.CARD;
                if (orderSheet.order_pay == 3) return Payment.BOTH;
            }
            catch (Exception e)
            {
                Log.Error("OrderSheetOrderManager", e);
            }
            return Payment.NONE;
        }

        /// <summary>
        /// Joins the store request and the delivery request, adding a newline only when both are
        /// present. For example, store "no onions" and delivery "ring bell" give "no onions",
        /// Environment.NewLine, "ring bell", while a delivery request alone is returned as is.
        /// Neither present gives an empty string.
        /// </summary>
        public static string getRequest(OrderSheet orderSheet)
        {
            string request = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(orderSheet.customer_request_store))
                {
                    request += orderSheet.customer_request_store;
                }
                if (!string.IsNullOrEmpty(orderSheet.customer_request_delivery))
                {
                    if (!string.IsNullOrEmpty(request)) request += Environment.NewLine;
                    request += orderSheet.customer_request_delivery;
                }
            }
            catch (Exception e)
            {
                Log.Error("OrderSheetOrderManager", e);
            }
            return request;
        }

        /// <summary>
        /// Returns the sheet's own order_id when it has one, or else a fresh random ShortId of
        /// _orderNumberLength (16) characters. The generated value is not written back to the
        /// sheet, so each call on a sheet without an id yields a different number. An exception
        /// gives an empty string.
        /// </summary>
        public static string getOrderNumber(OrderSheet orderSheet)
        {
            try
            {
                return (string.IsNullOrEmpty(orderSheet.order_id)) ?
                    ShortId.Generate(new shortid.Configuration.GenerationOptions(false, true, _orderNumberLength))
                    : orderSheet.order_id;
            }
            catch (Exception e)
            {
                Log.Error("OrderSheetOrderManager", e);
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns order_id_2, or an empty string when it is null or empty or the sheet cannot be
        /// read.
        /// </summary>
        public static string getOrderNumberSub(OrderSheet orderSheet)
        {
            try
            {
                if (!string.IsNullOrEmpty(orderSheet.order_id_2)) return orderSheet.order_id_2;
            }
            catch (Exception e)
            {
                Log.Error("OrderSheetOrderManager", e);
            }
            return string.Empty;
        }

        /// <summary>
        /// Gives a fixed label prefix followed by order_id_2, only for a pickup order that has an
        /// order_id_2. For example, TOGO with order_id_2 "A12" gives the label plus "A12". Any
        /// delivery order gives an empty string.
        /// </summary>
        public static string getTogoNumberDisplayText(OrderSheet orderSheet)
        {
            try
            {
                if ((OrderTypeSub.TOGO == getOrderTypeSub(orderSheet)) && !string.IsNullOrEmpty(orderSheet.order_id_2))
                {
                    return "포장번호 : " + orderSheet.order_id_2;
                }
            }
            catch (Exception e)
            {
                Log.Error("OrderSheetOrderManager", e);
            }
            return string.Empty;
        }

        /// <summary>
        /// Copies each order_detail line into a DeliveryAppMenu, and its options into
        /// DeliveryAppSubMenu entries. A line with no options keeps subMenu as null rather than an
        /// empty list. A null or empty order_detail yields an empty list. If an exception is thrown
        /// partway, the lines already added are still returned.
        /// </summary>
        public static List<DeliveryAppMenu> getOrderMenu(OrderSheet orderSheet)
        {
            List<DeliveryAppMenu> listMenu = new List<DeliveryAppMenu>();
            try
            {
                if ((orderSheet.order_detail != null) && (orderSheet.order_detail.Count > 0))
                {
                    orderSheet.order_detail.ForEach(o =>
                    {
                        List<DeliveryAppSubMenu> subMenu = null;
                        if ((o.options != null) && (o.options.Count > 0))
                        {
                            subMenu = new List<DeliveryAppSubMenu>();
                            o.options.ForEach(s =>
                            {
                                subMenu.Add(new DeliveryAppSubMenu()
                                {
                                    name = s.name,
                                    quantity = s.quantity,
                                    price = s.price
                                });
                            });
                        }
                        listMenu.Add(new DeliveryAppMenu()
                        {
                            name = o.name,
                            quantity = o.quantity,
                            price = o.price,
                            amount = o.amount,
                            subMenu = subMenu
                        });
                    });
                }
            }
            catch (Exception e)
            {
                Log.Error("OrderSheetOrderManager", e);
            }
            return listMenu;
        }

        /// <summary>
        /// Builds the order paper by calling each static field helper once. receivedPage is stored
        /// unchanged as rawData. Any exception, such as a null company or sheet, is logged and the
        /// method returns null.
        /// </summary>
        public static DeliveryAppOrderPaper convertToDeliveryAppOrderPaper(OrderCompany company, OrderSheet orderSheet, byte[] receivedPage)
        {
            try
            {
                // Computed once because the phone, the pickup numbers and the address substitution
                // below all branch on it.
                OrderTypeSub orderTypeSub = getOrderTypeSub(orderSheet);
                // The phone field holds the service name only for a pickup order with no customer
                // phone; every other order gets the customer phone, or an empty phone when none is
                // given.
                string phone = (string.IsNullOrEmpty(orderSheet.customer_phone) && (orderTypeSub == OrderTypeSub.TOGO)) ? orderSheet.name : (orderSheet.customer_phone ?? string.Empty);
                // Reused for orderNumberSub and for both pickup number fields, so they hold the
                // same value.
                string orderNumberSub = getOrderNumberSub(orderSheet);
                // orderNumber is generated here when the sheet lacks order_id, so this paper
                // carries the only copy of that generated number. For pickup orders,
                // orderTogoNumber and orderSerialNumber both copy order_id_2, and delivery orders
                // get empty strings. A pickup order with no jibun address has the display text
                // from getTogoNumberDisplayText placed in landLotBasedAddress. findMybellCustomer
                // and the history insert later read that field as an address.
                return new DeliveryAppOrderPaper()
                {
                    rawData = receivedPage,
                    deliveryApp = orderSheet.name,
                    deliveryAppSub = string.Empty,
                    appOrderCompany = company.order_co_name,
                    orderType = getOrderType(orderSheet),
                    orderTypeSub = orderTypeSub,
                    orderPaperType = getOrderPaperType(orderSheet),
                    payment = getPayment(orderSheet),
                    request = getRequest(orderSheet),
                    requestShop = orderSheet.customer_request_store,
                    requestDelivery = orderSheet.customer_request_delivery,
                    orderNumber = getOrderNumber(orderSheet),
                    orderNumberSub = orderNumberSub,
                    orderTogoNumber = (orderTypeSub == OrderTypeSub.TOGO) ? orderNumberSub : string.Empty,
                    orderSerialNumber = (orderTypeSub == OrderTypeSub.TOGO) ? orderNumberSub : string.Empty,
                    orderDateTime = orderSheet.order_datetime,
                    orderStore = orderSheet.order_store,
                    landLotBasedAddress = (string.IsNullOrEmpty(orderSheet.address_jibun) && (orderTypeSub == OrderTypeSub.TOGO)) ? getTogoNumberDisplayText(orderSheet) : orderSheet.address_jibun,
                    roadNameAddress = orderSheet.address_road,
                    phone = phone,
                    listMenu = getOrderMenu(orderSheet),
                    amount = orderSheet.order_amount
                };
            }
            catch (Exception e)
            {
                Log.Error("OrderSheetOrderManager", e);
            }
            // Reached only when the try block threw.
            return null;
        }


        /// <summary>
        /// Wraps the paper in a DeliveryAppOrder named after the sheet, with the paper in customer
        /// and store left null.
        /// </summary>
        public static DeliveryAppOrder convertDeliveryAppOrder(OrderCompany company, OrderSheet orderSheet, byte[] receivedPage)
        {
            try
            {
                // When the paper comes back null, reading orderPaper.orderType below throws, the
                // exception is logged, and the method returns null.
                DeliveryAppOrderPaper orderPaper = convertToDeliveryAppOrderPaper(company, orderSheet, receivedPage);

                // Because customer is set and store is null, insertDeliveryAppHistory picks this
                // paper through its customer-first rule.
                return new DeliveryAppOrder(orderSheet.name)
                {
                    appOrderCompany = company.order_co_name,
                    GOODS_GUBUN_CODE_L = _GOODS_GUBUN_CODE_L,
                    PREPAIDCMPCODE = orderSheet.prepaid_code,
                    orderType = orderPaper.orderType,
                    orderTypeSub = orderPaper.orderTypeSub,
                    timeout = 0,
                    customer = orderPaper,
                    store = null
                };
            }
            catch (Exception e)
            {
                Log.Error("OrderSheetOrder", e);
            }
            return null;
        }

        #region << 마이벨 DB >>

        /// <summary>
        /// Strips hyphens and surrounding spaces, then accepts only numbers longer than 8 digits
        /// that do not begin with "050". For example, "010-1234-5678" becomes "01012345678", which
        /// has 11 digits and no leading "050", so it passes. "0501234567" fails. A null phone
        /// throws inside the try and gives false.
        /// </summary>
        private bool isNormalPhone(string phone)
        {
            try
            {
                string digits = phone.Replace("-", string.Empty).Trim();
                if ((digits.Length > 8) && (digits.IndexOf("050") != 0))
                {
                    return true;
                }
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Returns the DAO's last goods code for the "900" L code, or null if the lookup throws.
        /// </summary>
        public string lastMyBellGoodsCode()
        {
            try
            {
                return _dao.GetGoodsLastCode(_GOODS_GUBUN_CODE_L);
            }
            catch (Exception) { }
            return null;
        }
        /// <summary>
        /// Builds a nine-digit code of three zero-padded three-digit parts, the large, middle and
        /// small groups, by adding one to the last code. It returns null on failure, and
        /// addMyBellGoods then stops with -1.
        /// </summary>
        private string nextMyBellGoodsCode()
        {
            try
            {
                string code = lastMyBellGoodsCode();
                if (string.IsNullOrEmpty(code))
                {
                    // Seed used when no code exists yet: L group 900, M group 001, S group 001.
                    return "900001001";
                }
                else
                {
                    // Worked example: the last code "900001005" becomes 900001006, giving L 900, M
                    // 001, S 006, so "900001006". The last code "900001999" becomes 900002000, so
                    // S is 0 and is bumped to 1, giving "900002001". The L group is taken from the
                    // last code itself, not from _GOODS_GUBUN_CODE_L. A non-numeric stored code
                    // throws in ToInt32 and yields null.
                    int _nCODE = Convert.ToInt32(code.Trim()) + 1;
                    int nID = _nCODE % 1000;
                    int nMID = (_nCODE / 1000) % 1000;
                    int nLID = (_nCODE / 1000000) % 1000;

                    // GOODS_CODE(상품코드) > 둘째 이하 index는 함수 확인 후 index 1부터 하기
                    if (nID == 0) ++nID;
                    // D3 pads each part to three digits, so 1 becomes "001". This keeps the result
                    // at nine characters, which addMyBellGoods later slices by fixed offsets.
                    string strL = nLID.ToString("D3"); // 999
                    string strM = nMID.ToString("D3"); // 999
                    string strS = nID.ToString("D3"); // 999

                    return strL + strM + strS;
                }
            }
            catch (Exception) { }
            return null;
        }
        /// <summary>
        /// Returns -99 when the DAO call throws. That value is not checked and is passed on as
        /// ORDER_IDX.
        /// </summary>
        private int nextMyBellGoodsOrderIdx()
        {
            try
            {
                return _dao.GetNextGoodsOrderIdx(_GOODS_GUBUN_CODE_L);
            }
            catch (Exception) { }
            return -99;
        }
        /// <summary>
        /// Returns the first goods row matching both the name and the amount, or null when none
        /// match or the query throws.
        /// </summary>
        private Goods findMyBellGoods(string GOODS_NAME, int GOODS_AMOUNT)
        {
            try
            {
                IList<Goods> listGoods = _dao.GetGoodsByNameAmount(GOODS_NAME, GOODS_AMOUNT);
                if ((listGoods != null) && (listGoods.Count > 0))
                {
                    return listGoods.ElementAt(0);
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Registers a goods item and returns 0 or more on success. It returns -1 when no code
        /// could be made, -10 when the insert fails, and -99 on an exception.
        /// </summary>
        private int addMyBellGoods(string GOODS_NAME, int GOODS_AMOUNT)
        {
            try
            {
                // A POS manager gets first chance to register the item. Its non-negative result is
                // returned as is, and a negative result falls through to the direct insert below.
                if (Program.gPosManager != null)
                {
                    int ret = Program.gPosManager.registerGoods(GOODS_NAME, GOODS_AMOUNT, null);
                    if (0 <= ret)
                    {
                        return ret;
                    }
                }



                // The code and the order index are both computed before the code is checked. A
                // failed code still costs one order index lookup.
                string code = nextMyBellGoodsCode();
                int nOrderIdx = nextMyBellGoodsOrderIdx();
                if (string.IsNullOrEmpty(code))
                {
                    return -1;
                }
                // Splits the nine-digit code into its three classification parts. For example,
                // "900001006" gives "900", "001" and "006". A code shorter than nine characters
                // throws here and the method returns -99.
                string goodsGubunCodeL = code.Substring(0, 3);

                string goodsGubunCodeM = code.Substring(3, 3);
                string goodsGubunCodeS = code.Substring(6, 3);

                Hashtable parameter = new Hashtable();
                parameter.Add("GOODS_CODE", code);
                parameter.Add("GOODS_NAME", GOODS_NAME);
                parameter.Add("GOODS_DISCOUNT", 0);
                parameter.Add("GOODS_AMOUNT", GOODS_AMOUNT);
                parameter.Add("ORDER_IDX", nOrderIdx);
                parameter.Add("GOODS_GUBUN_CODE_L", goodsGubunCodeL);
                parameter.Add("GOODS_GUBUN_CODE_M", goodsGubunCodeM);
                parameter.Add("GOODS_GUBUN_CODE_S", goodsGubunCodeS);
                // A false result from the insert statement is reported as -10.
                if (!_dao.InsertData("Manager.AddGoodsItem2", parameter)) return -10;

                return 0;
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Looks for goods first within the company's own category (order_co_id), then across all
        /// categories. This way a company-specific item is chosen over a same-named item elsewhere.
        /// SHOP_ID scopes both searches.
        /// </summary>
        private V2Goods findMyBellV2Goods(string GOODS_NAME, int GOODS_PRICE, string SHOP_ID = "")
        {
            try
            {
                IList<V2Goods> listGoods = _dao.V2SelectGoods(SHOP_ID: SHOP_ID, CATEGORY_ID: _company.order_co_id, GOODS_NAME: GOODS_NAME, GOODS_PRICE: GOODS_PRICE);
                if ((listGoods != null) && (listGoods.Count > 0))
                {
                    return listGoods.ElementAt(0);
                }

                // Reached only when the category-scoped search returned null or no rows.
                listGoods = _dao.V2SelectGoods(SHOP_ID: SHOP_ID, CATEGORY_ID: null, GOODS_NAME: GOODS_NAME, GOODS_PRICE: GOODS_PRICE);
                if ((listGoods != null) && (listGoods.Count > 0))
                {
                    return listGoods.ElementAt(0);
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Fetches one V2 goods row by id. It returns null if the DAO throws.
        /// </summary>
        private V2Goods getMyBellV2Goods(string GOODS_ID)
        {
            try
            {
                return _dao.V2GetGoods(GOODS_ID: GOODS_ID);
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Registers a V2 goods item. GOODS_ID is set when this method itself inserts the row and
        /// the insert returns zero or more, and on the POS path to the goods row the POS stored.
        /// </summary>
        private int addMyBellV2Goods(string GOODS_NAME, int GOODS_PRICE, out string GOODS_ID, string SHOP_ID = "")
        {
            // Set before the try so the out parameter is defined even when an exception reaches
            // the catch.
            GOODS_ID = null;
            try
            {
                // A POS manager is tried first. On success the goods id is found by searching the
                // name and price, so it can stay null if that search finds nothing.
                if (Program.gPosManager != null)
                {
                    int ret = Program.gPosManager.registerGoods(GOODS_NAME, GOODS_PRICE, null);
                    if (0 <= ret)
                    {
                        GOODS_ID = findMyBellV2Goods(GOODS_NAME, GOODS_PRICE, SHOP_ID)?.GOODS_ID;
                        return ret;
                    }
                }


                // The company's category is created if missing, with USE_YN "N", before any goods
                // are inserted under it.
                if (_dao.V2GetGoodsCategory(SHOP_ID: SHOP_ID, CATEGORY_ID: _company.order_co_id) == null)
                {
                    int ret = _dao.V2InsertGoodsCategory(CATEGORY_ID: _company.order_co_id, SHOP_ID: SHOP_ID, CATEGORY_NAME: _company.order_co_name, USE_YN: "N");
                    // Category failures are shifted below -1000 so callers can tell them from
                    // goods insert failures. For example, a category insert result of -1 is
                    // returned as -1001.
                    if (ret < 0) return -1000 + ret;
                }


                // The goods id is generated here, not by the database, so it can be handed back
                // through GOODS_ID without another query.
                string GENERATED_GOODS_ID = ShortGuid.NewGuid().Value;

                int nRet = _dao.V2InsertGoods(GENERATED_GOODS_ID, _company.order_co_id, SHOP_ID, GOODS_NAME, GOODS_PRICE, false, "", "Y", "N", true, 0, null, "N");
                // A negative insert result clears GOODS_ID. Callers then see null and do not fetch
                // a row that was never written.
                GOODS_ID = (nRet < 0) ? null : GENERATED_GOODS_ID;
                return nRet;
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Returns the first option row matching goods id, name, price, shop and category, or null.
        /// </summary>
        private V2GoodsOption findMyBellV2GoodsOption(string GOODS_ID, string GOODS_OPTION_NAME, int GOODS_OPTION_PRICE, string SHOP_ID = "", string CATEGORY_ID = null)
        {
            try
            {
                string CRM_CO_ID = null;
                // The option-id filter receives CRM_CO_ID, which is always null here, so options
                // are matched only by the other fields.
                IList<V2GoodsOption> listGoodsOption = _dao.V2SelectGoodsOption(GOODS_OPTION_ID: CRM_CO_ID, CATEGORY_ID: CATEGORY_ID, SHOP_ID: SHOP_ID, GOODS_OPTION_NAME: GOODS_OPTION_NAME, GOODS_OPTION_PRICE: GOODS_OPTION_PRICE, GOODS_ID: GOODS_ID);
                if ((listGoodsOption != null) && (listGoodsOption.Count > 0))
                {
                    return listGoodsOption.ElementAt(0);
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Fetches one option row by id. It returns null if the DAO throws.
        /// </summary>
        private V2GoodsOption getMyBellV2GoodsOption(string GOODS_OPTION_ID)
        {
            try
            {
                return _dao.V2GetGoodsOption(GOODS_OPTION_ID: GOODS_OPTION_ID);
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Inserts an option under the given goods and category with a locally generated id. It
        /// mirrors addMyBellV2Goods, but creates no category and makes no POS call.
        /// </summary>
        private int addMyBellV2GoodsOption(string GOODS_ID, string GOODS_OPTION_NAME, int GOODS_OPTION_PRICE, out string GOODS_OPTION_ID, string CATEGORY_ID, string SHOP_ID = "")
        {
            GOODS_OPTION_ID = null;
            try
            {
                string GENERATED_GOODS_OPTION_ID = ShortGuid.NewGuid().Value;
                int nRet = _dao.V2InsertGoodsOption(GENERATED_GOODS_OPTION_ID, CATEGORY_ID, SHOP_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE, GOODS_ID, "Y", false, "", "Y", "N", 0, null, "N");
                // GOODS_OPTION_ID is handed back only when the insert result is zero or more.
                GOODS_OPTION_ID = (nRet < 0) ? null : GENERATED_GOODS_OPTION_ID;
                return nRet;
            }
            catch (Exception) { }
            return -99;
        }


        /// <summary>
        /// Copies every customer field into the statement parameters. It returns 0 when the insert
        /// succeeds, -1 when it reports false, and -99 on an exception.
        /// </summary>
        private int insertMybellCustomer(Customer customer)
        {
            try
            {
                Hashtable parameter = new Hashtable();
                parameter.Add("CUSTOMER_TEL_NUM", customer.CUSTOMER_TEL_NUM);
                parameter.Add("CUSTOMER_NAME", customer.CUSTOMER_NAME);
                parameter.Add("ZIPCODE", customer.ZIPCODE);
                parameter.Add("CUSTOMER_ADDRESS_1", customer.CUSTOMER_ADDRESS_1);
                parameter.Add("CUSTOMER_ADDRESS_2", customer.CUSTOMER_ADDRESS_2);
                parameter.Add("DISPLAY_ADDR", customer.DISPLAY_ADDR);
                parameter.Add("BLD_ADDR_FLAG", customer.BLD_ADDR_FLAG);
                parameter.Add("NEW_ZIPCODE", customer.NEW_ZIPCODE);
                parameter.Add("ROAD_NAME_ADDRESS_1", customer.ROAD_NAME_ADDRESS_1);
                parameter.Add("ROAD_NAME_ADDRESS_2", customer.ROAD_NAME_ADDRESS_2);
                parameter.Add("ADDRESS_GUBUN", customer.ADDRESS_GUBUN);
                parameter.Add("CURRPOINT", customer.CURRPOINT);
                return _dao.InsertData("Order.InsertCustomer", parameter) ? 0 : -1;
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Runs Order.UpdateCustomer through the DAO's InsertData with the same parameter set as
        /// insertMybellCustomer, and returns the same 0, -1 or -99 codes.
        /// </summary>
        private int updateMybellCustomer(Customer customer)
        {
            try
            {
                Hashtable parameter = new Hashtable();
                parameter.Add("CUSTOMER_TEL_NUM", customer.CUSTOMER_TEL_NUM);
                parameter.Add("CUSTOMER_NAME", customer.CUSTOMER_NAME);
                parameter.Add("ZIPCODE", customer.ZIPCODE);
                parameter.Add("CUSTOMER_ADDRESS_1", customer.CUSTOMER_ADDRESS_1);
                parameter.Add("CUSTOMER_ADDRESS_2", customer.CUSTOMER_ADDRESS_2);
                parameter.Add("DISPLAY_ADDR", customer.DISPLAY_ADDR);
                parameter.Add("BLD_ADDR_FLAG", customer.BLD_ADDR_FLAG);
                parameter.Add("NEW_ZIPCODE", customer.NEW_ZIPCODE);
                parameter.Add("ROAD_NAME_ADDRESS_1", customer.ROAD_NAME_ADDRESS_1);
                parameter.Add("ROAD_NAME_ADDRESS_2", customer.ROAD_NAME_ADDRESS_2);
                parameter.Add("ADDRESS_GUBUN", customer.ADDRESS_GUBUN);
                parameter.Add("CURRPOINT", customer.CURRPOINT);
                return _dao.InsertData("Order.UpdateCustomer", parameter) ? 0 : -1;
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Makes sure a customer row and an address row exist for the phone. It inserts what is
        /// missing and updates the address only when it changed. An existing customer row is left
        /// unchanged.
        /// </summary>
        public int saveMybellCustomer(Customer customer, string LAND_LOT_BASED, string ROAD_NAME)
        {
            try
            {
                // The phone is stripped of hyphens and spaces for this lookup. A null
                // CUSTOMER_TEL_NUM throws here and the method returns -99.
                Customer myBellCustomer = findMybellCustomerByPhone(customer.CUSTOMER_TEL_NUM.Replace("-", string.Empty).Trim());
                int ret = (myBellCustomer == null) ?
                    insertMybellCustomer(customer) : 0;
                // Only a failed customer insert reaches here, and it is reported as -10.
                if (ret < 0)
                {
                    return -10;
                }

                // The address is looked up with the phone exactly as given, hyphens included,
                // unlike the customer lookup above.
                CustomerAddress address = findMybellCustomerAddress(customer.CUSTOMER_TEL_NUM);
                if (address == null)
                {
                    return insertMybellCustomerAddress(customer.CUSTOMER_TEL_NUM, LAND_LOT_BASED, ROAD_NAME);
                }
                else
                {
                    // string.Compare treats two nulls as equal, but null and empty as different. A
                    // change from null to "" therefore triggers an update, while identical
                    // addresses return 0 with no write.
                    if ((string.Compare(address.LAND_LOT_BASED, LAND_LOT_BASED) != 0) ||
                        (string.Compare(address.ROAD_NAME, ROAD_NAME) != 0)
                        )
                    {
                        return updateMybellCustomerAddress(customer.CUSTOMER_TEL_NUM, LAND_LOT_BASED, ROAD_NAME);
                    }
                }

                return 0;
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Returns the first customer whose normalized phone matches. It returns null when none
        /// match or when phone is null, because Replace throws.
        /// </summary>
        private Customer findMybellCustomerByPhone(string phone)
        {
            try
            {
                // The phone is normalized again here, so callers may pass it with or without
                // hyphens.
                IList<Customer> listCustomer = _dao.SelectCustomerByCustomerTelNum(phone.Replace("-", string.Empty).Trim());
                if ((listCustomer != null) && (listCustomer.Count > 0))
                {
                    return listCustomer.ElementAt(0);
                }

            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Searches by road-name address first and by lot-based address only if no list came back.
        /// It returns the first customer whose phone does not start with "050".
        /// </summary>
        private Customer findMybellCustomerByAddress(string landLotBasedAddress, string roadNameAddress)
        {
            try
            {
                IList<Customer> listCustomer = null;
                // The road-name search runs only when that address is present. The lot-based
                // search below runs only when the list is still null.
                if (!string.IsNullOrEmpty(roadNameAddress))
                {
                    listCustomer = _dao.SelectCustomerByCustomerAddressRoadName(_company.order_co_name, roadNameAddress);
                }
                if ((listCustomer == null) && !string.IsNullOrEmpty(landLotBasedAddress))
                {
                    listCustomer = _dao.SelectCustomerByCustomerAddressLandLotBase(_company.order_co_name, landLotBasedAddress);
                }
                // When both addresses are empty the list is still null. When no phone passes the
                // filter, First throws. Either way the catch returns null.
                return listCustomer.Where(c => c.CUSTOMER_TEL_NUM.Replace("-", string.Empty).IndexOf("050") != 0).First();
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Matches by phone first. If the phone is present but matches nobody, the method returns
        /// null at once and does not search by address.
        /// </summary>
        public Customer findMybellCustomer(DeliveryAppOrderPaper orderPaper)
        {
            try
            {
                Customer customer = null;
                if (!string.IsNullOrEmpty(orderPaper.phone))
                {
                    customer = findMybellCustomerByPhone(orderPaper.phone);
                    if (customer == null) return null;
                    // A phone match counts only if isNormalPhone accepts it. Otherwise that
                    // customer is kept as the fallback while the address search is tried.
                    if (isNormalPhone(customer.CUSTOMER_TEL_NUM)) return customer;
                }
                // For pickup orders with no jibun address, landLotBasedAddress may hold the pickup
                // display text set during conversion. It is used for this search unchanged.
                if (!string.IsNullOrEmpty(orderPaper.landLotBasedAddress) ||
                    !string.IsNullOrEmpty(orderPaper.roadNameAddress))
                {
                    Customer customer1 = findMybellCustomerByAddress(orderPaper.landLotBasedAddress, orderPaper.roadNameAddress);
                    if ((customer1 != null) && isNormalPhone(customer1.CUSTOMER_TEL_NUM)) return customer1;
                }
                // Returns the phone match that failed isNormalPhone, or null when there was no
                // phone and no acceptable address match.
                return customer;
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Returns the first address row for this phone within the company's address category, or
        /// null.
        /// </summary>
        public CustomerAddress findMybellCustomerAddress(string CUSTOMER_TEL_NUM)
        {
            try
            {
                IList<CustomerAddress> listCustomerAddress = _dao.SelectCustomerAddress(CUSTOMER_TEL_NUM: CUSTOMER_TEL_NUM, ADDRESS_CATEGORY: _company.order_co_name, LAND_LOT_BASED: null, ROAD_NAME: null);
                if ((listCustomerAddress != null) && (listCustomerAddress.Count > 0))
                {
                    return listCustomerAddress.ElementAt(0);
                }
            }
            catch (Exception) { }
            return null;
        }
        /// <summary>
        /// Inserts the address under the company's category. It returns the DAO result, or -99 on
        /// an exception.
        /// </summary>
        public int insertMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME)
        {
            try
            {
                return _dao.InsertCustomerAddress(CUSTOMER_TEL_NUM: CUSTOMER_TEL_NUM, ADDRESS_CATEGORY: _company.order_co_name, LAND_LOT_BASED: LAND_LOT_BASED, ROAD_NAME: ROAD_NAME);
            }
            catch (Exception) { }
            return -99;
        }
        /// <summary>
        /// Updates the address under the company's category. It returns the DAO result, or -99 on
        /// an exception.
        /// </summary>
        public int updateMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME)
        {
            try
            {
                return _dao.UpdateCustomerAddress(CUSTOMER_TEL_NUM: CUSTOMER_TEL_NUM, ADDRESS_CATEGORY: _company.order_co_name, LAND_LOT_BASED: LAND_LOT_BASED, ROAD_NAME: ROAD_NAME);
            }
            catch (Exception) { }
            return -99;
        }
        /// <summary>
        /// Inserts when no address exists for the phone in this category, and updates otherwise,
        /// whether or not the values changed.
        /// </summary>
        public int saveMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME)
        {
            try
            {
                if (findMybellCustomerAddress(CUSTOMER_TEL_NUM) == null)
                {
                    return _dao.InsertCustomerAddress(CUSTOMER_TEL_NUM: CUSTOMER_TEL_NUM, ADDRESS_CATEGORY: _company.order_co_name, LAND_LOT_BASED: LAND_LOT_BASED, ROAD_NAME: ROAD_NAME);
                }
                else
                {
                    return _dao.UpdateCustomerAddress(CUSTOMER_TEL_NUM: CUSTOMER_TEL_NUM, ADDRESS_CATEGORY: _company.order_co_name, LAND_LOT_BASED: LAND_LOT_BASED, ROAD_NAME: ROAD_NAME);
                }
            }
            catch (Exception) { }
            return -99;
        }



        /// <summary>
        /// Builds one OrderDetail per menu line, registering goods that are not found yet. Each
        /// detail's NO is the index of its line in the paper's menu list. A null orderPaper or
        /// listMenu throws and returns null.
        /// </summary>
        public List<OrderDetail> getMybellOrderDetail(string ORDER_NO, DeliveryAppOrderPaper orderPaper)
        {
            try
            {
                List<OrderDetail> listOrderDetail = new List<OrderDetail>();
                for (int i = 0; i < orderPaper.listMenu.Count; ++i)
                {
                    DeliveryAppMenu menu = orderPaper.listMenu[i];
                    if (menu != null)
                    {
                        // Goods are matched by the menu name and the unit price, not by the line
                        // amount. After a successful add, the lookup is repeated to read back the
                        // stored row.
                        Goods goods = findMyBellGoods(menu.name, menu.price);
                        if ((goods == null) && (addMyBellGoods(menu.name, menu.price) >= 0))
                        {
                            goods = findMyBellGoods(menu.name, menu.price);
                        }
                        // Any line whose goods cannot be found or created makes the whole result
                        // null, not a partial list.
                        if (goods == null) return null;

                        List<OrderDetailSub> listOrderDetailSub = null;
                        string subMenuNote = null;
                        // Sub-menu lines become both OrderDetailSub rows and a text note, one line
                        // per option ending in CRLF.
                        if ((menu.subMenu != null) && (menu.subMenu.Count > 0))
                        {
                            listOrderDetailSub = new List<OrderDetailSub>();
                            subMenuNote = string.Empty;
                            foreach (DeliveryAppSubMenu _subMenu in menu.subMenu)
                            {
                                if (_subMenu != null)
                                {
                                    // The amount counts only when both price and quantity are
                                    // positive. For example, price 500 and quantity 3 give 1500,
                                    // while price 500 and quantity 0 give 0 even though QUANTITY
                                    // below is stored as 1.
                                    var subMenuAmount = (_subMenu.price > 0 && _subMenu.quantity > 0) ? (_subMenu.price * _subMenu.quantity) : 0;
                                    // A positive amount is shown after the option name in grouped
                                    // digits with the suffix in the format string, such as 1500
                                    // written as "(1,500원)" under a culture that groups with
                                    // commas. A zero amount adds no price text.
                                    var priceText = (subMenuAmount > 0) ? ("(" + subMenuAmount.ToString("#,##0원") + ")") : string.Empty;
                                    subMenuNote += _subMenu.name.Trim() + priceText + "\r\n";
                                    OrderDetailSub orderDetailSub = new OrderDetailSub()
                                    {
                                        ORDER_NO = ORDER_NO,
                                        GOODS_CODE = goods.GOODS_CODE,
                                        RELATION_CODE = goods.RELATION_CODE,
                                        MENU_ORDER = i,
                                        NAME = _subMenu.name.Trim(),
                                        QUANTITY = (_subMenu.quantity > 0) ? _subMenu.quantity : 1,
                                        PRICE = (_subMenu.price > 0) ? _subMenu.price : 0,
                                        AMOUNT = subMenuAmount
                                    };
                                    listOrderDetailSub.Add(orderDetailSub);
                                }
                            }
                        }
                        // AMOUNT and PRICE both take the menu unit price. APPLYDISCOUNT copies the
                        // goods row's discount, and Calc is then run on the fully populated
                        // detail.
                        OrderDetail orderDetail = new OrderDetail()
                        {
                            ORDER_NO = ORDER_NO,
                            NO = i,
                            GOODS_CODE = goods.GOODS_CODE,
                            RELATION_CODE = goods.RELATION_CODE,
                            QTY = menu.quantity,
                            AMOUNT = menu.price,
                            APPLYDISCOUNT = goods.GOODS_DISCOUNT,
                            DISCOUNTRATE = 0,
                            SUB_MENU_NOTE = subMenuNote,
                            GOODS_NAME = menu.name,
                            PRICE = menu.price,
                            ORDER_DETAIL_SUB = listOrderDetailSub,
                            m_bCheckedChange = false
                        };
                        orderDetail.Calc();
                        listOrderDetail.Add(orderDetail);
                    }
                }
                return listOrderDetail;
            }
            catch (Exception) { }
            return null;
        }

        // SHOP_ID 값이 있으면 해당 가맹점 가상 CRM 상품목록을, SHOP_ID 값이 없으면 본점 CRM 상품목록으로 사용.
        public List<V2OrderGoods> getMybellV2OrderGoods(string ORDER_NO, DeliveryAppOrderPaper orderPaper, string ORDER_TYPE_SUB, string SHOP_ID = "")
        {
            // Same flow as getMybellOrderDetail, but against the V2 goods and option tables, and
            // with options registered per goods. Any unresolved goods or option makes the whole
            // result null.
            try
            {
                List<V2OrderGoods> listV2OrderGoods = new List<V2OrderGoods>();
                for (int i = 0; i < orderPaper.listMenu.Count; ++i)
                {
                    DeliveryAppMenu menu = orderPaper.listMenu[i];
                    if (menu != null)
                    {
                        // Goods are matched by name and unit price within SHOP_ID. A missing item
                        // is created and then read back by the id it was given.
                        V2Goods v2Goods = findMyBellV2Goods(menu.name, menu.price, SHOP_ID);
                        if ((v2Goods == null))
                        {
                            string GENERATED_GOODS_ID;
                            // New goods are added under the same SHOP_ID as the search above.
                            v2Goods = ((addMyBellV2Goods(menu.name, menu.price, out GENERATED_GOODS_ID, SHOP_ID) < 0) ? null : getMyBellV2Goods(GENERATED_GOODS_ID));
                        }
                        if (v2Goods == null) return null;

                        // One new id per menu line, shared by the goods row and each of its option
                        // rows so they stay linked.
                        string ORDER_ITEM_ID = ShortGuid.NewGuid().Value;

                        List<V2OrderGoodsOption> listV2OrderGoodsOption = null;
                        if ((menu.subMenu != null) && (menu.subMenu.Count > 0))
                        {
                            listV2OrderGoodsOption = new List<V2OrderGoodsOption>();
                            for (int j = 0; j < menu.subMenu.Count; ++j)
                            {
                                DeliveryAppSubMenu _subMenu = menu.subMenu[j];
                                if (_subMenu != null)
                                {
                                    string GOODS_OPTION_NAME = _subMenu.name.Trim();
                                    // Non-positive prices become 0 and non-positive quantities
                                    // become 1. Unlike the older path, a zero quantity still gives
                                    // price × 1. For example, price 500 and quantity 0 give AMOUNT
                                    // 500.
                                    int GOODS_OPTION_PRICE = (_subMenu.price > 0) ? _subMenu.price : 0;
                                    int QUANTITY = (_subMenu.quantity > 0) ? _subMenu.quantity : 1;
                                    int AMOUNT = GOODS_OPTION_PRICE * QUANTITY;
                                    int TOTAL_AMOUNT = AMOUNT;

                                    // Options are looked up within the matched goods' own category
                                    // and the same shop. They are created there when missing.
                                    V2GoodsOption v2GoodsOption = findMyBellV2GoodsOption(v2Goods.GOODS_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE, SHOP_ID, v2Goods.CATEGORY_ID);
                                    if (v2GoodsOption == null)
                                    {
                                        string GENERATED_GOODS_OPTION_ID;
                                        v2GoodsOption = ((addMyBellV2GoodsOption(v2Goods.GOODS_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE, out GENERATED_GOODS_OPTION_ID, v2Goods.CATEGORY_ID, SHOP_ID) < 0) ? null : getMyBellV2GoodsOption(GENERATED_GOODS_OPTION_ID));
                                    }
                                    // A missing option after the add attempt aborts the whole
                                    // list.
                                    if (v2GoodsOption == null) return null;

                                    // DISPLAY_ORDER and OPTION_DISPLAY_ORDER keep the menu index
                                    // and the option index. No discount is applied, so
                                    // DISCOUNTED_AMOUNT equals AMOUNT.
                                    V2OrderGoodsOption v2OrderGoodsOption = new V2OrderGoodsOption()
                                    {
                                        ORDER_NO = ORDER_NO,
                                        ORDER_ITEM_ID = ORDER_ITEM_ID,

                                        GOODS_ID = v2Goods.GOODS_ID,
                                        GOODS_OPTION_ID = v2GoodsOption.GOODS_OPTION_ID,
                                        RELATION_CODE = v2GoodsOption.RELATION_CODE,

                                        DISPLAY_ORDER = i,
                                        OPTION_DISPLAY_ORDER = j,

                                        NAME = GOODS_OPTION_NAME,

                                        QUANTITY = QUANTITY,
                                        PRICE = GOODS_OPTION_PRICE,
                                        AMOUNT = AMOUNT,

                                        APPLYDISCOUNT = false,
                                        DISCOUNTRATE = 0,
                                        DISCOUNTED_AMOUNT = AMOUNT
                                    };

                                    listV2OrderGoodsOption.Add(v2OrderGoodsOption);
                                }
                            }
                        }
                        // NAME comes from the stored goods row, while PRICE and every amount field
                        // come from the menu line. SUB_MENU_NOTE is left null, because the options
                        // are carried as rows.
                        V2OrderGoods v2OrderGoods = new V2OrderGoods()
                        {
                            ORDER_NO = ORDER_NO,
                            ORDER_ITEM_ID = ORDER_ITEM_ID,
                            DISPLAY_ORDER = i,
                            GOODS_ID = v2Goods.GOODS_ID,
                            RELATION_CODE = v2Goods.RELATION_CODE,

                            NAME = v2Goods.GOODS_NAME,

                            QUANTITY = menu.quantity,

                            PRICE = menu.price,
                            AMOUNT = menu.amount,
                            TOTAL_AMOUNT = menu.amount,


                            APPLYDISCOUNT = false,
                            DISCOUNTRATE = 0,
                            DISCOUNTED_AMOUNT = menu.amount,
                            DISCOUNTED_TOTAL_AMOUNT = menu.amount,
                            ORDER_TYPE_SUB = ORDER_TYPE_SUB,

                            SUB_MENU_NOTE = null,

                            goods = v2Goods,
                            options = listV2OrderGoodsOption,
                            CheckedChange = false
                        };
                        // Run after every field and option has been set on the row.
                        v2OrderGoods.calculate();

                        listV2OrderGoods.Add(v2OrderGoods);
                    }
                }
                return listV2OrderGoods;
            }
            catch (Exception) { }
            return null;
        }
        /// <summary>
        /// Records the order against the company name. It uses the customer paper, or the store
        /// paper when customer is null, and returns -10 when both are null.
        /// </summary>
        public int insertDeliveryAppHistory(string ORDER_NO_MYBELL, string CUSTOMER_TEL_NUM, DeliveryAppOrder order)
        {
            try
            {
                DeliveryAppOrderPaper orderPaper = ((order.customer == null) ? order.store : order.customer);
                if (orderPaper == null) return -10;
                string ORDER_CO_NAME = _company.order_co_name;
                string ORDER_NO = orderPaper.orderNumber;
                // The paper's phone is normalized. A null phone throws here and the method returns
                // -99.
                string ORDER_TEL_NUM = orderPaper.phone.Replace("-", string.Empty).Trim();
                double ORDER_AMOUNT = orderPaper.amount;
                string LAND_LOT_BASED = orderPaper.landLotBasedAddress;
                string ROAD_NAME = orderPaper.roadNameAddress;
                // The whole order, including the paper with its rawData, is stored as JSON
                // alongside the extracted columns.
                string ORDER_DATA_JSON = JsonUtils.getJsonString<DeliveryAppOrder>(order);
                QUADARIO.MyCall.App.Model.DeliveryAppOrder testorderd = JsonUtils.getJsonObject<QUADARIO.MyCall.App.Model.DeliveryAppOrder>(ORDER_DATA_JSON);
                return _dao.InsertDeliveryAppHistory(ORDER_CO_NAME, ORDER_NO, ORDER_NO_MYBELL, ORDER_TEL_NUM, CUSTOMER_TEL_NUM, ORDER_AMOUNT, LAND_LOT_BASED, ROAD_NAME, ORDER_DATA_JSON);
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Returns the first history row for this company and order number, or null when there is
        /// none or the query throws.
        /// </summary>
        public DeliveryAppHistory findDeliveryAppHistoryByOrderNumber(string ORDER_NO)
        {
            try
            {
                IList<DeliveryAppHistory> listDeliveryAppHistory = _dao.SelectDeliveryAppHistory(SEQ: -1, ORDERED_FROM: _company.order_co_name, ORDER_NO: ORDER_NO, ORDER_NO_MYBELL: null, TEL: null, AMOUNT: 0, LAND_LOT_BASED: null, ROAD_NAME: null);
                if ((listDeliveryAppHistory != null) && (listDeliveryAppHistory.Count > 0))
                {
                    return listDeliveryAppHistory.ElementAt(0);
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Runs the same query as findDeliveryAppHistoryByOrderNumber, with the order number taken
        /// from the paper. A null paper throws and gives null.
        /// </summary>
        public DeliveryAppHistory findDeliveryAppHistoryByOrderPaper(DeliveryAppOrderPaper orderPaper)
        {
            try
            {
                IList<DeliveryAppHistory> listDeliveryAppHistory = _dao.SelectDeliveryAppHistory(SEQ: -1, ORDERED_FROM: _company.order_co_name, ORDER_NO: orderPaper.orderNumber, ORDER_NO_MYBELL: null, TEL: null, AMOUNT: 0, LAND_LOT_BASED: null, ROAD_NAME: null);
                if ((listDeliveryAppHistory != null) && (listDeliveryAppHistory.Count > 0))
                {
                    return listDeliveryAppHistory.ElementAt(0);
                }
            }
            catch (Exception) { }
            return null;
        }

        #endregion
    }
}
