/*
 * Turns a delivery app's order paper into local order records. Each menu line is matched to a
 * stored goods row by name and price, and each sub-menu to a goods option in the V2 model. When
 * the lookup finds nothing, the goods, category or option is created and then looked up again. The
 * result is an order line list in either the older model (getMybellOrderDetail) or the V2 model
 * (getMybellV2OrderGoods). The class also finds or saves the customer and their address, and
 * stores the whole order as JSON history. Every call goes through the DaoBaseCRM made in the
 * constructor and is scoped by the app name passed in. Failures are caught and turned into null or
 * a negative code, with -99 meaning an exception.
 */
using System;
using QUADARIO.MyCall.App.Model;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.OrderApp.General
{
    public class GeneralOrderManager
    {
        public static readonly String DEFAULT_GOODS_CATEGORY_ID = "apporder";
        public static readonly String DEFAULT_GOODS_CATEGORY_NAME = "앱주문";

        /// <summary>
        /// Falls back to DEFAULT_GOODS_CATEGORY_ID when the field is null or empty. V2 goods
        /// lookups and inserts use this id as their category.
        /// </summary>
        public String GOODS_CATEGORY_ID
        {
            get
            {
                if (!String.IsNullOrEmpty(mGoodsCategoryId))
                {
                    return mGoodsCategoryId;
                }
                return DEFAULT_GOODS_CATEGORY_ID;
            }
        }

        /// <summary>
        /// The app name passed to the constructor doubles as the category name. If that name is
        /// null or empty, the default label is used. addMyBellV2Goods uses it when it has to create
        /// the category.
        /// </summary>
        public String GOODS_CATEGORY_NAME
        {
            get
            {
                if (!String.IsNullOrEmpty(mNAME))
                {
                    return mNAME;
                }
                return DEFAULT_GOODS_CATEGORY_NAME;
            }
        }

        /// <summary>
        /// The app name. It also scopes customer address rows and history rows, and the DAO
        /// receives it as the ordered-from value.
        /// </summary>
        private String mNAME;
        private String mGoodsCategoryId;

        private QUADARIO.MyCall.App.DAO.DaoBaseCRM mDao;

        /// <summary>
        /// Three-character prefix for goods codes in the older model. The constructor replaces it
        /// with its argument, even when that argument is null.
        /// </summary>
        String mGOODS_GUBUN_CODE_L = "900";
        /// <summary>
        /// The whole body is wrapped in a catch. If creating the DAO throws, mDao stays null, and
        /// every later call ends in its own catch and returns its failure value.
        /// </summary>
        public GeneralOrderManager(String NAME, String GOODS_GUBUN_CODE_L)
        {
            try
            {

                mNAME = String.Empty;
                mGoodsCategoryId = String.Empty;
                mGOODS_GUBUN_CODE_L = "900";

                mNAME = NAME;
                try
                {
                    // Only two app names get their own category id. Any other name, including
                    // null, gets "apporder".
                    mGoodsCategoryId = "위메프오".Equals(NAME) ? "wmpo" : "동네가게".Equals(NAME) ? "foodnet24" : DEFAULT_GOODS_CATEGORY_ID;
                }
                catch(Exception)
                {
                    mGoodsCategoryId = DEFAULT_GOODS_CATEGORY_ID;
                }
                mGOODS_GUBUN_CODE_L = GOODS_GUBUN_CODE_L;

                mDao = new QUADARIO.MyCall.App.DAO.DaoBaseCRM();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Strips dashes, trims, then accepts the number only if it has more than 8 characters and
        /// does not start with "050". For example, "010-1234-5678" becomes "01012345678" and is
        /// accepted, while "0504-123-4567" is rejected. A null phone throws inside the try and
        /// gives false.
        /// </summary>
        private Boolean isNormalPhone(String phone)
        {
            try
            {
                String number = phone.Replace("-", String.Empty).Trim();

                if (number.Length > 8 && number.IndexOf("050") != 0)
                {
                    return true;
                }
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Returns the last goods code stored under the L prefix, or null on any exception.
        /// </summary>
        public String lastMyBellGoodsCode()
        {
            try
            {
                return mDao.GetGoodsLastCode(mGOODS_GUBUN_CODE_L, null, null);
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Makes the next nine-digit code as three three-digit parts. For example, "900001005"
        /// becomes 900001006, giving L=900, M=1, S=6 and "900001006". "900001999" becomes
        /// 900002000; S is 0 there, so it is forced to 1, giving "900002001", so a small part of
        /// 000 is never produced. With no last code the result is prefix + "001001". A non-numeric
        /// code throws and gives null.
        /// </summary>
        private String nextMyBellGoodsCode()
        {
            try
            {
                String lastCode = lastMyBellGoodsCode();
                if (String.IsNullOrEmpty(lastCode))
                {
                    return mGOODS_GUBUN_CODE_L + "001001";
                }

                int next = Convert.ToInt32(lastCode.Trim()) + 1;

                int S = (next % 1000);
                int M = (next / 1000) % 1000;
                // The % 1000 keeps only three digits of the large part, so anything above the
                // ninth digit is dropped from the result.
                int L = (next / 1000000) % 1000;
                if (S == 0)
                {
                    S = 001;
                }

                String large = L.ToString("D3");
                String middle = M.ToString("D3");
                String small = S.ToString("D3");

                return large + middle + small;
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Returns -99 when the DAO call throws.
        /// </summary>
        private int nextMyBellGoodsOrderIdx()
        {
            try
            {
                return mDao.GetNextGoodsOrderIdx(mGOODS_GUBUN_CODE_L, null, null);
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Exact match on name and amount; the first row is taken when several match.
        /// </summary>
        private Goods findMyBellGoods(String GOODS_NAME, Int32 GOODS_AMOUNT)
        {
            try
            {
                IList<Goods> list = mDao.GetGoodsByNameAmount(GOODS_NAME, GOODS_AMOUNT);
                if (list != null && list.Count > 0)
                {
                    return list.ElementAt<Goods>(0);
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Tries the POS manager first and returns its result when it is zero or more. Otherwise it
        /// inserts a row with a new code. It returns 0 when that insert succeeds, -1 when no code
        /// could be made, -10 when the insert fails and -99 on an exception. Callers look the goods
        /// up again afterwards, because the value returned is a status and not an id.
        /// </summary>
        private int addMyBellGoods(String GOODS_NAME, Int32 GOODS_AMOUNT)
        {
            try
            {
                if (Program.gPosManager != null)
                {
                    int addResult = Program.gPosManager.registerGoods(GOODS_NAME, GOODS_AMOUNT, null);
                    if (addResult >= 0)
                    {
                        return addResult;
                    }
                }

                // The order index is taken here even though the code is checked only after it.
                String GOODS_CODE = nextMyBellGoodsCode();
                Int32 ORDER_IDX = nextMyBellGoodsOrderIdx();
                if (String.IsNullOrEmpty(GOODS_CODE))
                {
                    return -1;
                }
                // The split assumes a code of at least nine characters. Codes from
                // nextMyBellGoodsCode are nine digits when the prefix has three characters.
                String GOODS_GUBUN_CODE_L = GOODS_CODE.Substring(0, 3);
                String GOODS_GUBUN_CODE_M = GOODS_CODE.Substring(3, 3);
                String GOODS_GUBUN_CODE_S = GOODS_CODE.Substring(6, 3);

                Hashtable htArg = new Hashtable();
                htArg.Add("GOODS_CODE", GOODS_CODE);
                htArg.Add("GOODS_NAME", GOODS_NAME);
                htArg.Add("GOODS_DISCOUNT", 0);
                htArg.Add("GOODS_AMOUNT", GOODS_AMOUNT);
                htArg.Add("ORDER_IDX", ORDER_IDX);
                htArg.Add("GOODS_GUBUN_CODE_L", GOODS_GUBUN_CODE_L);
                htArg.Add("GOODS_GUBUN_CODE_M", GOODS_GUBUN_CODE_M);
                htArg.Add("GOODS_GUBUN_CODE_S", GOODS_GUBUN_CODE_S);

                return mDao.InsertData("Manager.AddGoodsItem2", htArg) ? 0 : -10;
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Looks first in this app's category and then in any category of the shop, so goods
        /// created under another category still match by name and price.
        /// </summary>
        private V2Goods findMyBellV2Goods(String GOODS_NAME, Int32 GOODS_PRICE, String SHOP_ID = "")
        {
            try
            {
                IList<V2Goods> list = mDao.V2SelectGoods(SHOP_ID, GOODS_CATEGORY_ID, GOODS_NAME, GOODS_PRICE);
                if (list != null && list.Count > 0)
                {
                    return list.ElementAt<V2Goods>(0);
                }

                list = mDao.V2SelectGoods(SHOP_ID, null, GOODS_NAME, GOODS_PRICE);
                if (list != null && list.Count > 0)
                {
                    return list.ElementAt<V2Goods>(0);
                }
            }
            catch (Exception) { }
            return null;
        }

        private V2Goods getMyBellV2Goods(String GOODS_ID)
        {
            try
            {
                return mDao.V2GetGoods(GOODS_ID);
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Returns the result of the insert. GOODS_ID is set only when the insert succeeds, and a
        /// missing category is created first. When the POS manager path succeeds, GOODS_ID is the
        /// goods row the POS stored.
        /// </summary>
        private int addMyBellV2Goods(String GOODS_NAME, Int32 GOODS_PRICE, out String GOODS_ID, String SHOP_ID = "")
        {
            // The out parameter is set before the try so that it is assigned on every path,
            // including the catch.
            GOODS_ID = null;
            try
            {
                if (Program.gPosManager != null)
                {
                    int addResult = Program.gPosManager.registerGoods(GOODS_NAME, GOODS_PRICE, null);
                    if (addResult >= 0)
                    {
                        GOODS_ID = findMyBellV2Goods(GOODS_NAME, GOODS_PRICE, SHOP_ID)?.GOODS_ID;   // the goods row the POS stored
                        return addResult;
                    }
                }

                // If creating the category fails, that failure comes back as -1000 plus its code;
                // for example, -1 becomes -1001. Callers can then tell a category failure apart
                // from a goods insert failure, which returns its own code unchanged.
                if (mDao.V2GetGoodsCategory(SHOP_ID, GOODS_CATEGORY_ID, null) == null)
                {
                    Int32 addCategoryResult = mDao.V2InsertGoodsCategory(GOODS_CATEGORY_ID, SHOP_ID, GOODS_CATEGORY_NAME, "N");
                    if (addCategoryResult < 0)
                    {
                        return -1000 + addCategoryResult; //category
                    }
                }

                // The id is made here, so GOODS_ID is known without looking the new row up again;
                // it is kept only when the insert result is zero or more.
                String guid = ShortGuid.NewGuid().Value;
                Int32 addResult2 = mDao.V2InsertGoods(guid, GOODS_CATEGORY_ID, SHOP_ID, GOODS_NAME, GOODS_PRICE, false, String.Empty, "Y", "N", true, 0, null, "N");
                GOODS_ID = addResult2 < 0 ? null : guid;
                return addResult2;
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Returns the first option matching the goods, category, shop, name and price, or null
        /// when there is none or the call throws.
        /// </summary>
        private V2GoodsOption findMyBellV2GoodsOption(String GOODS_ID, String GOODS_OPTION_NAME, Int32 GOODS_OPTION_PRICE, String SHOP_ID = "", String CATEGORY_ID = null)
        {
            try
            {
                String GOODS_OPTION_ID = null;
                IList<V2GoodsOption> list = mDao.V2SelectGoodsOption(GOODS_OPTION_ID, CATEGORY_ID, SHOP_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE, GOODS_ID);
                if (list != null && list.Count > 0)
                {
                    return list.ElementAt<V2GoodsOption>(0);
                }
            }
            catch (Exception) { }
            return null;
        }

        private V2GoodsOption getMyBellV2GoodsOption(String GOODS_OPTION_ID)
        {
            try
            {
                return mDao.V2GetGoodsOption(GOODS_OPTION_ID);
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// The option goes into the category of the goods it belongs to, where the lookup finds it.
        /// </summary>
        private int addMyBellV2GoodsOption(String GOODS_ID, String GOODS_OPTION_NAME, int GOODS_OPTION_PRICE, out String GOODS_OPTION_ID, String CATEGORY_ID, String SHOP_ID = "")
        {
            // Set before the try so the out parameter is assigned on every path; the id is kept
            // only when the insert result is zero or more.
            GOODS_OPTION_ID = null;
            try
            {
                String guid = ShortGuid.NewGuid().Value;
                int addResult;
                addResult = mDao.V2InsertGoodsOption(guid, CATEGORY_ID, SHOP_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE, GOODS_ID, "Y", false, String.Empty, "Y", "N", 0, null, "N");
                GOODS_OPTION_ID = addResult < 0 ? null : guid;
                return addResult;
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Copies the customer fields into a parameter table for "Order.InsertCustomer". It returns
        /// 0 when the insert succeeds, -1 when it fails and -99 on an exception, which includes a
        /// null customer.
        /// </summary>
        private int insertMybellCustomer(Customer customer)
        {
            try
            {
                Hashtable htArg = new Hashtable();
                htArg.Add("CUSTOMER_TEL_NUM", customer.CUSTOMER_TEL_NUM);
                htArg.Add("CUSTOMER_NAME", customer.CUSTOMER_NAME);
                htArg.Add("ZIPCODE", customer.ZIPCODE);
                htArg.Add("CUSTOMER_ADDRESS_1", customer.CUSTOMER_ADDRESS_1);
                htArg.Add("CUSTOMER_ADDRESS_2", customer.CUSTOMER_ADDRESS_2);
                htArg.Add("DISPLAY_ADDR", customer.DISPLAY_ADDR);
                htArg.Add("BLD_ADDR_FLAG", customer.BLD_ADDR_FLAG);
                htArg.Add("NEW_ZIPCODE", customer.NEW_ZIPCODE);
                htArg.Add("ROAD_NAME_ADDRESS_1", customer.ROAD_NAME_ADDRESS_1);
                htArg.Add("ROAD_NAME_ADDRESS_2", customer.ROAD_NAME_ADDRESS_2);
                htArg.Add("ADDRESS_GUBUN", customer.ADDRESS_GUBUN);
                htArg.Add("CURRPOINT", customer.CURRPOINT);

                return mDao.InsertData("Order.InsertCustomer", htArg) ? 0 : -1;
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Uses the same parameter set as insertMybellCustomer, but runs "Order.UpdateCustomer",
        /// passing it through InsertData.
        /// </summary>
        private int updateMybellCustomer(Customer customer)
        {
            try
            {
                Hashtable htArg = new Hashtable();
                htArg.Add("CUSTOMER_TEL_NUM", customer.CUSTOMER_TEL_NUM);
                htArg.Add("CUSTOMER_NAME", customer.CUSTOMER_NAME);
                htArg.Add("ZIPCODE", customer.ZIPCODE);
                htArg.Add("CUSTOMER_ADDRESS_1", customer.CUSTOMER_ADDRESS_1);
                htArg.Add("CUSTOMER_ADDRESS_2", customer.CUSTOMER_ADDRESS_2);
                htArg.Add("DISPLAY_ADDR", customer.DISPLAY_ADDR);
                htArg.Add("BLD_ADDR_FLAG", customer.BLD_ADDR_FLAG);
                htArg.Add("NEW_ZIPCODE", customer.NEW_ZIPCODE);
                htArg.Add("ROAD_NAME_ADDRESS_1", customer.ROAD_NAME_ADDRESS_1);
                htArg.Add("ROAD_NAME_ADDRESS_2", customer.ROAD_NAME_ADDRESS_2);
                htArg.Add("ADDRESS_GUBUN", customer.ADDRESS_GUBUN);
                htArg.Add("CURRPOINT", customer.CURRPOINT);

                return mDao.InsertData("Order.UpdateCustomer", htArg) ? 0 : -1;
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Inserts the customer only when no row matches the dash-free phone; an existing customer
        /// row is left as it is. The address is inserted when missing, and updated only when either
        /// address string differs. It returns -10 when the customer insert fails, otherwise the
        /// address result or 0, and -99 on an exception such as a null phone.
        /// </summary>
        public int saveMybellCustomer(Customer customer, String LAND_LOT_BASED, String ROAD_NAME)
        {
            try
            {
                Customer findCust = findMybellCustomerByPhone(customer.CUSTOMER_TEL_NUM.Replace("-", String.Empty).Trim());
                int custResult = findCust == null ? insertMybellCustomer(customer) : 0;
                if (custResult < 0)
                {
                    return -10;
                }

                // The address row is keyed by the phone exactly as passed in, dashes included,
                // together with the app name.
                CustomerAddress findAddr = findMybellCustomerAddress(customer.CUSTOMER_TEL_NUM);
                if (findAddr == null)
                {
                    return insertMybellCustomerAddress(customer.CUSTOMER_TEL_NUM, LAND_LOT_BASED, ROAD_NAME);
                }
                else
                {
                    // String.Compare treats two nulls as equal, so a null stored address with a
                    // null new address does not cause an update.
                    if (String.Compare(findAddr.LAND_LOT_BASED, LAND_LOT_BASED) != 0
                        || String.Compare(findAddr.ROAD_NAME, ROAD_NAME) != 0)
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
        /// Dashes are removed before the query, so "010-1234-5678" and "01012345678" find the same
        /// row. The first row is taken when several match.
        /// </summary>
        private Customer findMybellCustomerByPhone(String phone)
        {
            try
            {
                IList<Customer> list = mDao.SelectCustomerByCustomerTelNum(phone.Replace("-", String.Empty).Trim());
                if (list != null && list.Count > 0)
                {
                    return list.ElementAt<Customer>(0);
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// The road-name address is tried first. The land-lot address is queried only when the
        /// road-name query was skipped or returned null, not when it returned an empty list. Of the
        /// rows found, the first one whose dash-free phone does not start with "050" is returned.
        /// When there is none, or no list, First throws and the method gives null.
        /// </summary>
        private Customer findMybellCustomerByAddress(String landLotBasedAddress, String roadNameAddress)
        {
            try
            {
                IList<Customer> list = null;
                if (!String.IsNullOrEmpty(roadNameAddress))
                {
                    list = mDao.SelectCustomerByCustomerAddressRoadName(mNAME, roadNameAddress);
                }

                if (list == null && !String.IsNullOrEmpty(landLotBasedAddress))
                {
                    list = mDao.SelectCustomerByCustomerAddressLandLotBase(mNAME, landLotBasedAddress);
                }

                return list.Where(c => c.CUSTOMER_TEL_NUM.Replace("-", string.Empty).IndexOf("050") != 0).First();
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// A phone match is required: with none, the result is null and no address search is done.
        /// If the matched number passes isNormalPhone, that customer is returned. Otherwise, for
        /// example with a "050" number, a customer at the same address with a normal number is
        /// preferred, and the phone match is the fallback.
        /// </summary>
        public Customer findMybellCustomer(DeliveryAppOrderPaper orderPaper)
        {
            try
            {
                Customer byPhone = findMybellCustomerByPhone(orderPaper.phone);
                if (byPhone == null)
                {
                    return null;
                }
                if (isNormalPhone(byPhone.CUSTOMER_TEL_NUM))
                {
                    return byPhone;
                }
                Customer byAddress = findMybellCustomerByAddress(orderPaper.landLotBasedAddress, orderPaper.roadNameAddress);
                if (byAddress != null && isNormalPhone(byAddress.CUSTOMER_TEL_NUM))
                {
                    return byAddress;
                }
                return byPhone;
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Returns the first address row for this phone and app name, or null.
        /// </summary>
        public CustomerAddress findMybellCustomerAddress(String CUSTOMER_TEL_NUM)
        {
            try
            {
                IList<CustomerAddress> list = mDao.SelectCustomerAddress(CUSTOMER_TEL_NUM, mNAME, null, null);
                return list != null && list.Count > 0 ? list.ElementAt<CustomerAddress>(0) : null;
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Returns the DAO's insert result, or -99 on an exception.
        /// </summary>
        public int insertMybellCustomerAddress(String CUSTOMER_TEL_NUM, String LAND_LOT_BASED, String ROAD_NAME)
        {
            try
            {
                return mDao.InsertCustomerAddress(CUSTOMER_TEL_NUM, mNAME, LAND_LOT_BASED, ROAD_NAME);
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Returns the DAO's update result, or -99 on an exception.
        /// </summary>
        public int updateMybellCustomerAddress(String CUSTOMER_TEL_NUM, String LAND_LOT_BASED, String ROAD_NAME)
        {
            try
            {
                return mDao.UpdateCustomerAddress(CUSTOMER_TEL_NUM, mNAME, LAND_LOT_BASED, ROAD_NAME);
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Unlike saveMybellCustomer, this updates whenever a row exists, even if the addresses are
        /// unchanged.
        /// </summary>
        public int saveMybellCustomerAddress(String CUSTOMER_TEL_NUM, String LAND_LOT_BASED, String ROAD_NAME)
        {
            try
            {
                CustomerAddress findAddr = findMybellCustomerAddress(CUSTOMER_TEL_NUM);
                if (findAddr == null)
                {
                    return mDao.InsertCustomerAddress(CUSTOMER_TEL_NUM, mNAME, LAND_LOT_BASED, ROAD_NAME);
                }
                else
                {
                    return mDao.UpdateCustomerAddress(CUSTOMER_TEL_NUM, mNAME, LAND_LOT_BASED, ROAD_NAME);
                }
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Builds one OrderDetail per menu line in the older goods model. If any line's goods can
        /// neither be found nor created, the whole result is null. Null menu entries are skipped,
        /// but i still advances, so NO keeps the menu position and can have gaps.
        /// </summary>
        public List<OrderDetail> getMybellOrderDetail(String ORDER_NO, DeliveryAppOrderPaper orderPaper)
        {
            try
            {
                List<OrderDetail> list = new List<OrderDetail>();
                for (int i = 0; i < orderPaper.listMenu.Count; ++i)
                {
                    DeliveryAppMenu menu = orderPaper.listMenu[i];
                    if (menu == null)
                    {
                        continue;
                    }

                    Goods goods = findMyBellGoods(menu.name, menu.price);
                    // A missing goods row is added and then looked up again by name and price,
                    // because addMyBellGoods returns only a status.
                    if (goods == null
                        && addMyBellGoods(menu.name, menu.price) >= 0)
                    {
                        goods = findMyBellGoods(menu.name, menu.price);
                    }
                    if (goods == null)
                    {
                        return null;
                    }

                    List<OrderDetailSub> subs = null;
                    String subsNote = null;
                    if (menu.subMenu != null && menu.subMenu.Count > 0)
                    {
                        subs = new List<OrderDetailSub>();
                        subsNote = String.Empty;
                        foreach (DeliveryAppSubMenu submenu in menu.subMenu)
                        {
                            if (submenu == null)
                            {
                                continue;
                            }

                            // Each sub-menu name is added to the note with its own trailing
                            // "\r\n".
                            subsNote = subsNote + submenu.name.Trim() + "\r\n";
                            // The amount is price times quantity only when both are positive. For
                            // example, price 500 and quantity 2 give 1000; price 500 and quantity
                            // 0 give QUANTITY 1 but AMOUNT 0.
                            int amount = submenu.price > 0 && submenu.quantity > 0 ? submenu.price * submenu.quantity : 0;
                            // Sub-items carry the parent goods code and relation code, since
                            // sub-menus have no goods row of their own in this model.
                            OrderDetailSub orderDetailSub = new OrderDetailSub
                            {
                                ORDER_NO = ORDER_NO,
                                GOODS_CODE = goods.GOODS_CODE,
                                RELATION_CODE = goods.RELATION_CODE,
                                NAME = submenu.name.Trim(),
                                QUANTITY = submenu.quantity > 0 ? submenu.quantity : 1,
                                PRICE = submenu.price > 0 ? submenu.price : 0,
                                AMOUNT = amount
                            };
                            subs.Add(orderDetailSub);
                        }
                    }

                    OrderDetail update = new OrderDetail
                    {
                        ORDER_NO = ORDER_NO,
                        NO = i,
                        GOODS_CODE = goods.GOODS_CODE,
                        RELATION_CODE = goods.RELATION_CODE,
                        QTY = menu.quantity,
                        AMOUNT = menu.price,
                        APPLYDISCOUNT = goods.GOODS_DISCOUNT,
                        DISCOUNTRATE = 0,
                        SUB_MENU_NOTE = subsNote,
                        GOODS_NAME = menu.name,
                        PRICE = menu.price,
                        ORDER_DETAIL_SUB = subs,
                        m_bCheckedChange = false
                    };
                    // Calc runs after every field, including the sub-item list, has been set.
                    update.Calc();
                    list.Add(update);
                }
                return list;
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// The V2 counterpart of getMybellOrderDetail. Each menu line resolves to V2 goods and each
        /// sub-menu to a goods option, and anything missing is created. Any line or option that
        /// cannot be resolved makes the whole result null. Null entries are skipped, and
        /// displayOrder keeps the menu position.
        /// </summary>
        public List<V2OrderGoods> getMybellV2OrderGoods(String ORDER_NO, DeliveryAppOrderPaper orderPaper, String ORDER_TYPE_SUB, String SHOP_ID = "")
        {
            try
            {
                List<V2OrderGoods> list = new List<V2OrderGoods>();
                for (int displayOrder = 0; displayOrder < orderPaper.listMenu.Count; ++displayOrder)
                {
                    DeliveryAppMenu menu = orderPaper.listMenu[displayOrder];
                    if (menu == null)
                    {
                        continue;
                    }

                    V2Goods goods = findMyBellV2Goods(menu.name, menu.price, SHOP_ID);
                    if (goods == null)
                    {
                        String outGoodsId;
                        // A new goods row is fetched by the id addMyBellV2Goods returns, not by
                        // name and price again.
                        goods = addMyBellV2Goods(menu.name, menu.price, out outGoodsId, SHOP_ID) < 0 ? null : getMyBellV2Goods(outGoodsId);
                    }
                    if (goods == null)
                    {
                        return null;
                    }

                    // One id per menu line, shared by the line and all its options, which links
                    // them together.
                    String orderItemId = ShortGuid.NewGuid().Value;

                    List<V2OrderGoodsOption> opts = null;
                    if (menu.subMenu != null && menu.subMenu.Count > 0)
                    {
                        opts = new List<V2OrderGoodsOption>();
                        for (int j = 0; j < menu.subMenu.Count; ++j)
                        {
                            DeliveryAppSubMenu submenu = menu.subMenu[j];
                            if (submenu == null)
                            {
                                continue;
                            }

                            String subName = submenu.name.Trim();

                            int subPrice = submenu.price > 0 ? submenu.price : 0;
                            int subQty = submenu.quantity > 0 ? submenu.quantity : 1;
                            // The quantity defaults to 1 before multiplying, so price 500 with
                            // quantity 0 gives amount 500 here. The older model gives 0 for the
                            // same input.
                            int subAmount = subPrice * subQty;

                            // Options are looked up and created in the category of the goods they
                            // belong to.
                            V2GoodsOption option = findMyBellV2GoodsOption(goods.GOODS_ID, subName, subPrice, SHOP_ID, goods.CATEGORY_ID);
                            if (option == null)
                            {
                                String outGoodsOptionId;
                                option = addMyBellV2GoodsOption(goods.GOODS_ID, subName, subPrice, out outGoodsOptionId, goods.CATEGORY_ID, SHOP_ID) < 0 ? null : getMyBellV2GoodsOption(outGoodsOptionId);
                            }
                            if (option == null)
                            {
                                return null;
                            }

                            V2OrderGoodsOption orderGoodsOption = new V2OrderGoodsOption
                            {
                                ORDER_NO = ORDER_NO,
                                ORDER_ITEM_ID = orderItemId,
                                GOODS_ID = goods.GOODS_ID,
                                GOODS_OPTION_ID = option.GOODS_OPTION_ID,
                                RELATION_CODE = option.RELATION_CODE,
                                DISPLAY_ORDER = displayOrder,
                                OPTION_DISPLAY_ORDER = j,
                                NAME = subName,
                                QUANTITY = subQty,
                                PRICE = subPrice,
                                AMOUNT = subAmount,
                                APPLYDISCOUNT = false,
                                DISCOUNTRATE = 0,
                                DISCOUNTED_AMOUNT = subAmount
                            };
                            opts.Add(orderGoodsOption);
                        }
                    }
                    
                    // NAME comes from the stored goods row, not the menu text, and the amounts
                    // come from menu.amount. SUB_MENU_NOTE stays null because the options list
                    // carries the sub-menus.
                    V2OrderGoods update = new V2OrderGoods
                    {
                        ORDER_NO = ORDER_NO,
                        ORDER_ITEM_ID = orderItemId,
                        DISPLAY_ORDER = displayOrder,
                        GOODS_ID = goods.GOODS_ID,
                        RELATION_CODE = goods.RELATION_CODE,
                        NAME = goods.GOODS_NAME,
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
                        goods = goods,
                        options = opts,
                        CheckedChange = false
                    };
                    // calculate runs last, after options are attached.
                    update.calculate();
                    list.Add(update);
                }
                return list;
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Uses the customer paper, or the store paper when there is none, and returns -10 when
        /// both are null. The phone has dashes removed, and a null phone throws and gives -99. DATA
        /// holds the whole order as JSON, not just the paper that was chosen.
        /// </summary>
        public int insertDeliveryAppHistory(String ORDER_NO_MYBELL, String CUSTOMER_TEL_NUM,  DeliveryAppOrder order)
        {
            try
            {
                DeliveryAppOrderPaper orderPaper = order.customer != null ? order.customer : order.store;
                if (orderPaper == null)
                {
                    return -10;
                }
                
                String ORDERED_FROM = mNAME;
                String ORDER_NO = orderPaper.orderNumber;
                String PHONE = orderPaper.phone.Replace("-", String.Empty).Trim();
                double AMOUNT = orderPaper.amount;
                String LAND_LOT_BASED = orderPaper.landLotBasedAddress;
                String ROAD_NAME = orderPaper.roadNameAddress;

                String DATA = JsonUtils.getJsonString<DeliveryAppOrder>(order);
                DeliveryAppOrder resultGetObj = JsonUtils.getJsonObject<DeliveryAppOrder>(DATA);

                return mDao.InsertDeliveryAppHistory(ORDERED_FROM, ORDER_NO, ORDER_NO_MYBELL, PHONE, CUSTOMER_TEL_NUM, AMOUNT, LAND_LOT_BASED, ROAD_NAME, DATA);
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Static so it can run with any DAO and app name without an instance. It returns the first
        /// matching history row, or null.
        /// </summary>
        public static DeliveryAppHistory findDeliveryAppHistoryByOrderNumber(QUADARIO.MyCall.App.DAO.DaoBaseCRM dao, String ORDERED_FROM, String ORDER_NO, String ORDER_NO_MYBELL)
        {
            try
            {
                IList<DeliveryAppHistory> list = dao.SelectDeliveryAppHistory(-1, ORDERED_FROM, ORDER_NO, ORDER_NO_MYBELL, null, 0, null, null);
                if (list != null && list.Count > 0)
                {
                    return list.ElementAt<DeliveryAppHistory>(0);
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Scoped to this app's name and looked up by the app's own order number only.
        /// </summary>
        public DeliveryAppHistory findDeliveryAppHistoryByOrderNumber(String ORDER_NO)
        {
            try
            {
                return findDeliveryAppHistoryByOrderNumber(mDao, mNAME, ORDER_NO, null);
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Same lookup as the overload above, using the paper's order number.
        /// </summary>
        public DeliveryAppHistory findDeliveryAppHistoryByOrderPaper(DeliveryAppOrderPaper orderPaper)
        {
            try
            {
                return findDeliveryAppHistoryByOrderNumber(mDao, mNAME, orderPaper.orderNumber, null);
            }
            catch (Exception) { }
            return null;
        }
    }
}
