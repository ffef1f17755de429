/*
 * Turns a delivery-app order paper into local CRM records: customers and their addresses, goods
 * and goods options, order line items, and a history row holding the whole order as JSON. Each
 * ordered menu is matched to stored goods by name and price. When none is found, the goods are
 * created, through the POS manager if one is present and otherwise directly through the DAO, and
 * then read back so the line uses the stored row. getMybellOrderDetail uses the older coded goods
 * table, while getMybellV2OrderGoods uses V2 goods, categories and options keyed by short GUIDs.
 * Every method catches all exceptions and returns null or a negative code, so callers must check
 * results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.CoupangEats
{
    /// <summary>
    /// Holds no order state of its own; each public method is a self-contained lookup or save that
    /// goes through the shared DAO below.
    /// </summary>
    class CoupangEatsOrderManager
    {
        /// <summary>
        /// Single data-access object created in the constructor and used by every query and insert
        /// in this class.
        /// </summary>
        private DaoBaseCRM mDao;

        /// <summary>
        /// Large-group prefix for the older goods codes; it selects the last code and the next
        /// display index, and forms the first three digits of every generated code.
        /// </summary>
        private string mGOODS_GUBUN_CODE_L = "500";

        /// <summary>
        /// Delivery-app type name taken from the parser; it scopes customer addresses and history
        /// rows to this app.
        /// </summary>
        public static readonly string NAME = CoupangEatsOrderParser.NAME;
        
        /// <summary>
        /// V2 category under which goods created here are filed, and the first category tried when
        /// looking goods up.
        /// </summary>
        public static readonly string GOODS_CATEGORY_ID = "coupangeats";
        
        /// <summary>
        /// The category is shown under the same name as the delivery-app type.
        /// </summary>
        public static readonly string GOODS_CATEGORY_NAME = NAME;

        public CoupangEatsOrderManager()
        {
            mDao = new DaoBaseCRM();
        }

        /// <summary>
        /// Returns true only for a number that, once dashes are removed, is longer than 8
        /// characters and does not start with 050. For example, "010-1234-5678" becomes
        /// "01012345678" (11 characters) and is normal, while "0501234567" is not. A null phone
        /// throws inside the try and yields false.
        /// </summary>
        private bool isNormalPhone(string phone)
        {
            try
            {
                string senderTelNum = phone.Replace("-", String.Empty).Trim();
                // IndexOf must be exactly 0, so a 050 appearing later in the number still counts
                // as normal.
                if (senderTelNum.Length > 8 && senderTelNum.IndexOf("050") != 0)
                {
                    return true;
                }
            }
            catch (Exception ex) { }

            return false;
        }

        /// <summary>
        /// Returns the highest stored goods code in the 500 group, or null if the DAO throws.
        /// </summary>
        public string lastMyBellGoodsCode()
        {
            try
            {
                return mDao.GetGoodsLastCode(mGOODS_GUBUN_CODE_L);
            }
            catch (Exception ex) { }
            return null;
        }

        /// <summary>
        /// Builds the next nine-digit goods code as three 3-digit groups (large, medium, small), or
        /// null on any failure such as a non-numeric last code.
        /// </summary>
        private string nextMyBellGoodsCode()
        {
            try
            {
                string code = lastMyBellGoodsCode();
                // With no existing code, numbering starts at group 500, medium 001, small 001.
                if (String.IsNullOrEmpty(code))
                {
                    return mGOODS_GUBUN_CODE_L + "001001";
                }

                // The code is treated as one integer and incremented, so a small group of 999
                // carries into the medium group.
                int codeNumber = Convert.ToInt32(code.Trim()) + 1;

                // Example: last code "500001999" becomes 500002000, giving codeS 0, codeM 2 and
                // codeL 500.
                int codeS = codeNumber % 1000;
                int codeM = (codeNumber / 1000) % 1000;
                int codeL = (codeNumber / 1000000) % 1000;

                // A small group of 0 is bumped to 1, so the example above yields "500002001"
                // rather than a code ending in 000.
                if (codeS == 0) codeS = 1;

                string codeStringL = codeL.ToString("D3");
                string codeStringM = codeM.ToString("D3");
                string codeStringS = codeS.ToString("D3");

                // D3 pads each group to three digits, so the result is always nine characters
                // long; addMyBellGoods relies on this when it slices the code.
                return codeStringL + "" + codeStringM + "" + codeStringS;
            }
            catch (Exception ex) { }
            return null;
        }

        /// <summary>
        /// Returns the next display index for goods in the 500 group, or -99 if the DAO throws.
        /// </summary>
        private int nextMyBellGoodsOrderIdx()
        {
            try
            {
                return mDao.GetNextGoodsOrderIdx(mGOODS_GUBUN_CODE_L);
            }
            catch (Exception ex) { }

            return -99;
        }

        #region att v1

        /// <summary>
        /// Returns the first older-model goods row whose name and amount both match, or null when
        /// there is none or the query fails.
        /// </summary>
        private Goods findMyBellGoods(string GOODS_NAME, int GOODS_AMOUNT)
        {
            try
            {
                IList<Goods> goodsList = mDao.GetGoodsByNameAmount(GOODS_NAME, GOODS_AMOUNT);
                if (goodsList != null && goodsList.Count > 0)
                {
                    return goodsList.ElementAt(0);
                }
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Creates an older-model goods row and returns a non-negative value on success. A
        /// non-negative POS result is returned as is; otherwise the row is inserted locally,
        /// returning -1 without a code, -10 when the insert fails, and -99 on an exception. The
        /// caller must look the goods up again to obtain the row.
        /// </summary>
        private int addMyBellGoods(string GOODS_NAME, int GOODS_AMOUNT)
        {
            try
            {
                // When a POS manager exists it gets the first chance to register the goods; a
                // negative POS result falls through to the local insert.
                if (Program.gPosManager != null)
                {
                    int result = Program.gPosManager.registerGoods(GOODS_NAME, GOODS_AMOUNT, null);
                    if (result >= 0) return result; // success
                }

                // The order index is fetched even when code generation fails, but the insert is
                // skipped in that case.
                string goodsCode = nextMyBellGoodsCode();
                int orderIdx = nextMyBellGoodsOrderIdx();

                if (String.IsNullOrEmpty(goodsCode)) return -1;

                // Splits the nine-digit code into its three groups, e.g. "500002001" into "500",
                // "002" and "001", which are stored alongside the full code.
                string GOODS_GUBUN_CODE_L = goodsCode.Substring(0, 3);
                string GOODS_GUBUN_CODE_M = goodsCode.Substring(3, 3);
                string GOODS_GUBUN_CODE_S = goodsCode.Substring(6, 3);

                Hashtable param = new Hashtable();
                param.Add("GOODS_CODE", goodsCode);
                param.Add("GOODS_NAME", GOODS_NAME);
                param.Add("GOODS_DISCOUNT", 0);
                param.Add("GOODS_AMOUNT", GOODS_AMOUNT);
                param.Add("ORDER_IDX", orderIdx);
                param.Add("GOODS_GUBUN_CODE_L", GOODS_GUBUN_CODE_L);
                param.Add("GOODS_GUBUN_CODE_M", GOODS_GUBUN_CODE_M);
                param.Add("GOODS_GUBUN_CODE_S", GOODS_GUBUN_CODE_S);

                // New goods are stored with no discount and with the price the order carried.
                if (mDao.InsertData("Manager.AddGoodsItem2", param))
                {
                    return 0;   // success
                }

                return -10;
            }
            catch (Exception ex) { }

            return -99;
        }

        #endregion

        #region att v2

        /// <summary>
        /// Looks up a V2 goods row by name and price within the shop, first in this app's category
        /// and then in any category. It returns the first match or null.
        /// </summary>
        private V2Goods findMyBellV2Goods(string GOODS_NAME, int GOODS_PRICE, string SHOP_ID = "")
        {
            try
            {
                IList<V2Goods> goodsList = mDao.V2SelectGoods(SHOP_ID: SHOP_ID,
                                                              CATEGORY_ID: GOODS_CATEGORY_ID,
                                                              GOODS_NAME: GOODS_NAME,
                                                              GOODS_PRICE: GOODS_PRICE);

                // If nothing matches in this app's category, the second query passes a null
                // category so goods that already exist elsewhere, for example ones registered by
                // the POS, can still be matched.
                if (goodsList != null && goodsList.Count > 0)
                {
                    return goodsList.ElementAt(0);
                }

                ////////////////////////////////////////////////////////////////////////

                goodsList = mDao.V2SelectGoods(SHOP_ID: SHOP_ID,
                                               CATEGORY_ID: null,
                                               GOODS_NAME: GOODS_NAME,
                                               GOODS_PRICE: GOODS_PRICE);

                if (goodsList != null && goodsList.Count > 0)
                {
                    return goodsList.ElementAt(0);
                }
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Reads a single V2 goods row by id; used right after creation to get the stored row.
        /// Returns null on an exception.
        /// </summary>
        private V2Goods getMyBellV2Goods(string GOODS_ID)
        {
            try
            {
                return mDao.V2GetGoods(GOODS_ID: GOODS_ID);
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Creates V2 goods for the shop and returns the result code, setting GOODS_ID only when a
        /// row id is known. Codes are the POS result, the insert result, -1000 plus the category
        /// insert result, or -99 on an exception.
        /// </summary>
        private int addMyBellV2Goods(string GOODS_NAME, int GOODS_PRICE, out string GOODS_ID, string SHOP_ID = "")
        {
            GOODS_ID = null;

            try
            {
                // A successful POS registration skips the local insert entirely.
                if (Program.gPosManager != null)
                {
                    int posResult = Program.gPosManager.registerGoods(GOODS_NAME, GOODS_PRICE, null);
                    // When the POS registers the goods, GOODS_ID is the goods row the POS stored.
                    if (posResult >= 0)
                    {
                        // The id comes from a fresh lookup, so it is null if the POS-created row
                        // cannot be found by name and price, even though a success code is
                        // returned.
                        GOODS_ID = findMyBellV2Goods(GOODS_NAME, GOODS_PRICE, SHOP_ID)?.GOODS_ID;
                        return posResult;   // success
                    }
                }

                // The app category is created on first use, hidden with USE_YN "N", so the goods
                // insert below has a category to reference.
                if (mDao.V2GetGoodsCategory(SHOP_ID: SHOP_ID, CATEGORY_ID: GOODS_CATEGORY_ID) == null)
                {
                    int addCategoryResult = mDao.V2InsertGoodsCategory(CATEGORY_ID: GOODS_CATEGORY_ID,
                                                                       SHOP_ID: SHOP_ID,
                                                                       CATEGORY_NAME: GOODS_CATEGORY_NAME,
                                                                       USE_YN: "N");
                    // The offset keeps category failures apart from goods failures; for example, a
                    // category result of -1 is returned as -1001.
                    if (addCategoryResult < 0) return -1000 + addCategoryResult;    // failed category ret < 0
                }

                // Goods ids are new short GUIDs rather than sequence codes, so no last-code lookup
                // is needed here.
                string goodsId = ShortGuid.NewGuid().Value;
                int addGoodsResult = mDao.V2InsertGoods(GOODS_ID: goodsId,
                                                        CATEGORY_ID: GOODS_CATEGORY_ID,
                                                        SHOP_ID: SHOP_ID,
                                                        GOODS_NAME: GOODS_NAME,
                                                        GOODS_PRICE: GOODS_PRICE,
                                                        GOODS_DISCOUNT: false,
                                                        GOODS_PIDS: "",
                                                        GOODS_ADD_TAXATION: "Y",
                                                        GOODS_MARKET_PRICE: "N",
                                                        GOODS_TOGO_DELIVERY: true,
                                                        DISPLAY_ORDER: 0,
                                                        RELATION_CODE: null,
                                                        USE_YN: "N");
                // The out id is exposed only when the insert reports a non-negative result, so the
                // caller reads back the row only after success.
                GOODS_ID = addGoodsResult < 0 ? null : goodsId;

                return addGoodsResult;
            }
            catch (Exception ex) { }

            return -99;
        }

        ////////////////////////////////////////////////////////////////////////
        private V2GoodsOption findMyBellV2GoodsOption(string GOODS_ID, string GOODS_OPTION_NAME, int GOODS_OPTION_PRICE, string SHOP_ID = "", string CATEGORY_ID = null)
        {
            // Returns the first option of the given goods that matches name, price, shop and
            // category, or null when nothing matches or the query fails. The option id filter is
            // deliberately passed as null so it does not narrow the search.
            try
            {
                string optionCategoryNull = null;

                IList<V2GoodsOption> optionList = mDao.V2SelectGoodsOption(GOODS_OPTION_ID: optionCategoryNull,
                                                                           CATEGORY_ID: CATEGORY_ID,
                                                                           SHOP_ID: SHOP_ID,
                                                                           GOODS_OPTION_NAME: GOODS_OPTION_NAME,
                                                                           GOODS_OPTION_PRICE: GOODS_OPTION_PRICE,
                                                                           GOODS_ID: GOODS_ID);

                if (optionList != null && optionList.Count > 0)
                {
                    return optionList.ElementAt(0);
                }
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Reads one V2 option by id, used after creation to get the stored row; returns null on an
        /// exception.
        /// </summary>
        private V2GoodsOption getMyBellV2GoodsOption(string GOODS_OPTION_ID)
        {
            try
            {
                return mDao.V2GetGoodsOption(GOODS_OPTION_ID: GOODS_OPTION_ID);
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Options are filed under the parent goods' own category, where the lookup finds them.
        /// </summary>
        private int addMyBellV2GoodsOption(string GOODS_ID, string GOODS_OPTION_NAME, int GOODS_OPTION_PRICE, out string GOODS_OPTION_ID, string CATEGORY_ID, string SHOP_ID = "")
        {
            // The out id stays null unless the insert succeeds, and -99 is returned if an
            // exception is thrown.
            GOODS_OPTION_ID = null;

            try
            {
                // New options are stored as required, taxable, not discounted and hidden (USE_YN
                // "N"), each with a new short GUID id.
                string goodsOptionId = ShortGuid.NewGuid().Value;
                int addGoodsOptionResult = mDao.V2InsertGoodsOption(GOODS_OPTION_ID: goodsOptionId,
                                                                    CATEGORY_ID: CATEGORY_ID,
                                                                    SHOP_ID: SHOP_ID,
                                                                    GOODS_OPTION_NAME: GOODS_OPTION_NAME,
                                                                    GOODS_OPTION_PRICE: GOODS_OPTION_PRICE,
                                                                    GOODS_ID: GOODS_ID,
                                                                    GOODS_OPTION_REQUIRED: "Y",
                                                                    GOODS_OPTION_DISCOUNT: false,
                                                                    GOODS_OPTION_PIDS: "",
                                                                    GOODS_OPTION_ADD_TAXATION: "Y",
                                                                    GOODS_OPTION_MARKET_PRICE: "N",
                                                                    DISPLAY_ORDER: 0,
                                                                    RELATION_CODE: null,
                                                                    USE_YN: "N");
                GOODS_OPTION_ID = addGoodsOptionResult < 0 ? null : goodsOptionId;

                return addGoodsOptionResult;

            }
            catch (Exception ex) { }

            return -99;
        }

        #endregion

        /// <summary>
        /// Inserts a customer from every address field of the given object; returns 0 on success,
        /// -1 when the insert reports failure, and -99 on an exception.
        /// </summary>
        private int insertMybellCustomer(Customer customer)
        {
            try
            {
                Hashtable param = new Hashtable();
                param.Add("CUSTOMER_TEL_NUM", customer.CUSTOMER_TEL_NUM);
                param.Add("CUSTOMER_NAME", customer.CUSTOMER_NAME);
                param.Add("ZIPCODE", customer.ZIPCODE);
                param.Add("CUSTOMER_ADDRESS_1", customer.CUSTOMER_ADDRESS_1);
                param.Add("CUSTOMER_ADDRESS_2", customer.CUSTOMER_ADDRESS_2);
                param.Add("DISPLAY_ADDR", customer.DISPLAY_ADDR);
                param.Add("BLD_ADDR_FLAG", customer.BLD_ADDR_FLAG);
                param.Add("NEW_ZIPCODE", customer.NEW_ZIPCODE);
                param.Add("ROAD_NAME_ADDRESS_1", customer.ROAD_NAME_ADDRESS_1);
                param.Add("ROAD_NAME_ADDRESS_2", customer.ROAD_NAME_ADDRESS_2);
                param.Add("ADDRESS_GUBUN", customer.ADDRESS_GUBUN);
                param.Add("CURRPOINT", customer.CURRPOINT);

                if (mDao.InsertData("Order.InsertCustomer", param))
                {
                    return 0; // success
                }

                return -1;  // failed
            }
            catch (Exception ex) { }

            return -99;
        }

        /// <summary>
        /// Same field mapping as insertMybellCustomer, but runs the update statement through
        /// InsertData; returns 0, -1 or -99 in the same way.
        /// </summary>
        private int updateMybellCustomer(Customer customer)
        {
            try
            {
                Hashtable param = new Hashtable();
                param.Add("CUSTOMER_TEL_NUM", customer.CUSTOMER_TEL_NUM);
                param.Add("CUSTOMER_NAME", customer.CUSTOMER_NAME);
                param.Add("ZIPCODE", customer.ZIPCODE);
                param.Add("CUSTOMER_ADDRESS_1", customer.CUSTOMER_ADDRESS_1);
                param.Add("CUSTOMER_ADDRESS_2", customer.CUSTOMER_ADDRESS_2);
                param.Add("DISPLAY_ADDR", customer.DISPLAY_ADDR);
                param.Add("BLD_ADDR_FLAG", customer.BLD_ADDR_FLAG);
                param.Add("NEW_ZIPCODE", customer.NEW_ZIPCODE);
                param.Add("ROAD_NAME_ADDRESS_1", customer.ROAD_NAME_ADDRESS_1);
                param.Add("ROAD_NAME_ADDRESS_2", customer.ROAD_NAME_ADDRESS_2);
                param.Add("ADDRESS_GUBUN", customer.ADDRESS_GUBUN);
                param.Add("CURRPOINT", customer.CURRPOINT);

                if (mDao.InsertData("Order.UpdateCustomer", param))
                {
                    return 0; // success
                }

                return -1;  // failed
            }
            catch (Exception ex) { }

            return -99;
        }

        /// <summary>
        /// Makes sure a customer and an app-scoped address exist for the phone. It returns -10 if
        /// the customer insert fails, otherwise the address insert or update result, 0 when nothing
        /// needed changing, and -99 on an exception.
        /// </summary>
        public int saveMybellCustomer(Customer customer, string LAND_LOT_BASED, string ROAD_NAME)
        {
            try
            {
                // The lookup uses the phone with dashes removed, but the insert and the address
                // calls below use CUSTOMER_TEL_NUM exactly as given.
                Customer checkCustomerByPhone = findMybellCustomerByPhone(customer.CUSTOMER_TEL_NUM.Replace("-", String.Empty).Trim());

                // An existing customer is left untouched: only a missing customer is inserted, and
                // otherwise the result is 0.
                int result = checkCustomerByPhone == null ? insertMybellCustomer(customer) : 0; // update or not
                if (result < 0)
                {
                    return -10;
                }

                CustomerAddress checkAddress = findMybellCustomerAddress(customer.CUSTOMER_TEL_NUM);
                if (checkAddress == null)
                {
                    return insertMybellCustomerAddress(customer.CUSTOMER_TEL_NUM, LAND_LOT_BASED, ROAD_NAME);
                }
                else if (String.Compare(checkAddress.LAND_LOT_BASED, LAND_LOT_BASED) != 0 ||
                         String.Compare(checkAddress.ROAD_NAME, ROAD_NAME) != 0)
                {
                    // The address is rewritten only when either stored field differs;
                    // String.Compare treats two nulls as equal, so null against null causes no
                    // update.
                    return updateMybellCustomerAddress(customer.CUSTOMER_TEL_NUM, LAND_LOT_BASED, ROAD_NAME);
                }

                return 0; // success
            }
            catch (Exception ex) { }

            return -99;
        }

        /// <summary>
        /// Returns the first customer whose phone equals the given phone with dashes removed, or
        /// null when there is none or an exception is thrown.
        /// </summary>
        private Customer findMybellCustomerByPhone(string phone)
        {
            try
            {
                IList<Customer> customerList = mDao.SelectCustomerByCustomerTelNum(phone.Replace("-", String.Empty).Trim());
                if (customerList != null && customerList.Count > 0) return customerList.ElementAt(0);
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Finds a customer registered at the given address for this app whose phone does not start
        /// with 050.
        /// </summary>
        private Customer findMybellCustomerByAddress(string landLotBasedAddress, string roadNameAddress)
        {
            try
            {
                IList<Customer> customerList = null;

                // The road-name address is tried first; the land-lot address is used only when
                // that query returned null, not when it returned an empty list.
                if (!String.IsNullOrEmpty(roadNameAddress))
                {
                    customerList = mDao.SelectCustomerByCustomerAddressRoadName(NAME, roadNameAddress);
                }

                if (customerList == null && !String.IsNullOrEmpty(landLotBasedAddress))
                {
                    customerList = mDao.SelectCustomerByCustomerAddressLandLotBase(NAME, landLotBasedAddress);
                }

                // When no customer passes the filter, or both lookups were skipped so the list is
                // null, this line throws and the catch returns null.
                return customerList.Where(c => c.CUSTOMER_TEL_NUM.Replace("-", String.Empty).IndexOf("050") != 0).First();
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Returns null when no customer has the order's phone, because the address search is never
        /// reached in that case.
        /// </summary>
        public Customer findMybellCustomer(DeliveryAppOrderPaper orderPaper)
        {
            try
            {
                Customer customerByPhone = findMybellCustomerByPhone(orderPaper.phone);
                if (customerByPhone == null) return null;
                // A customer found by a normal, non-050 phone is used directly.
                if (isNormalPhone(customerByPhone.CUSTOMER_TEL_NUM)) return customerByPhone;

                // For a 050 phone, a customer at the same address with a normal phone is
                // preferred; otherwise the 050 customer is returned.
                Customer customerByAddress = findMybellCustomerByAddress(orderPaper.landLotBasedAddress, orderPaper.roadNameAddress);
                if (customerByAddress != null && isNormalPhone(customerByAddress.CUSTOMER_TEL_NUM)) return customerByAddress;
                return customerByPhone;
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Returns the first address stored for this phone under this app's type, or null when
        /// there is none or the query fails.
        /// </summary>
        public CustomerAddress findMybellCustomerAddress(string CUSTOMER_TEL_NUM)
        {
            try
            {
                IList<CustomerAddress> customerAddressList = mDao.SelectCustomerAddress(CUSTOMER_TEL_NUM, NAME);

                return (customerAddressList != null && customerAddressList.Count > 0) ?
                        customerAddressList.ElementAt(0) : null;
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Stores the address under this app's type and returns the DAO result, or -99 on an
        /// exception.
        /// </summary>
        public int insertMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME)
        {
            try
            {
                return mDao.InsertCustomerAddress(CUSTOMER_TEL_NUM, NAME, LAND_LOT_BASED, ROAD_NAME);
            }
            catch (Exception ex) { }

            return -99;
        }

        /// <summary>
        /// Overwrites this app's address for the phone and returns the DAO result, or -99 on an
        /// exception.
        /// </summary>
        public int updateMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME)
        {
            try
            {
                return mDao.UpdateCustomerAddress(CUSTOMER_TEL_NUM, NAME, LAND_LOT_BASED, ROAD_NAME);
            }
            catch (Exception ex) { }

            return -99;
        }

        /// <summary>
        /// Unlike saveMybellCustomer, this always writes: it inserts when no address exists and
        /// otherwise updates, even when the values are unchanged.
        /// </summary>
        public int saveMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME)
        {
            try
            {
                if (findMybellCustomerAddress(CUSTOMER_TEL_NUM) == null)
                {
                    return mDao.InsertCustomerAddress(CUSTOMER_TEL_NUM, NAME, LAND_LOT_BASED, ROAD_NAME);
                }

                return mDao.UpdateCustomerAddress(CUSTOMER_TEL_NUM, NAME, LAND_LOT_BASED, ROAD_NAME);
            }
            catch (Exception ex) { }

            return -99;
        }

        /// <summary>
        /// Builds the older-model detail lines for an order, creating missing goods as it goes. It
        /// returns null as soon as any item's goods cannot be found or created, or on any
        /// exception, so either every line is returned or none is.
        /// </summary>
        public List<OrderDetail> getMybellOrderDetail(string ORDER_NO, DeliveryAppOrderPaper orderPaper)
        {
            try
            {
                List<OrderDetail> odList = new List<OrderDetail>();

                // The menu index i becomes both NO and MENU_ORDER, so null menu entries leave gaps
                // in the numbering rather than shifting later lines.
                for (int i = 0; i < orderPaper.listMenu.Count; ++i)
                {
                    DeliveryAppMenu deliveryAppMenu = orderPaper.listMenu[i];
                    if (deliveryAppMenu != null)
                    {
                        Goods goods = findMyBellGoods(deliveryAppMenu.name, deliveryAppMenu.price);
                        if (goods == null)
                        {
                            // addMyBellGoods returns only a status, so on success the goods are
                            // read back to get their code and discount flag.
                            if (addMyBellGoods(deliveryAppMenu.name, deliveryAppMenu.price) >= 0)
                            {
                                goods = findMyBellGoods(deliveryAppMenu.name, deliveryAppMenu.price);
                            }
                        }

                        if (goods == null)
                        {
                            return null; // goods null
                        }

                        List<OrderDetailSub> odsList = null;
                        string orderSubMenuName = null;
                        // Without sub-menus, odsList and SUB_MENU_NOTE both stay null rather than
                        // empty.
                        if (deliveryAppMenu.subMenu != null && deliveryAppMenu.subMenu.Count > 0)
                        {
                            odsList = new List<OrderDetailSub>();

                            orderSubMenuName = String.Empty;

                            foreach (DeliveryAppSubMenu subMenu in deliveryAppMenu.subMenu)
                            {
                                if (subMenu != null)
                                {
                                    // Every sub-menu name is followed by CRLF, so two options "A"
                                    // and "B" give the note "A\r\nB\r\n".
                                    orderSubMenuName = orderSubMenuName + subMenu.name.Trim() + "\r\n";

                                    // The amount is counted only when both price and quantity are
                                    // positive. For example, price 500 with quantity 2 gives 1000,
                                    // while quantity 0 gives an amount of 0 even though QUANTITY
                                    // is stored as 1.
                                    int amt = (subMenu.price > 0 && subMenu.quantity > 0) ? subMenu.price * subMenu.quantity : 0;
                                    OrderDetailSub ods = new OrderDetailSub()
                                    {
                                        ORDER_NO = ORDER_NO,
                                        GOODS_CODE = goods.GOODS_CODE,
                                        RELATION_CODE = goods.RELATION_CODE,
                                        MENU_ORDER = i,
                                        NAME = subMenu.name.Trim(),
                                        QUANTITY = (subMenu.quantity > 0) ? subMenu.quantity : 1,
                                        PRICE = (subMenu.price > 0) ? subMenu.price : 0,
                                        AMOUNT = amt
                                    };

                                    odsList.Add(ods);
                                }
                            }
                        }

                        // The line uses the order's name and price, not the stored goods name; the
                        // discount flag comes from the stored goods, with a discount rate of 0.
                        OrderDetail od = new OrderDetail()
                        {
                            ORDER_NO = ORDER_NO,
                            NO = i,
                            GOODS_CODE = goods.GOODS_CODE,
                            RELATION_CODE = goods.RELATION_CODE,
                            QTY = deliveryAppMenu.quantity,
                            AMOUNT = deliveryAppMenu.price,
                            APPLYDISCOUNT = goods.GOODS_DISCOUNT,
                            DISCOUNTRATE = 0,
                            SUB_MENU_NOTE = orderSubMenuName,
                            GOODS_NAME = deliveryAppMenu.name,
                            PRICE = deliveryAppMenu.price,
                            ORDER_DETAIL_SUB = odsList,
                            m_bCheckedChange = false
                        };

                        // Calc runs only after every field, including the sub rows, has been set.
                        od.Calc();

                        odList.Add(od);
                    }
                }

                return odList;
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Builds V2 order lines for the shop, finding or creating the goods and each option. It
        /// returns null if any goods or option cannot be obtained, or on an exception, so partial
        /// orders are never returned.
        /// </summary>
        public List<V2OrderGoods> getMybellV2OrderGoods(string ORDER_NO, DeliveryAppOrderPaper orderPaper, string ORDER_TYPE_SUB, string SHOP_ID = "")
        {
            try
            {
                List<V2OrderGoods> v2OrderGoods = new List<V2OrderGoods>();

                for (int i = 0; i < orderPaper.listMenu.Count; ++i)
                {
                    DeliveryAppMenu deliveryAppMenu = orderPaper.listMenu[i];
                    if (deliveryAppMenu != null)
                    {
                        // The first call matches by name and price in this app's category and then
                        // in any category.
                        V2Goods goods = findMyBellV2Goods(deliveryAppMenu.name, deliveryAppMenu.price, SHOP_ID);
                        if (goods == null)
                        {
                            string goodsId;
                            // addMyBellV2Goods is called with SHOP_ID, so a new goods is made
                            // for the same shop the lookup above used.
                            goods = (addMyBellV2Goods(deliveryAppMenu.name, deliveryAppMenu.price, out goodsId, SHOP_ID) < 0) ?
                                       null : getMyBellV2Goods(goodsId);
                        }

                        // A failed create, or a read-back that finds nothing, aborts the whole
                        // order.
                        if (goods == null)
                        {
                            return null; // goods null
                        }

                        // One id per menu line is shared by the goods line and all of its options,
                        // which ties them together.
                        string orderItemId = ShortGuid.NewGuid().Value;

                        List<V2OrderGoodsOption> optionList = null;
                        if (deliveryAppMenu.subMenu != null && deliveryAppMenu.subMenu.Count > 0)
                        {
                            optionList = new List<V2OrderGoodsOption>();

                            for (int m = 0; m < deliveryAppMenu.subMenu.Count; ++m)
                            {
                                DeliveryAppSubMenu subMenu = deliveryAppMenu.subMenu[m];
                                if (subMenu != null)
                                {
                                    string optionName = subMenu.name.Trim();
                                    // Negative prices are clamped to 0 and non-positive quantities
                                    // default to 1.
                                    int optionPrice = (subMenu.price > 0) ? subMenu.price : 0;
                                    int optionQty = (subMenu.quantity > 0) ? subMenu.quantity : 1;

                                    // Unlike the older path, a quantity of 0 still counts once:
                                    // price 500 with quantity 0 gives an amount of 500.
                                    int amount = optionQty * optionPrice;

                                    // The option is looked up and created under the goods' own
                                    // category, which may not be this app's category when the
                                    // goods were matched elsewhere.
                                    V2GoodsOption option = findMyBellV2GoodsOption(goods.GOODS_ID, optionName, optionPrice, SHOP_ID, goods.CATEGORY_ID);
                                    if (option == null)
                                    {
                                        string goodsOptionId;
                                        option = (addMyBellV2GoodsOption(goods.GOODS_ID, optionName, optionPrice, out goodsOptionId, goods.CATEGORY_ID, SHOP_ID) < 0) ?
                                                  null : getMyBellV2GoodsOption(goodsOptionId);
                                    }

                                    if (option == null)
                                    {
                                        return null;    // fail to create goods option
                                    }

                                    // DISPLAY_ORDER is the menu index and OPTION_DISPLAY_ORDER the
                                    // sub-menu index, so options sort under their line; no
                                    // discount is applied.
                                    V2OrderGoodsOption v2OrderGoodsOption = new V2OrderGoodsOption()
                                    {
                                        ORDER_NO = ORDER_NO,
                                        ORDER_ITEM_ID = orderItemId,
                                        GOODS_ID = goods.GOODS_ID,
                                        GOODS_OPTION_ID = option.GOODS_OPTION_ID,
                                        RELATION_CODE = option.RELATION_CODE,
                                        DISPLAY_ORDER = i,
                                        OPTION_DISPLAY_ORDER = m,
                                        NAME = optionName,
                                        QUANTITY = optionQty,
                                        PRICE = optionPrice,
                                        AMOUNT = amount,
                                        APPLYDISCOUNT = false,
                                        DISCOUNTRATE = 0,
                                        DISCOUNTED_AMOUNT = amount,
                                    };

                                    optionList.Add(v2OrderGoodsOption);
                                }
                            }
                        }

                        // NAME comes from the stored goods, while price, quantity and amounts come
                        // from the order; the discounted amounts equal the plain amounts because
                        // no discount is applied.
                        V2OrderGoods v2OrderGoodsItem = new V2OrderGoods()
                        {
                            ORDER_NO = ORDER_NO,
                            ORDER_ITEM_ID = orderItemId,
                            DISPLAY_ORDER = i,
                            GOODS_ID = goods.GOODS_ID,
                            RELATION_CODE = goods.RELATION_CODE,
                            NAME = goods.GOODS_NAME,
                            QUANTITY = deliveryAppMenu.quantity,
                            PRICE = deliveryAppMenu.price,
                            AMOUNT = deliveryAppMenu.amount,
                            TOTAL_AMOUNT = deliveryAppMenu.amount,
                            APPLYDISCOUNT = false,
                            DISCOUNTRATE = 0,
                            DISCOUNTED_AMOUNT = deliveryAppMenu.amount,
                            DISCOUNTED_TOTAL_AMOUNT = deliveryAppMenu.amount,
                            ORDER_TYPE_SUB = ORDER_TYPE_SUB,
                            SUB_MENU_NOTE = null,
                            goods = goods,
                            options = optionList,
                            CheckedChange = false
                        };

                        // calculate runs only after the options list is attached.
                        v2OrderGoodsItem.calculate();
                        v2OrderGoods.Add(v2OrderGoodsItem);
                    }
                }

                return v2OrderGoods;
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Records the order in the delivery-app history and returns the DAO result. It returns -10
        /// when the order has no paper and -99 on an exception.
        /// </summary>
        public int insertDeliveryAppHistory(string ORDER_NO_MYBELL, string CUSTOMER_TEL_NUM, Model.Order order)
        {
            try
            {
                // The store's copy of the order is preferred, and the customer's copy is used only
                // when the store copy is null.
                DeliveryAppOrderPaper orderPaper = (order.store == null) ? order.customer : order.store;
                if (orderPaper == null) return -10;

                string deliveryAppType = NAME;
                string orderNumber = orderPaper.orderNumber;
                // The phone is saved with dashes removed and surrounding spaces trimmed.
                string orderTel = orderPaper.phone.Replace("-", String.Empty).Trim();
                double orderAmount = orderPaper.amount;
                string landLotBasedAddress = orderPaper.landLotBasedAddress;
                string roadNameAddress = orderPaper.roadNameAddress;

                // The whole order, including both papers, is serialized to JSON and stored with
                // the row.
                string orders = JsonUtils.getJsonString<Model.Order>(order);

                Model.Order checkObject = JsonUtils.getJsonObject<Model.Order>(orders);

                return mDao.InsertDeliveryAppHistory(deliveryAppType, orderNumber, ORDER_NO_MYBELL, orderTel, CUSTOMER_TEL_NUM, orderAmount, landLotBasedAddress, roadNameAddress, orders);
            }
            catch (Exception ex) { }

            return -99;
        }

        /// <summary>
        /// Returns the first history row of this app type for the order number, or null when there
        /// is none or the query fails.
        /// </summary>
        public DeliveryAppHistory findDeliveryAppHistoryByOrderNumber(string ORDER_NO)
        {
            try
            {
                IList<DeliveryAppHistory> deliveryAppHistoryList = mDao.SelectDeliveryAppHistory(-1, NAME, ORDER_NO, null, null, 0, null, null);

                return (deliveryAppHistoryList != null && deliveryAppHistoryList.Count > 0) ? 
                        deliveryAppHistoryList.ElementAt(0) : null;
            }
            catch (Exception ex) { }

            return null;
        }

        /// <summary>
        /// Runs the same query as findDeliveryAppHistoryByOrderNumber, using the paper's order
        /// number; a null paper throws and yields null.
        /// </summary>
        public DeliveryAppHistory findDeliveryAppHistoryByOrderPaper(DeliveryAppOrderPaper orderPaper)
        {
            try
            {
                IList<DeliveryAppHistory> deliveryAppHistoryList = mDao.SelectDeliveryAppHistory(-1, NAME, orderPaper.orderNumber, null, null, 0, null, null);

                return (deliveryAppHistoryList != null && deliveryAppHistoryList.Count > 0) ?
                        deliveryAppHistoryList.ElementAt(0) : null;
            }
            catch (Exception ex) { }

            return null;
        }
    }
}
