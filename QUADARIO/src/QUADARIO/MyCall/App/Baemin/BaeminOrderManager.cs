/*
 * Turns a delivery app order into records in the shop's own tables. Each menu line is matched to a
 * goods row by name and price. When no row matches, the item is registered, through
 * Program.gPosManager when that accepts it or else by a direct insert, and then read back. The
 * matched rows become order detail or order goods lists with their options. There are two parallel
 * paths: the older one keys goods by nine-digit codes under large group 300, and the V2 one by
 * generated short ids under the app's own category. Customers are found by phone, or by address
 * when the stored phone starts with 050, and saved with one address row per app. All queries go
 * through the single DAO made in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.V2.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.Baemin.Model;

namespace QUADARIO.MyCall.App.Baemin {
    /// <summary>
    /// Maps delivery app orders onto the shop's goods, customers and history tables. Every method
    /// traps its own exceptions and returns null or a negative code instead of throwing.
    /// </summary>
    public class BaeminOrderManager : IDeliveryAppOrderManager<Model.Order> {
        /// <summary>
        /// NAME is passed as the app key to every address query, every history query and both
        /// address-based customer queries here, and it also becomes the display name of the V2
        /// category.
        /// </summary>
        public static readonly string NAME = "배달의 민족";
		
		/// <summary>
		/// Category id used for the first V2 goods lookup, for the category existence check and for
		/// every V2 goods insert made here.
		/// </summary>
		public static readonly string GOODS_CATEGORY_ID = "baemin";
		public static readonly string GOODS_CATEGORY_NAME = NAME;
		
        /// <summary>
        /// Created once per manager in the constructor and shared by every method, so all lookups
        /// and inserts go through this one DAO instance.
        /// </summary>
        DaoBaseCRM mDao;

        /// <summary>
        /// Large group prefix of the older goods codes; both the last-code query and the next order
        /// index query are scoped by it, and the first code ever issued starts with it.
        /// </summary>
        string mGOODS_GUBUN_CODE_L = "300";

        public BaeminOrderManager() {
            mDao = new DaoBaseCRM ();
        }

        /// <summary>
        /// Returns false instead of throwing when phone is null, since Replace throws inside the
        /// try. Example: "010-1234-5678" becomes "01012345678", which has 11 digits and no leading
        /// 050, so it is true; "0501234567" is false. Trim runs after the dashes are removed, so
        /// inner spaces stay and count toward the length.
        /// </summary>
        bool isNormalPhone(string phone) {
            try {
				string p = phone.Replace("-","").Trim();
                // A number counts as normal when it has more than eight digits and does not start
                // with 050.
                if (p.Length > 8 && p.IndexOf("050") != 0) {
                    return true;
                }
            } catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Public wrapper over the DAO's last code for large group 300; returns null when the query
        /// throws, which nextMyBellGoodsCode then treats like an empty table.
        /// </summary>
        public string lastMyBellGoodsCode() {
            try {
                return mDao.GetGoodsLastCode(mGOODS_GUBUN_CODE_L , null, null);
            } catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Returns null when the stored code is not numeric, because Convert.ToInt32 throws and the
        /// catch swallows it; addMyBellGoods then returns -1. A nine-digit code fits in an int, so
        /// the addition cannot overflow for codes of that length.
        /// </summary>
        string nextMyBellGoodsCode() {
            try {
                string goodsCode = lastMyBellGoodsCode();
                if (String.IsNullOrEmpty(goodsCode)) {
                    // First code when the table has no codes for this large group yet.
                    return mGOODS_GUBUN_CODE_L + "001" + "001";
                }

                // Codes are nine digits: three each for large, medium and small group. Example:
                // last code 300001999 plus one gives 300002000, whose small part 0 is raised to 1,
                // yielding 300002001.
                int number = Convert.ToInt32(goodsCode.Trim()) + 1;

                int codeS = number % 1000;
                int codeM = number / 1000 % 1000;
                // Example with 300002000: codeS is 0, codeM is 2000 % 1000 = 2... corrected by the
                // division first, 300002000 / 1000 = 300002 and 300002 % 1000 = 2, and codeL is
                // 300002000 / 1000000 = 300.
                int codeL = number / 1000000 % 1000;

                // A small group of 000 is never issued, so a rollover restarts the small part at
                // 001.
                if (codeS == 0) codeS = 1;

                // D3 pads each part to three digits, so codeM 2 becomes "002" and the result is
                // always nine characters for parts below 1000, which the Substring calls in
                // addMyBellGoods rely on.
                return codeL.ToString("D3") + codeM.ToString("D3") + codeS.ToString("D3");
            } catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Asks the DAO for the next display index within large group 300; returns -99 when the
        /// call throws.
        /// </summary>
        int nextMyBellGoodsOrderIdx() {
            try {
                return mDao.GetNextGoodsOrderIdx(mGOODS_GUBUN_CODE_L, null, null);
            } catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Returns the first goods row with this name and amount, or null when none exists or the
        /// query throws; the older order path calls it both before and after registering an item.
        /// </summary>
        Goods findMyBellGoods(string GOODS_NAME, int GOODS_AMOUNT) {
            try {
                IList<Goods> goodsList = mDao.GetGoodsByNameAmount(GOODS_NAME, GOODS_AMOUNT);
                if (goodsList != null && goodsList.Count > 0) {
                    return goodsList.ElementAt(0);
                }
            } catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Returns the POS registration number (zero or more) when the POS manager accepts the
        /// item, 0 after a local insert succeeds, and negative codes otherwise. Callers treat any
        /// value of zero or more as success, so a POS number and a local insert look the same to
        /// them. When the POS manager is set but returns a negative number, the local insert runs
        /// as the fallback.
        /// </summary>
        int addMyBellGoods(string GOODS_NAME, int GOODS_AMOUNT) {
            try {
                // When a POS manager is present and accepts the item, its registration number is
                // returned and no local goods row is written.
                if (Program.gPosManager != null) {
                    int nRealPosRegNumber = Program.gPosManager.registerGoods(GOODS_NAME, GOODS_AMOUNT, null);

                    if (nRealPosRegNumber >= 0) {
                        return nRealPosRegNumber;
                    }
                }
                
                // The code and the order index are both read before the insert; the index is
                // fetched even when the code turns out empty and -1 is returned.
                string GOODS_CODE = nextMyBellGoodsCode();
                int ORDER_IDX = nextMyBellGoodsOrderIdx();
                if (String.IsNullOrEmpty(GOODS_CODE)) {
                    return -1;
                }

                // Splits the nine-digit code into the three three-character group fields the
                // insert expects.
                string GOODS_GUBUN_CODE_L = GOODS_CODE.Substring(0, 3);
                string GOODS_GUBUN_CODE_M = GOODS_CODE.Substring(3, 3);
                string GOODS_GUBUN_CODE_S = GOODS_CODE.Substring(6, 3);

                // Discount starts at 0, and the row is filed under the three group parts cut from
                // the new code. For example, code 300002001 gives L "300", M "002" and S "001".
                Hashtable data = new Hashtable();
                data.Add("GOODS_CODE", GOODS_CODE);
                data.Add("GOODS_NAME", GOODS_NAME);
                data.Add("GOODS_DISCOUNT", 0);
                data.Add("GOODS_AMOUNT", GOODS_AMOUNT);
                data.Add("ORDER_IDX", ORDER_IDX);
                data.Add("GOODS_GUBUN_CODE_L", GOODS_GUBUN_CODE_L);
                data.Add("GOODS_GUBUN_CODE_M", GOODS_GUBUN_CODE_M);
                data.Add("GOODS_GUBUN_CODE_S", GOODS_GUBUN_CODE_S);

                bool brtn = mDao.InsertData("Manager.AddGoodsItem2", data);

                // 0 on insert success, -10 when the insert reports failure, -99 on any exception,
                // -1 when no code could be made.
                return (brtn ? 0 : -10);
            } catch (Exception) { }
			return -99;
        }
        
        /// <summary>
        /// SHOP_ID defaults to an empty string, and that value is passed to both searches as given.
        /// Returns null when neither search finds a row or when either query throws.
        /// </summary>
        V2Goods findMyBellV2Goods(string GOODS_NAME, int GOODS_PRICE, string SHOP_ID = "") {
            try {
                bool? ACTIVATION_STATE = null;
                string ORIGINAL_GOODS_ID = null;
                string HIDE_POS = null;
                bool? USE_DCOUPON = null;
                int? DCOUPON_POINT = null;
                string PRODUCT_RESTRICTION = null;
                string DEL_YN = null;

                // Looks first inside the app's own category, then in any category, so an item the
                // shop already sells under that name and price is reused.
                IList<V2Goods> goodsList = mDao.V2SelectGoods(
                    SHOP_ID, GOODS_CATEGORY_ID, GOODS_NAME, GOODS_PRICE, 
                    ACTIVATION_STATE, ORIGINAL_GOODS_ID, null, HIDE_POS, 
                    USE_DCOUPON, DCOUPON_POINT, PRODUCT_RESTRICTION, DEL_YN);
                if (goodsList != null && goodsList.Count > 0) {
                    return goodsList.ElementAt(0);
                }

                goodsList = mDao.V2SelectGoods(
                    SHOP_ID, null, GOODS_NAME, GOODS_PRICE,
                    ACTIVATION_STATE, ORIGINAL_GOODS_ID, null, HIDE_POS,
                    USE_DCOUPON, DCOUPON_POINT, PRODUCT_RESTRICTION, DEL_YN);
                if (goodsList != null && goodsList.Count > 0) {
                    return goodsList.ElementAt(0);
                }
            } catch (Exception) { }
            return null;
        }

        V2Goods getMyBellV2Goods(string GOODS_ID) {
            try {
                return mDao.V2GetGoods(GOODS_ID);
            } catch (Exception) {
            }
            return null;
        }
        
        /// <summary>
        /// Returns the POS registration number, -1000 plus the DAO code when the category insert
        /// fails (so -1 becomes -1001), the goods insert's DAO code, or -99 on an exception. In the
        /// POS branch GOODS_ID comes from a lookup afterwards and stays null when that lookup finds
        /// nothing, even though the return value is zero or more.
        /// </summary>
        int addMyBellV2Goods(string GOODS_NAME, int GOODS_PRICE, out string GOODS_ID, string SHOP_ID = "") {
            GOODS_ID = null;
            try {
                if (Program.gPosManager != null) {
                    int nRealPosRegNumber = Program.gPosManager.registerGoods(GOODS_NAME, GOODS_PRICE, null);

                    if (nRealPosRegNumber >= 0) {
                        GOODS_ID = findMyBellV2Goods(GOODS_NAME, GOODS_PRICE, SHOP_ID)?.GOODS_ID;   // the goods row the POS stored
                        return nRealPosRegNumber;
                    }
                }

				int rtn;
				// The category is looked up by shop and app category id, so each shop gets its own
				// copy of the app category, created only when absent.
				V2GoodsCategory goodsCategory = mDao.V2GetGoodsCategory(SHOP_ID, GOODS_CATEGORY_ID, null);
				if (goodsCategory == null) {
					// The app's category is created on first use; a failure is returned offset by
					// -1000 to tell it apart from goods insert codes.
					rtn = mDao.V2InsertGoodsCategory(GOODS_CATEGORY_ID, SHOP_ID, GOODS_CATEGORY_NAME, "N");
					if (rtn < 0) {
						return -1000 + rtn;
					}
				}

                bool PRODUCT_RESTRICTION = false;
                string HIDE_POS = "Y";
                string DEL_YN = "N";
                bool HOMEPAGE_SHOW = true;
                string HOMEPAGE_SHOW_TEXT = "";
                int DCOUPON_POINT = 0;
                string MARKETING_MEMBER_ONLY = null;
                string NEW_PRODUCT_YN = "N";

                // The id is made here before the insert, so the caller gets it back through
                // GOODS_ID without reading the row.
                string id = ShortGuid.NewGuid().Value;
				rtn = mDao.V2InsertGoods(id, GOODS_CATEGORY_ID, SHOP_ID, GOODS_NAME, GOODS_PRICE, PRODUCT_RESTRICTION, HOMEPAGE_SHOW_TEXT,
                    HIDE_POS, DEL_YN, HOMEPAGE_SHOW, DCOUPON_POINT, MARKETING_MEMBER_ONLY, NEW_PRODUCT_YN);
               
                // GOODS_ID is set only when the insert succeeded, so callers must check the return
                // before using it.
                GOODS_ID = (rtn >= 0) ? id : null;

                return rtn;
            } catch (Exception) { }
            return -99;
        }
        
        /// <summary>
        /// Returns the first option row that matches goods, name, price, shop and category, or null
        /// when none matches or the query throws. getMybellV2OrderGoods passes the goods' own
        /// CATEGORY_ID as the category.
        /// </summary>
        V2GoodsOption findMyBellV2GoodsOption(string GOODS_ID, string GOODS_OPTION_NAME, int GOODS_OPTION_PRICE, 
                                              string SHOP_ID = "", string CATEGORY_ID = null) {
            try {
                string OPTION_CATEGORY_ID = null;
                string MIN_COUNT = null;
                bool? ACTIVATION_STATE = null;
                string ORIGINAL_GOODS_OPTION_ID = null;
                string HIDE_POS = null;
                int? DCOUPON_POINT = null;
                string PRODUCT_RESTRICTION = null;
                string DEL_YN = null;
               
                IList<V2GoodsOption> goodsOptionList = mDao.V2SelectGoodsOption(
                    OPTION_CATEGORY_ID, CATEGORY_ID, SHOP_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE,
                    GOODS_ID, MIN_COUNT, ACTIVATION_STATE, ORIGINAL_GOODS_OPTION_ID, null,
                    HIDE_POS, DCOUPON_POINT, PRODUCT_RESTRICTION, DEL_YN);

                if (goodsOptionList != null && goodsOptionList.Count > 0) {
                    return goodsOptionList.ElementAt(0);
                }
            } catch (Exception) { }
            return null;
        }

        V2GoodsOption getMyBellV2GoodsOption(string GOODS_OPTION_ID) {
            try {
                return mDao.V2GetGoodsOption(GOODS_OPTION_ID);
            } catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Unlike addMyBellV2Goods there is no POS branch and no category check: the option is
        /// always inserted directly. Returns the DAO code or -99, and GOODS_OPTION_ID is set only
        /// when that code is zero or more.
        /// </summary>
        int addMyBellV2GoodsOption(string GOODS_ID, string GOODS_OPTION_NAME, int GOODS_OPTION_PRICE, out string GOODS_OPTION_ID, string CATEGORY_ID, string SHOP_ID = "") {
            GOODS_OPTION_ID = null;
            try {
                string OPTION_CATEGORY_ID = "";
                string HIDE_POS = "Y";
                bool USE_DCOUPON = false;
                int DCOUPON_POINT = 0;
                string PRODUCT_RESTRICTION = null;
                string DEL_YN = "N";

                string id = ShortGuid.NewGuid().Value;
                // Options are filed under the parent goods' own category, where the lookup finds them.
                int rtn = mDao.V2InsertGoodsOption(id, CATEGORY_ID, SHOP_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE,
                    GOODS_ID, "Y" , USE_DCOUPON, OPTION_CATEGORY_ID,
                    HIDE_POS, "N", DCOUPON_POINT, PRODUCT_RESTRICTION, DEL_YN);
                
                GOODS_OPTION_ID = (rtn >= 0) ? id : null;

                return rtn;
            } catch (Exception) { }
            return -99;
        }

        // mybell - customer
        int insertMybellCustomer(Customer customer) {
            try {
                Hashtable data = new Hashtable ();

                data.Add ("CUSTOMER_TEL_NUM", customer.CUSTOMER_TEL_NUM);
                data.Add ("CUSTOMER_NAME", customer.CUSTOMER_NAME);
                data.Add ("ZIPCODE", customer.ZIPCODE);
                data.Add ("CUSTOMER_ADDRESS_1", customer.CUSTOMER_ADDRESS_1);
                data.Add ("CUSTOMER_ADDRESS_2", customer.CUSTOMER_ADDRESS_2);
                data.Add ("DISPLAY_ADDR", customer.DISPLAY_ADDR);
                data.Add ("BLD_ADDR_FLAG", customer.BLD_ADDR_FLAG);
                data.Add ("NEW_ZIPCODE", customer.NEW_ZIPCODE);
                data.Add ("ROAD_NAME_ADDRESS_1", customer.ROAD_NAME_ADDRESS_1);
                data.Add ("ROAD_NAME_ADDRESS_2", customer.ROAD_NAME_ADDRESS_2);
                data.Add ("ADDRESS_GUBUN", customer.ADDRESS_GUBUN);
                data.Add ("CURRPOINT", customer.CURRPOINT);

                bool brtn = mDao.InsertData ("Order.InsertCustomer", data);

                return (brtn ? 0 : -1);
            } catch (Exception) { }
            return -99;
        }
        
        /// <summary>
        /// Sends the same twelve fields as the insert to the update statement and returns 0, -1 or
        /// -99 in the same way.
        /// </summary>
        int updateMybellCustomer(Customer customer) {
            try {
                Hashtable data = new Hashtable ();

                data.Add ("CUSTOMER_TEL_NUM", customer.CUSTOMER_TEL_NUM);
                data.Add ("CUSTOMER_NAME", customer.CUSTOMER_NAME);
                data.Add ("ZIPCODE", customer.ZIPCODE);
                data.Add ("CUSTOMER_ADDRESS_1", customer.CUSTOMER_ADDRESS_1);
                data.Add ("CUSTOMER_ADDRESS_2", customer.CUSTOMER_ADDRESS_2);
                data.Add ("DISPLAY_ADDR", customer.DISPLAY_ADDR);
                data.Add ("BLD_ADDR_FLAG", customer.BLD_ADDR_FLAG);
                data.Add ("NEW_ZIPCODE", customer.NEW_ZIPCODE);
                data.Add ("ROAD_NAME_ADDRESS_1", customer.ROAD_NAME_ADDRESS_1);
                data.Add ("ROAD_NAME_ADDRESS_2", customer.ROAD_NAME_ADDRESS_2);
                data.Add ("ADDRESS_GUBUN", customer.ADDRESS_GUBUN);
                data.Add ("CURRPOINT", customer.CURRPOINT);
                
                // The update statement is run through InsertData; only its boolean result is used.
                bool brtn = mDao.InsertData ("Order.UpdateCustomer", data);

				return (brtn ? 0 : -1);
            } catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Return codes: -10 when the customer insert fails, the DAO code from the address insert
        /// or update, 0 when the stored address already matches, and -99 on an exception (for
        /// example a null CUSTOMER_TEL_NUM). Example: when the customer exists and both address
        /// strings are unchanged, no write is made and the result is 0.
        /// </summary>
        public int saveMybellCustomer(Customer customer, string LAND_LOT_BASED, string ROAD_NAME) {
            try {
                // The customer row is inserted only when no customer has this phone with dashes
                // and spaces removed; an existing customer row is never updated here.
                Customer member = findMybellCustomerByPhone(customer.CUSTOMER_TEL_NUM.Replace("-", "").Trim());
                int nrtn = (member==null) ? insertMybellCustomer(customer) : 0;
                if (nrtn < 0) {
                    return -10;
                }

                // The address row is keyed by the phone as given, dashes included, while the
                // customer lookup above strips them.
                var address = findMybellCustomerAddress(customer.CUSTOMER_TEL_NUM);
                if (address == null) {
                    return insertMybellCustomerAddress(customer.CUSTOMER_TEL_NUM, LAND_LOT_BASED, ROAD_NAME);
                }
                else if (String.Compare(address.LAND_LOT_BASED, LAND_LOT_BASED) != 0 || String.Compare(address.ROAD_NAME, ROAD_NAME) != 0) {
                    return updateMybellCustomerAddress(customer.CUSTOMER_TEL_NUM, LAND_LOT_BASED, ROAD_NAME);
                }
                return 0;
            } catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Strips dashes and spaces again on its own, so callers may pass a dashed number; takes
        /// the first customer returned for that number.
        /// </summary>
        Customer findMybellCustomerByPhone(string phone) {
            try {
                var customer = mDao.SelectCustomerByCustomerTelNum(phone.Replace("-", "").Trim());
                if (customer != null && customer.Count > 0) {
                    return customer.ElementAt(0);
                }
            } catch (Exception) { }
            return null;
        }

        Customer findMybellCustomerByAddress(string landLotBasedAddress, string roadNameAddress) {
            try {
                IList<Customer> customerList = null;
                if (!string.IsNullOrEmpty(roadNameAddress)) {
                    customerList = mDao.SelectCustomerByCustomerAddressRoadName(NAME, roadNameAddress);
                }
                if (customerList == null && !string.IsNullOrEmpty(landLotBasedAddress)) {
                    customerList = mDao.SelectCustomerByCustomerAddressLandLotBase(NAME, landLotBasedAddress);
                }
                // Prefers road-name matches and falls back to land-lot only when nothing was
                // queried by road name. Numbers starting with 050 are dropped; First throws on no
                // match, which ends as null.
                return customerList.Where(c => c.CUSTOMER_TEL_NUM.Replace("-", "").IndexOf("050") != 0).First();
            } catch (Exception) { }
            return null;
        }
        /// <summary>
        /// Order of checks: phone lookup first; if the stored phone is a normal number it is used
        /// at once. Otherwise the address lookup is tried for a customer with a normal number, and
        /// only when that fails is the 050 customer returned. Example: order phone 050-1111-2222
        /// matches a customer stored under that 050 number, and the address lookup finds a customer
        /// with 010-3333-4444, so the 010 customer is returned.
        /// </summary>
        public Customer findMybellCustomer(DeliveryAppOrderPaper orderPaper) {
            try {
                // When the phone lookup finds no one, the address lookup is never tried and the
                // result is null.
                var customer = findMybellCustomerByPhone(orderPaper.phone);
                if (customer == null) {
                    return null;
                }

                // mybell과 배민의 전화번호가 050으로 매칭이 안되는것을 보완하는 차원...
                if (isNormalPhone(customer.CUSTOMER_TEL_NUM)) {
                    return customer;
                }

                // 일반 전화번호에 대한 대응...
                var c = findMybellCustomerByAddress(orderPaper.landLotBasedAddress, orderPaper.roadNameAddress);
                if (c != null && isNormalPhone(c.CUSTOMER_TEL_NUM)) {
                    return c;
                }

                return customer; // orderNumber에 의한 050 대표전화가 제대로 인식된 경우
            } catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Looks up by the phone exactly as passed and by this app's name, and returns the first
        /// row or null. Callers that strip dashes elsewhere must pass the same form here to find
        /// the same row.
        /// </summary>
        public CustomerAddress findMybellCustomerAddress(string CUSTOMER_TEL_NUM) {
            try {
                var address = mDao.SelectCustomerAddress(CUSTOMER_TEL_NUM, NAME, null, null);
                return (address != null && address.Count > 0) ? address.ElementAt(0) : null;
            }
            catch (Exception) { }
            return null;
        }
        
        public int insertMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME) {
            try {
                return mDao.InsertCustomerAddress(CUSTOMER_TEL_NUM, NAME, LAND_LOT_BASED, ROAD_NAME);
            }
            catch (Exception) { }
            return -99;
        }

        public int updateMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME) {
            try {
                return mDao.UpdateCustomerAddress(CUSTOMER_TEL_NUM, NAME, LAND_LOT_BASED, ROAD_NAME);
            }
            catch (Exception) { }
            return -99;
        }

        /// <summary>
        /// Unlike saveMybellCustomer, this writes an update whenever a row exists, even if both
        /// address strings are unchanged. Returns the DAO code or -99.
        /// </summary>
        public int saveMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME) {
            try {
                var address = findMybellCustomerAddress(CUSTOMER_TEL_NUM);
                return (address == null)
                    ? mDao.InsertCustomerAddress(CUSTOMER_TEL_NUM, NAME, LAND_LOT_BASED, ROAD_NAME)
                    : mDao.UpdateCustomerAddress(CUSTOMER_TEL_NUM, NAME, LAND_LOT_BASED, ROAD_NAME);
            } catch (Exception) { }
            return -99;
        }

        // baemin order
        public List<OrderDetail> getMybellOrderDetail(string ORDER_NO, DeliveryAppOrderPaper orderPaper) {
            try {
                // Any menu item that cannot be found or registered makes the whole result null, so
                // a partial order is never returned.
                List<OrderDetail> cckorderDetails = new List<OrderDetail>();

                for (int i = 0; i < orderPaper.listMenu.Count; i++) {
                    DeliveryAppMenu menu = orderPaper.listMenu[i];
                    if (menu != null) {
                        Goods goods = findMyBellGoods(menu.name, menu.price);
                        // After adding, goods are looked up again because the add returns only a
                        // status code, not the row.
                        if (goods == null && addMyBellGoods(menu.name, menu.price) >= 0) {
                            goods = findMyBellGoods(menu.name, menu.price);
                        }
                        if (goods == null) {
                            return null;
                        }

                        List<OrderDetailSub> cckorderDetailSubs = null;
                        string SUB_MENU_NOTE = null;

                        if (menu.subMenu != null && menu.subMenu.Count > 0) {
                            cckorderDetailSubs = new List<OrderDetailSub>();
                            SUB_MENU_NOTE = String.Empty;

                            foreach (var subMenu in menu.subMenu) {
                                if (subMenu != null) {
                                    // Each option name is trimmed and ended with CRLF, so "Cheese"
                                    // and "Cola" give "Cheese\r\nCola\r\n". A null option name
                                    // throws and makes the whole result null.
                                    SUB_MENU_NOTE += subMenu.name.Trim() + "\r\n";

                                    // Option amount is price times quantity only when both are
                                    // positive, else 0; e.g. 500 x 2 gives 1000.
                                    int amount = (subMenu.price > 0 && subMenu.quantity > 0) ? (subMenu.price * subMenu.quantity) : 0;
                                    var cckorderDetailSub = new OrderDetailSub() {
                                        ORDER_NO = ORDER_NO,
                                        GOODS_CODE = goods.GOODS_CODE,
                                        RELATION_CODE = goods.RELATION_CODE,
                                        MENU_ORDER = int.Parse(i.ToString ()),
                                        NAME = subMenu.name.Trim (),
                                        QUANTITY = (subMenu.quantity > 0) ? subMenu.quantity : 1,
                                        PRICE = (subMenu.price > 0) ? subMenu.price : 0,
                                        AMOUNT = amount,
                                    };
                                    cckorderDetailSubs.Add (cckorderDetailSub);
                                }
                            }
                        }
                        // QTY and PRICE come from the order, while the discount flag comes from
                        // the matched goods row; AMOUNT is set to the unit price before Calc runs
                        // on the filled object.
                        OrderDetail cckorderDetail = new OrderDetail () {
                            ORDER_NO = ORDER_NO,
                            NO = int.Parse (i.ToString ()),
                            GOODS_CODE = goods.GOODS_CODE,
                            RELATION_CODE = goods.RELATION_CODE,
                            QTY = menu.quantity,
                            AMOUNT = menu.price,
                            APPLYDISCOUNT = goods.GOODS_DISCOUNT,
                            DISCOUNTRATE = 0,
                            SUB_MENU_NOTE = SUB_MENU_NOTE,
                            GOODS_NAME = menu.name,
                            PRICE = menu.price,
                            ORDER_DETAIL_SUB = cckorderDetailSubs,
                            m_bCheckedChange = false
                        };
                        cckorderDetail.Calc ();
                        cckorderDetails.Add (cckorderDetail);
                    }
                }
                return cckorderDetails;
            } catch (Exception) { }
            return null;
        }

        /// <summary>
        /// V2 counterpart of getMybellOrderDetail: goods and options are both found or registered
        /// per shop. The item name is taken from the stored goods row rather than the menu text,
        /// while PRICE and AMOUNT come from the menu. ORDER_TYPE_SUB is copied onto every item. Any
        /// item or option that cannot be resolved makes the result null.
        /// </summary>
        public List<V2OrderGoods> getMybellV2OrderGoods(string ORDER_NO, DeliveryAppOrderPaper orderPaper, 
                                                        string ORDER_TYPE_SUB, string SHOP_ID = "") {
            try {
                List<V2OrderGoods> goodsList = new List<V2OrderGoods>();

                for (int i = 0; i < orderPaper.listMenu.Count; i++) {
                    DeliveryAppMenu menu = orderPaper.listMenu[i];
                    if (menu != null) {
                        V2Goods goods = findMyBellV2Goods(menu.name, menu.price, SHOP_ID);
                        if (goods == null) {
                            string GOODS_ID;
                            // New goods are registered under the same shop id the lookup used.
                            goods = (addMyBellV2Goods(menu.name, menu.price, out GOODS_ID, SHOP_ID) < 0)
                                        ? null : getMyBellV2Goods(GOODS_ID);
                        }
                        if (goods == null) {
                            return null;
                        }

                        // One id ties the ordered item to all of its option rows.
                        string ORDER_ITEM_ID = ShortGuid.NewGuid().Value;
                        List<V2OrderGoodsOption> goodsOptionList = null;

                        if (menu.subMenu != null && menu.subMenu.Count > 0) {
                            goodsOptionList = new List<V2OrderGoodsOption>();

                            for (int j = 0; j < menu.subMenu.Count; j++) {
                                DeliveryAppSubMenu subMenu = menu.subMenu[j];
                                if (subMenu != null) {
                                    string NAME = subMenu.name.Trim();
                                    int PRICE = (subMenu.price > 0) ? subMenu.price : 0;
                                    int QUANTITY = (subMenu.quantity > 0) ? subMenu.quantity : 1;
                                    // Price and quantity are already clamped, so the amount is
                                    // never negative; e.g. 300 x 3 gives 900.
                                    int AMOUNT = PRICE * QUANTITY;

                                    // The lookup uses the clamped price, so an option sent with a
                                    // negative price is matched against, or registered as, a
                                    // price-0 option.
                                    V2GoodsOption goodsOption = findMyBellV2GoodsOption(goods.GOODS_ID, NAME, PRICE, SHOP_ID, goods.CATEGORY_ID);
                                    if (goodsOption == null) {
                                        string GOODS_OPTION_ID;
                                        goodsOption = (addMyBellV2GoodsOption(goods.GOODS_ID, NAME, PRICE, out GOODS_OPTION_ID, goods.CATEGORY_ID, SHOP_ID) < 0)
                                                        ? null : getMyBellV2GoodsOption(GOODS_OPTION_ID);
                                    }
                                    if (goodsOption == null) {
                                        return null;
                                    }

                                    var v2OrderGoodsOption = new V2OrderGoodsOption() {
                                        ORDER_NO = ORDER_NO,
                                        ORDER_ITEM_ID = ORDER_ITEM_ID,
                                        GOODS_ID = goods.GOODS_ID,
                                        GOODS_OPTION_ID = goodsOption.GOODS_OPTION_ID,
                                        RELATION_CODE = goodsOption.RELATION_CODE,
                                        DISPLAY_ORDER = i,
                                        OPTION_DISPLAY_ORDER = j,
                                        NAME = NAME,
                                        QUANTITY = QUANTITY,
                                        PRICE = PRICE,
                                        AMOUNT = AMOUNT,
                                        APPLYDISCOUNT = false,
                                        DISCOUNTRATE = 0,
                                        DISCOUNTED_AMOUNT = AMOUNT
                                    };
                                    goodsOptionList.Add(v2OrderGoodsOption);
                                }
                            }
                        }

                        // AMOUNT, TOTAL_AMOUNT and both discounted totals all start at menu.amount
                        // with no discount applied; calculate runs only after the option list is
                        // attached.
                        V2OrderGoods OrderGoods = new V2OrderGoods() {
                            ORDER_NO = ORDER_NO,
                            ORDER_ITEM_ID = ORDER_ITEM_ID,
                            DISPLAY_ORDER = i,
                            GOODS_ID = goods.GOODS_ID,
                            RELATION_CODE = goods.RELATION_CODE,
                            NAME = goods.GOODS_NAME,
                            QUANTITY = menu.quantity,
                            PRICE = menu.price,
                            AMOUNT = menu.amount,
                            TOTAL_AMOUNT = menu.amount,
                            APPLYDISCOUNT = false,// CAN CHANGE
                            DISCOUNTRATE = 0, // CAN BE CHANGED (BEFORE ORDERING)
                            DISCOUNTED_AMOUNT = menu.amount, // APPLYDISCOUNT == true -> (AMOUNT - AMOUNT * DISCOUNTRATE/100)
                            DISCOUNTED_TOTAL_AMOUNT = menu.amount, // APPLYDISCOUNT == true -> (AMOUNT - AMOUNT * DISCOUNTRATE/100)
                            ORDER_TYPE_SUB = ORDER_TYPE_SUB,
                            SUB_MENU_NOTE = null,

                            goods = goods, // extra (member class)
                            options = goodsOptionList, // extra
                            CheckedChange = false, // extra
                        };
                        OrderGoods.calculate();
                        goodsList.Add(OrderGoods);
                    }
                }
                return goodsList;
            }
            catch (Exception) { }
            return null;
        }
        
        /// <summary>
        /// Writes one history row linking the app's order number to the local order number. PHONE
        /// is stored stripped of dashes, while CUSTOMER_TEL_NUM is stored as passed. Returns the
        /// DAO code, -10 when the order has neither section, or -99 on an exception such as a null
        /// phone in the chosen section.
        /// </summary>
        public int insertDeliveryAppHistory(string ORDER_NO_MYBELL, string CUSTOMER_TEL_NUM, Model.Order order) {
            try {
                // Uses the customer section when present, otherwise the store section; -10 when
                // neither exists.
                var baeminOrder = (order.customer == null) ? order.store : order.customer;
                if (baeminOrder == null) {
                    return -10;
                }

                string APP_NAME = NAME;
                string APP_ORDER_NO = baeminOrder.orderNumber;
                string PHONE = baeminOrder.phone.Replace("-", "").Trim();
                
                double TOTAL_ORDER_PRICE = baeminOrder.amount;

                string LAND_LOT_BASED_ADDRESS = baeminOrder.landLotBasedAddress;
                string ROAD_NAME_ADDRESS = baeminOrder.roadNameAddress;

                // ORDER_PAPER holds the whole order as JSON, including both the customer and store
                // sections, not just the section chosen above.
                string ORDER_PAPER = JsonUtils.getJsonString (order);
                // Parses the serialized text back; the result is discarded, so only a
                // serialization that reads back as an Order passes, else -99.
                JsonUtils.getJsonObject<Model.Order> (ORDER_PAPER);

                return mDao.InsertDeliveryAppHistory(APP_NAME, APP_ORDER_NO, ORDER_NO_MYBELL,PHONE, CUSTOMER_TEL_NUM,
                    TOTAL_ORDER_PRICE, LAND_LOT_BASED_ADDRESS, ROAD_NAME_ADDRESS, ORDER_PAPER);
            } catch (Exception) { }
            return -99;
        }
        /// <summary>
        /// Same query as findDeliveryAppHistoryByOrderPaper, with the order number given directly;
        /// returns the first row or null when none is found or the query throws.
        /// </summary>
        public DeliveryAppHistory findDeliveryAppHistoryByOrderNumber(string ORDER_NO) {
            try {
                // Returns the first history row for this app and order number, or null.
                IList<DeliveryAppHistory> list = mDao.SelectDeliveryAppHistory(-1, NAME, ORDER_NO, null, null, 0, null, null);
                if (list != null && list.Count > 0) {
                    return list.ElementAt(0);
                }
            } catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Reads the order number from the paper; a null paper throws inside the try and returns
        /// null.
        /// </summary>
        public DeliveryAppHistory findDeliveryAppHistoryByOrderPaper(DeliveryAppOrderPaper orderPaper){
            try{
                IList<DeliveryAppHistory> list = mDao.SelectDeliveryAppHistory(-1, NAME, orderPaper.orderNumber,
					null, null, 0, null, null);
                if(list != null && list.Count > 0) {
                    return list.ElementAt(0);
                }
            }catch(Exception){ }
            return null;
        }
    }
}
