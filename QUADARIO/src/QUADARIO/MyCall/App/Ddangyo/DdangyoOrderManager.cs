/*
 * Turns a parsed delivery-app order into this program's records. It finds or creates the customer
 * and that customer's stored address. It maps each menu line to a goods row, in either the old
 * goods table or the V2 goods and option tables, and builds the order lines. It also records the
 * whole order as a delivery-app history row. Goods creation first tries
 * Program.gPosManager.registerGoods and writes rows through DaoBaseCRM only when that manager is
 * absent or returns a negative code. Every method catches its own exceptions and returns null or a
 * negative code (-99 for a caught exception), so callers must check each result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Ddangyo.Model;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;
 
namespace QUADARIO.MyCall.App.Ddangyo {
  class DdangyoOrderManager : IDeliveryAppOrderManager<Model.Order> {
    /// <summary>
    /// The manager's name is taken from the parser's NAME, so both use the same source name, and
    /// the V2 goods category reuses it as its display name.
    /// </summary>
    public static readonly string NAME = DdangyoOrderParser.NAME;
    public static readonly string GOODS_CATEGORY_ID = "ddangyo";
    public static readonly string GOODS_CATEGORY_NAME = NAME;

    /// <summary>
    /// Every read and write goes through this one data-access object, created in the public
    /// constructor, which the protected constructor chains to.
    /// </summary>
    DaoBaseCRM mDao;
    /// <summary>
    /// Block code for the old goods table: it is passed to the last-code and next-order-index
    /// lookups and is the default prefix of a first goods code. It is not readonly because the
    /// protected constructor replaces it.
    /// </summary>
    string mGOODS_GUBUN_CODE_L = "800";
    /// <summary>
    /// Passed to the customer-address and history DAO calls as the source name, both when storing
    /// and when looking rows up.
    /// </summary>
    readonly string mNAME = NAME;
    readonly string mGOODS_CATEGORY_ID = GOODS_CATEGORY_ID;
    readonly string mGOODS_CATEGORY_NAME = GOODS_CATEGORY_NAME;

    public DdangyoOrderManager() {
      mDao = new DaoBaseCRM();
    }

    /// <summary>Another delivery app's manager: the same steps under that app's name, goods category and goods block.</summary>
    protected DdangyoOrderManager(string name, string goodsCategoryId, string goodsGubunCodeL) : this() {
      mNAME = name;
      mGOODS_CATEGORY_ID = goodsCategoryId;
      mGOODS_CATEGORY_NAME = name;
      mGOODS_GUBUN_CODE_L = goodsGubunCodeL;
    }

    /// <summary>
    /// True when the number, with hyphens and outer spaces removed, has more than 8 characters and
    /// does not start with 050. For example "010-1234-5678" becomes 11 digits and gives true, while
    /// "0505-123-4567" gives false. A null phone throws inside the try and yields false.
    /// </summary>
    private bool isNormalPhone(string phone) {
      try {
        string digits = phone.Replace("-", string.Empty).Trim();
        if (digits.Length > 8 && digits.IndexOf("050") != 0)
          return true;
      } catch (Exception ex) {
      }
      return false;
    }

    /// <summary>
    /// Returns the highest goods code the DAO reports for this block, or null on failure;
    /// nextMyBellGoodsCode builds on it.
    /// </summary>
    public string lastMyBellGoodsCode() {
      try {
        return mDao.GetGoodsLastCode(mGOODS_GUBUN_CODE_L, null, null);
      } catch (Exception ex) {
      }
      return null;
    }

    /// <summary>
    /// With no last code the first code is the block prefix plus "001001", e.g. "800001001" for the
    /// default block.
    /// </summary>
    private string nextMyBellGoodsCode() {
      try {
        string last_code = lastMyBellGoodsCode();
        if (string.IsNullOrEmpty(last_code)) {
          return mGOODS_GUBUN_CODE_L + "001001";
        } else {
          // The whole nine-digit code is incremented as one number and split back into three
          // 3-digit groups. For example, 800001999 + 1 = 800002000 gives S 0, M 2 and L 800. A
          // non-numeric last code throws in Convert.ToInt32, and the method returns null.
          int next = Convert.ToInt32(last_code.Trim()) + 1;
          int codeS = next % 1000;
          int codeM = (next / 1000) % 1000;
          int codeL = (next / 1000000) % 1000;
          // A last group of 000 is bumped to 001, so the example above becomes "800002001". The
          // prefix here comes from the arithmetic, not from mGOODS_GUBUN_CODE_L.
          if (codeS == 0) codeS = 1;
          return codeL.ToString("D3") + codeM.ToString("D3") + codeS.ToString("D3");
        }
      } catch (Exception ex) {
      }
      return null;
    }

    /// <summary>
    /// Returns -99 when the lookup throws; addMyBellGoods stores the returned value as ORDER_IDX.
    /// </summary>
    private int nextMyBellGoodsOrderIdx() {
      try {
        return mDao.GetNextGoodsOrderIdx(mGOODS_GUBUN_CODE_L, null, null);
      } catch (Exception ex) {
      }
      return -99;
    }

    /// <summary>
    /// Matches on exact name and amount and takes the first row; getMybellOrderDetail calls it
    /// again after addMyBellGoods to read back the new row.
    /// </summary>
    private Goods findMyBellGoods(string GOODS_NAME, int GOODS_AMOUNT) {
      try {
        IList<Goods> list = mDao.GetGoodsByNameAmount(GOODS_NAME, GOODS_AMOUNT);
        if (list != null && list.Count > 0) {
          return list.ElementAt(0);
        }
      } catch (Exception ex) {
      }
      return null;
    }

    /// <summary>
    /// Result codes: the POS manager's own non-negative result, -1 when no goods code could be
    /// built, 0 after a local insert, -10 when that insert reports false, and -99 on an exception.
    /// </summary>
    private int addMyBellGoods(string GOODS_NAME, int GOODS_AMOUNT) {
      try {
        // When a POS manager exists and accepts the goods, its result is returned and no local row
        // is written; a negative result falls through to the local insert.
        if (Program.gPosManager != null) {
          int ret = Program.gPosManager.registerGoods(GOODS_NAME, GOODS_AMOUNT, null);
          if (ret >= 0) return ret;
        }

        string GOODS_CODE = nextMyBellGoodsCode();
        int ORDER_IDX = nextMyBellGoodsOrderIdx();
        if (string.IsNullOrEmpty(GOODS_CODE))
          return -1;
        // The nine-character code is split into three group codes, e.g. "800002001" gives L "800",
        // M "002" and S "001". A shorter code throws and yields -99.
        string GOODS_GUBUN_CODE_L = GOODS_CODE.Substring(0, 3);
        string GOODS_GUBUN_CODE_M = GOODS_CODE.Substring(3, 3);
        string GOODS_GUBUN_CODE_S = GOODS_CODE.Substring(6, 3);
        Hashtable ht = new Hashtable();
        ht.Add("GOODS_CODE", GOODS_CODE);
        ht.Add("GOODS_NAME", GOODS_NAME);
        ht.Add("GOODS_DISCOUNT", 0);
        ht.Add("GOODS_AMOUNT", GOODS_AMOUNT);
        ht.Add("ORDER_IDX", ORDER_IDX);
        ht.Add("GOODS_GUBUN_CODE_L", GOODS_GUBUN_CODE_L);
        ht.Add("GOODS_GUBUN_CODE_M", GOODS_GUBUN_CODE_M);
        ht.Add("GOODS_GUBUN_CODE_S", GOODS_GUBUN_CODE_S);
        return mDao.InsertData("Manager.AddGoodsItem2", ht) ? 0 : -10;
      } catch (Exception ex) {
      }
      return -99;
    }

    /// <summary>
    /// Searches this manager's goods category first and then repeats the search with a null
    /// category, returning the first row found; returns null when nothing matches or a call throws.
    /// </summary>
    private V2Goods findMyBellV2Goods(string GOODS_NAME, int GOODS_PRICE, string SHOP_ID = "") {
      try {
        string CATEGORY_ID = mGOODS_CATEGORY_ID;
        IList<V2Goods> goods = mDao.V2SelectGoods(SHOP_ID, CATEGORY_ID, GOODS_NAME, GOODS_PRICE, null, null, null, null, null, null, null, null);
        if (goods != null && goods.Count > 0) {
          return goods.ElementAt(0);
        }
        goods = mDao.V2SelectGoods(SHOP_ID, null, GOODS_NAME, GOODS_PRICE, null, null, null, null, null, null, null, null);
        if (goods != null && goods.Count > 0) {
          return goods.ElementAt(0);
        }
      } catch (Exception ex) {
      }
      return null;
    }

    private V2Goods getMyBellV2Goods(string GOODS_ID) {
      try {
        return mDao.V2GetGoods(GOODS_ID);
      } catch (Exception ex) {
      }
      return null;
    }

    /// <summary>
    /// On success GOODS_ID holds the new row's id so the caller can reload it; it stays null when
    /// the insert fails. On the POS path it is whatever the follow-up search finds.
    /// </summary>
    private int addMyBellV2Goods(string GOODS_NAME, int GOODS_PRICE, out string GOODS_ID, string SHOP_ID = "") {
      GOODS_ID = null;
      try {
        if (Program.gPosManager != null) {
          int ret = Program.gPosManager.registerGoods(GOODS_NAME, GOODS_PRICE, null);
          if (ret >= 0) {
            GOODS_ID = findMyBellV2Goods(GOODS_NAME, GOODS_PRICE, SHOP_ID)?.GOODS_ID;   // the goods row the POS stored
            return ret;
          }
        }

        string CATEGORY_ID = mGOODS_CATEGORY_ID;
        // The category row is created the first time it is needed. A failed category insert
        // returns -1000 plus the DAO code (e.g. -1 gives -1001), keeping it distinct from the
        // goods insert's own codes.
        if (mDao.V2GetGoodsCategory(SHOP_ID, CATEGORY_ID, null) == null) {
          int r = mDao.V2InsertGoodsCategory(CATEGORY_ID, SHOP_ID, mGOODS_CATEGORY_NAME, "N");
          if (r < 0) return -1000 + r;
        }

        // The id is generated here rather than by the database, so it can be handed back through
        // GOODS_ID.
        string _GOODS_ID = ShortGuid.NewGuid().Value;
        int insertResult = mDao.V2InsertGoods(_GOODS_ID, CATEGORY_ID, SHOP_ID, GOODS_NAME, GOODS_PRICE, false, "", "Y", "N", true, 0, null, "N");
        GOODS_ID = insertResult < 0 ? null : _GOODS_ID;
        return insertResult;
      } catch (Exception ex) {
      }
      return -99;
    }

    /// <summary>
    /// Matches an option by goods id, name, price, shop and category, with a null option group, and
    /// returns the first match.
    /// </summary>
    private V2GoodsOption findMyBellV2GoodsOption(string GOODS_ID, string GOODS_OPTION_NAME, int GOODS_OPTION_PRICE, string SHOP_ID = "", string CATEGORY_ID = null) {
      try {
        string GOODS_OPTION_GROUP_ID = null;
        IList<V2GoodsOption> goodsOptions = mDao.V2SelectGoodsOption(GOODS_OPTION_GROUP_ID, CATEGORY_ID, SHOP_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE, GOODS_ID, null, null, null, null, null, null, null, null);
        if (goodsOptions != null && goodsOptions.Count > 0) {
          return goodsOptions.ElementAt(0);
        }
      } catch (Exception ex) {
      }
      return null;
    }

    private V2GoodsOption getMyBellV2GoodsOption(string GOODS_OPTION_ID) {
      try {
        return mDao.V2GetGoodsOption(GOODS_OPTION_ID);
      } catch (Exception ex) {
      }
      return null;
    }

    /// <summary>
    /// As with goods, the option id is generated locally and returned only when the insert code is
    /// non-negative; there is no POS path for options.
    /// </summary>
    private int addMyBellV2GoodsOption(string GOODS_ID, string GOODS_OPTION_NAME, int GOODS_OPTION_PRICE, out string GOODS_OPTION_ID, string CATEGORY_ID, string SHOP_ID = "") {
      GOODS_OPTION_ID = null;
      try {
        string _GOODS_OPTION_ID = ShortGuid.NewGuid().Value;
        int ret = mDao.V2InsertGoodsOption(_GOODS_OPTION_ID, CATEGORY_ID, SHOP_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE, GOODS_ID, "Y", false, "", "Y", "N", 0, null, "N");
        GOODS_OPTION_ID = ret < 0 ? null : _GOODS_OPTION_ID;
        return ret;
      } catch (Exception ex) {
      }
      return -99;
    }

    /// <summary>
    /// Copies the customer's fields into the parameter table for "Order.InsertCustomer"; returns 0
    /// on success, -1 when the insert reports false, and -99 on an exception.
    /// </summary>
    private int insertMybellCustomer(Customer customer) {
      try {
        Hashtable ht = new Hashtable();
        ht.Add("CUSTOMER_TEL_NUM", customer.CUSTOMER_TEL_NUM);
        ht.Add("CUSTOMER_NAME", customer.CUSTOMER_NAME);
        ht.Add("ZIPCODE", customer.ZIPCODE);
        ht.Add("CUSTOMER_ADDRESS_1", customer.CUSTOMER_ADDRESS_1);
        ht.Add("CUSTOMER_ADDRESS_2", customer.CUSTOMER_ADDRESS_2);
        ht.Add("DISPLAY_ADDR", customer.DISPLAY_ADDR);
        ht.Add("BLD_ADDR_FLAG", customer.BLD_ADDR_FLAG);
        ht.Add("NEW_ZIPCODE", customer.NEW_ZIPCODE);
        ht.Add("ROAD_NAME_ADDRESS_1", customer.ROAD_NAME_ADDRESS_1);
        ht.Add("ROAD_NAME_ADDRESS_2", customer.ROAD_NAME_ADDRESS_2);
        ht.Add("ADDRESS_GUBUN", customer.ADDRESS_GUBUN);
        ht.Add("CURRPOINT", customer.CURRPOINT);
        return mDao.InsertData("Order.InsertCustomer", ht) ? 0 : -1;
      } catch (Exception ex) {
      }
      return -99;
    }

    /// <summary>
    /// Runs "Order.UpdateCustomer" with the same fields through the same InsertData call, with the
    /// same result codes as insertMybellCustomer.
    /// </summary>
    private int updateMybellCustomer(Customer customer) {
      try {
        Hashtable ht = new Hashtable();
        ht.Add("CUSTOMER_TEL_NUM", customer.CUSTOMER_TEL_NUM);
        ht.Add("CUSTOMER_NAME", customer.CUSTOMER_NAME);
        ht.Add("ZIPCODE", customer.ZIPCODE);
        ht.Add("CUSTOMER_ADDRESS_1", customer.CUSTOMER_ADDRESS_1);
        ht.Add("CUSTOMER_ADDRESS_2", customer.CUSTOMER_ADDRESS_2);
        ht.Add("DISPLAY_ADDR", customer.DISPLAY_ADDR);
        ht.Add("BLD_ADDR_FLAG", customer.BLD_ADDR_FLAG);
        ht.Add("NEW_ZIPCODE", customer.NEW_ZIPCODE);
        ht.Add("ROAD_NAME_ADDRESS_1", customer.ROAD_NAME_ADDRESS_1);
        ht.Add("ROAD_NAME_ADDRESS_2", customer.ROAD_NAME_ADDRESS_2);
        ht.Add("ADDRESS_GUBUN", customer.ADDRESS_GUBUN);
        ht.Add("CURRPOINT", customer.CURRPOINT);
        return mDao.InsertData("Order.UpdateCustomer", ht) ? 0 : -1;
      } catch (Exception ex) {
      }
      return -99;
    }

    /// <summary>
    /// Inserts the customer only when no row matches the phone number with hyphens removed; an
    /// existing customer row is left as it is. The address row for this manager is then inserted if
    /// absent, kept if both address strings match exactly, or updated otherwise. Returns -10 if the
    /// customer insert fails, otherwise the address step's result.
    /// </summary>
    public int saveMybellCustomer(Customer customer, string LAND_LOT_BASED, string ROAD_NAME) {
      try {
        string phone = customer.CUSTOMER_TEL_NUM.Replace("-", string.Empty).Trim();
        Customer toTelephone = findMybellCustomerByPhone(phone);
        int ret = null == toTelephone ? insertMybellCustomer(customer) : 0;
        if (ret < 0) return -10;
        // The address lookup and writes use CUSTOMER_TEL_NUM exactly as given, hyphens included,
        // unlike the customer lookup above.
        CustomerAddress custAddr = findMybellCustomerAddress(customer.CUSTOMER_TEL_NUM);
        if (custAddr == null) {
          ret = insertMybellCustomerAddress(customer.CUSTOMER_TEL_NUM, LAND_LOT_BASED, ROAD_NAME);
        } else {
          // string.Compare treats two nulls as equal, so a null stored value and a null argument
          // count as unchanged.
          if (string.Compare(custAddr.LAND_LOT_BASED, LAND_LOT_BASED) == 0 &&
              string.Compare(custAddr.ROAD_NAME, ROAD_NAME) == 0)
            ret = 0;
          else
            ret = updateMybellCustomerAddress(customer.CUSTOMER_TEL_NUM, LAND_LOT_BASED, ROAD_NAME);
        }
        return ret;
      } catch (Exception ex) {
      }
      return -99;
    }

    /// <summary>
    /// Hyphens and outer spaces are removed before the query, and the first matching customer is
    /// returned.
    /// </summary>
    private Customer findMybellCustomerByPhone(string phone) {
      try {
        IList<Customer> list = mDao.SelectCustomerByCustomerTelNum(phone.Replace("-", string.Empty).Trim());
        if (list != null && list.Count > 0) {
          return list.ElementAt(0);
        }
      } catch (Exception ex) {
      }
      return null;
    }

    /// <summary>
    /// Tries the road-name address first, and the land-lot address only when no road-name query ran
    /// or it returned null. From the list it takes the first customer whose number, hyphens
    /// removed, does not start with 050. When no list was fetched or no customer qualifies, the
    /// exception is caught and null is returned.
    /// </summary>
    private Customer findMybellCustomerByAddress(string landLotBasedAddress, string roadNameAddress) {
      try {
        IList<Customer> matchedAddrCustomers = null;
        if (!String.IsNullOrEmpty(roadNameAddress)) {
          matchedAddrCustomers = mDao.SelectCustomerByCustomerAddressRoadName(mNAME, roadNameAddress);
        }
        if (matchedAddrCustomers == null && !String.IsNullOrEmpty(landLotBasedAddress)) {
          matchedAddrCustomers = mDao.SelectCustomerByCustomerAddressLandLotBase(mNAME, landLotBasedAddress);
        }

        return matchedAddrCustomers.Where(c => c.CUSTOMER_TEL_NUM.Replace("-", string.Empty).IndexOf("050") != 0).First();
      } catch (Exception ex) {
      }
      return null;
    }

    /// <summary>
    /// Returns null when no customer matches the phone number. A phone-matched customer with a
    /// normal number wins. Otherwise, for example with a 050 number, an address match with a normal
    /// number is preferred; failing that, the phone-matched customer is returned.
    /// </summary>
    public Customer findMybellCustomer(DeliveryAppOrderPaper orderPaper) {
      try {
        Customer byTelephone = findMybellCustomerByPhone(orderPaper.phone);
        if (null == byTelephone) return null;
        if (isNormalPhone(byTelephone.CUSTOMER_TEL_NUM))
          return byTelephone;

        Customer byAddress = findMybellCustomerByAddress(orderPaper.landLotBasedAddress, orderPaper.roadNameAddress);
        if (null != byAddress && isNormalPhone(byAddress.CUSTOMER_TEL_NUM))
          return byAddress;

        return byTelephone;
      } catch (Exception ex) {
      }
      return null;
    }

    /// <summary>
    /// Returns the first address row for this phone number and manager name, or null.
    /// </summary>
    public CustomerAddress findMybellCustomerAddress(string CUSTOMER_TEL_NUM) {
      try {
        IList<CustomerAddress> list = mDao.SelectCustomerAddress(CUSTOMER_TEL_NUM, mNAME, null, null);
        return list != null && list.Count > 0 ? list.ElementAt(0) : null;
      } catch (Exception ex) {
      }
      return null;
    }

    public int insertMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME) {
      try {
        return mDao.InsertCustomerAddress(CUSTOMER_TEL_NUM, mNAME, LAND_LOT_BASED, ROAD_NAME);
      } catch (Exception ex) {
      }
      return -99;
    }

    public int updateMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME) {
      try {
        return mDao.UpdateCustomerAddress(CUSTOMER_TEL_NUM, mNAME, LAND_LOT_BASED, ROAD_NAME);
      } catch (Exception ex) {
      }
      return -99;
    }

    /// <summary>
    /// Unlike saveMybellCustomer, this does not compare: a found row is updated even when its
    /// values are the same, and a missing one is inserted.
    /// </summary>
    public int saveMybellCustomerAddress(string CUSTOMER_TEL_NUM, string LAND_LOT_BASED, string ROAD_NAME) {
      try {
        CustomerAddress custAddr = findMybellCustomerAddress(CUSTOMER_TEL_NUM);
        if (custAddr == null) {
          return mDao.InsertCustomerAddress(CUSTOMER_TEL_NUM, mNAME, LAND_LOT_BASED, ROAD_NAME);
        } else {
          return mDao.UpdateCustomerAddress(CUSTOMER_TEL_NUM, mNAME, LAND_LOT_BASED, ROAD_NAME);
        }
      } catch (Exception ex) {
      }
      return -99;
    }

    /// <summary>
    /// Builds one OrderDetail per non-null menu line, with NO set to the line's index in listMenu,
    /// so skipped null lines leave gaps. If the goods for any line cannot be found or created, the
    /// whole result is null, so callers get every line or none.
    /// </summary>
    public List<OrderDetail> getMybellOrderDetail(string ORDER_NO, DeliveryAppOrderPaper orderPaper) {
      try {
        List<OrderDetail> orderDetailList = new List<OrderDetail>();
        for (int i = 0; i < orderPaper.listMenu.Count; i++) {
          DeliveryAppMenu menu = orderPaper.listMenu[i];
          if (menu == null) continue;
          Goods goods = findMyBellGoods(menu.name, menu.price);
          if (goods == null) {
            if (addMyBellGoods(menu.name, menu.price) >= 0)
              goods = findMyBellGoods(menu.name, menu.price);
          }
          if (goods == null) return null;
          List<OrderDetailSub> subDetailList = null;
          String subMenuNote = null;
          if (menu.subMenu != null && menu.subMenu.Count > 0) {
            subDetailList = new List<OrderDetailSub>();
            subMenuNote = String.Empty;
            foreach (DeliveryAppSubMenu subMenu in menu.subMenu) {
              if (subMenu == null) continue;

              // Option names are joined one per line with CRLF into SUB_MENU_NOTE, and each option
              // also becomes its own OrderDetailSub.
              subMenuNote += subMenu.name.Trim() + "\r\n";
              // The amount is price × quantity only when both are positive, otherwise 0. For
              // example, price 500 with quantity 2 gives 1000, while price 500 with quantity 0
              // gives 0 even though QUANTITY is stored as 1.
              int subMenuAmount = subMenu.price > 0 && subMenu.quantity > 0 ? subMenu.price * subMenu.quantity : 0;
              OrderDetailSub orderDetailSub = new OrderDetailSub {
                ORDER_NO = ORDER_NO,
                GOODS_CODE = goods.GOODS_CODE,
                RELATION_CODE = goods.RELATION_CODE,
                MENU_ORDER = i,
                NAME = subMenu.name.Trim(),
                QUANTITY = subMenu.quantity > 0 ? subMenu.quantity : 1,
                PRICE = subMenu.price > 0 ? subMenu.price : 0,
                AMOUNT = subMenuAmount,
              };
              subDetailList.Add(orderDetailSub);
            }
          }

          OrderDetail orderDetail = new OrderDetail {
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
            ORDER_DETAIL_SUB = subDetailList,
            m_bCheckedChange = false
          };
          // Called after every property, including the sub list, is set, so the detail's computed
          // fields see the complete line.
          orderDetail.Calc();
          orderDetailList.Add(orderDetail);
        }
        return orderDetailList;
      } catch (Exception ex) {
      }
      return null;
    }

    /// <summary>
    /// Builds one V2OrderGoods per non-null menu line, with its goods found or created. A fresh
    /// ORDER_ITEM_ID links the line to its options, and each option row is found or created per
    /// sub-menu. A missing goods or option makes the whole result null.
    /// </summary>
    public List<V2OrderGoods> getMybellV2OrderGoods(string ORDER_NO, DeliveryAppOrderPaper orderPaper, string ORDER_TYPE_SUB, string SHOP_ID = "") {
      try {
        List<V2OrderGoods> orderGoodsList = new List<V2OrderGoods>();
        for (int i = 0; i < orderPaper.listMenu.Count; i++) {
          DeliveryAppMenu menu = orderPaper.listMenu[i];
          if (menu == null) continue;
          V2Goods goods = findMyBellV2Goods(menu.name, menu.price, SHOP_ID);
          if (goods == null) {
            string GOODS_ID = null;
            // The new goods is reloaded by the id that addMyBellV2Goods hands back.
            if (addMyBellV2Goods(menu.name, menu.price, out GOODS_ID, SHOP_ID) >= 0)
              goods = getMyBellV2Goods(GOODS_ID);
          }
          if (goods == null) return null;

          string ORDER_ITEM_ID = ShortGuid.NewGuid().Value;
          List<V2OrderGoodsOption> orderGoodsOptionList = null;
          if (menu.subMenu != null && menu.subMenu.Count > 0) {
            orderGoodsOptionList = new List<V2OrderGoodsOption>();
            for (int j = 0; j < menu.subMenu.Count; j++) {
              DeliveryAppSubMenu subMenu = menu.subMenu[j];
              if (subMenu == null) continue;
              string GOODS_OPTION_NAME = subMenu.name.Trim();
              int GOODS_OPTION_PRICE = subMenu.price > 0 ? subMenu.price : 0;
              int QUANTITY = (subMenu.quantity > 0) ? subMenu.quantity : 1;
              // Quantity is cleaned before multiplying, so price 300 with quantity 0 gives 300
              // here, whereas the old-table path gives 0.
              int AMOUNT = GOODS_OPTION_PRICE * QUANTITY;

              // The option lookup is scoped to the item's own category, and a new option is
              // stored under that same category.
              V2GoodsOption goodsOption = findMyBellV2GoodsOption(goods.GOODS_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE, SHOP_ID, goods.CATEGORY_ID);
              if (goodsOption == null) {
                string GOODS_OPTION_ID = null;
                if (addMyBellV2GoodsOption(goods.GOODS_ID, GOODS_OPTION_NAME, GOODS_OPTION_PRICE, out GOODS_OPTION_ID, goods.CATEGORY_ID, SHOP_ID) >= 0)
                  goodsOption = getMyBellV2GoodsOption(GOODS_OPTION_ID);
              }
              if (goodsOption == null) return null;

              V2OrderGoodsOption orderGoodsOption = new V2OrderGoodsOption {
                ORDER_NO = ORDER_NO,
                ORDER_ITEM_ID = ORDER_ITEM_ID,
                GOODS_ID = goods.GOODS_ID,
                GOODS_OPTION_ID = goodsOption.GOODS_OPTION_ID,
                RELATION_CODE = goodsOption.RELATION_CODE,
                DISPLAY_ORDER = i,
                OPTION_DISPLAY_ORDER = j,
                NAME = GOODS_OPTION_NAME,
                QUANTITY = QUANTITY,
                PRICE = GOODS_OPTION_PRICE,
                AMOUNT = AMOUNT,
                APPLYDISCOUNT = false,
                DISCOUNTRATE = 0,
                DISCOUNTED_AMOUNT = AMOUNT,
              };
              orderGoodsOptionList.Add(orderGoodsOption);
            }
          }

          // NAME comes from the stored goods row, while PRICE and every amount come from the menu
          // line; the amounts use menu.amount rather than price × quantity.
          V2OrderGoods orderGoods = new V2OrderGoods {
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
            APPLYDISCOUNT = false,
            DISCOUNTRATE = 0,
            DISCOUNTED_AMOUNT = menu.amount,
            DISCOUNTED_TOTAL_AMOUNT = menu.amount,
            ORDER_TYPE_SUB = ORDER_TYPE_SUB,
            SUB_MENU_NOTE = null,
            goods = goods,
            options = orderGoodsOptionList,
            CheckedChange = false,
          };
          // Runs only after the option list is attached, so the line's totals can include it.
          orderGoods.calculate();
          orderGoodsList.Add(orderGoods);
        }
        return orderGoodsList;
      } catch (Exception ex) {
      }
      return null;
    }

    /// <summary>
    /// Explicit interface implementation that forwards to the generic method with Model.Order.
    /// </summary>
    int IDeliveryAppOrderManager<Model.Order>.insertDeliveryAppHistory(string ORDER_NO_MYBELL, string CUSTOMER_TEL_NUM, Model.Order order) {
      return insertDeliveryAppHistory<Model.Order>(ORDER_NO_MYBELL, CUSTOMER_TEL_NUM, order);
    }

    /// <summary>
    /// Reads the order number, phone, amount and both addresses from order.store, or from
    /// order.customer when store is null, and returns -10 when both are null. The whole order is
    /// serialized to JSON and stored with the history row.
    /// </summary>
    public int insertDeliveryAppHistory<TOrder>(string ORDER_NO_MYBELL, string CUSTOMER_TEL_NUM, TOrder order) where TOrder : DeliveryAppOrder {
      try {
        DeliveryAppOrderPaper common = order.store == null ? order.customer : order.store;
        if (null == common) return -10;
        string NAME = mNAME;
        string ORDER_NO = common.orderNumber;
        string STORE_TEL_NUM = common.phone.Replace("-", string.Empty).Trim();
        double PAY_AMT = common.amount;
        string ADDR_OK_LOTNO = common.landLotBasedAddress;
        string ADDR_OK_ROAD = common.roadNameAddress;
        string JSON = JsonUtils.getJsonString(order);
        // The JSON is parsed back into TOrder and the result is discarded; if that throws, the
        // method returns -99 before anything is inserted.
        JsonUtils.getJsonObject<TOrder>(JSON);
        return mDao.InsertDeliveryAppHistory(NAME, ORDER_NO, ORDER_NO_MYBELL, STORE_TEL_NUM, CUSTOMER_TEL_NUM, PAY_AMT, ADDR_OK_LOTNO, ADDR_OK_ROAD, JSON);
      } catch (Exception ex) {
      }
      return -99;
    }

    public DeliveryAppHistory findDeliveryAppHistoryByOrderNumber(string ORDER_NO) {
      try {
        // The first history row with this manager's name and this order number is returned, or null
        // when there is none.
        IList<DeliveryAppHistory> list = mDao.SelectDeliveryAppHistory(-1, mNAME, ORDER_NO, null, null, 0.0, null, null);
        if (list != null && list.Count > 0) {
          return list.ElementAt(0);
        }
      } catch (Exception ex) {
      }
      return null;
    }

    /// <summary>
    /// Same lookup as findDeliveryAppHistoryByOrderNumber, keyed by the order paper's orderNumber;
    /// a null paper throws inside the try and yields null.
    /// </summary>
    public DeliveryAppHistory findDeliveryAppHistoryByOrderPaper(DeliveryAppOrderPaper orderPaper) {
      try {
        IList<DeliveryAppHistory> list = mDao.SelectDeliveryAppHistory(-1, mNAME, orderPaper.orderNumber, null, null, 0.0, null, null);
        if (list != null && list.Count > 0) {
          return list.ElementAt(0);
        }
      } catch (Exception ex) {
      }
      return null;
    }
  }
}
