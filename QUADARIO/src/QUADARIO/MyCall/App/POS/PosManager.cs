/*
 * Connects the desktop app to an external point-of-sale system. It also keeps the local goods
 * catalogue, sales reports and shop profile in step with that system. After construction,
 * initialize() must succeed before anything that uses POS or POSInterworking; until then both are
 * null and those calls fall into their catch blocks. The goods sync runs as a callback inside a
 * modal wait dialog. It fetches goods and printer assignments from the POS, merges printer ids
 * into each item, wipes the local table and bulk-inserts the result through the DAO. Sales sending
 * and shop-profile updates go out through the same POS object. Callers get integer status codes
 * rather than exceptions: 0 or above is success, negative values mark the failing step, and -99 is
 * a caught exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App.POS
{
    public class PosManager
    {

        /// <summary>
        /// Owner form. Its InvokeRequired/Invoke marshal database and dialog work onto the UI
        /// thread, and it is the owner of the wait dialog.
        /// </summary>
        private Form mForm = null;
        /// <summary>
        /// Created once per manager in the constructor and shared by every query and insert here;
        /// it is also passed to the POS object for category checks.
        /// </summary>
        private DaoBaseCRM mDao = null;
        private const int SALSES_CLOSE_BASE_TIME = 12;

        public const string LOG_DIR = @"c:\Garrilio\Log";
        public const string PATH_GOODS_LIST = @"c:\Garrilio\Log\goodsList.xml";
        public const string PATH_GOODS_PRINTER = @"c:\Garrilio\Log\goodsPrinter.xml";
        public const string PATH_GOODS_PRINTER_JSON = @"c:\Garrilio\Log\goodsPrinter.json";

        /// <summary>
        /// Vendor settings loaded by initialize(). The shop id read by getShopId() and the company
        /// name used in getMyInfo() come from here.
        /// </summary>
        public PosInterworking POSInterworking { get; protected set; }
        /// <summary>
        /// Vendor-specific adapter that does the actual POS traffic. It is null until initialize()
        /// returns 0.
        /// </summary>
        public IPosInterface POS { get; protected set; }
        public PosManager(Form form)
        {
            mForm = form;
            mDao = new DaoBaseCRM();
            POSInterworking = null;
            POS = null;
        }

        /// <summary>
        /// Picks the POS vendor from the global setting, compared case-insensitively. Return codes:
        /// -1 when no vendor is configured, -10 when the vendor's settings fail to load, -20 for
        /// any vendor other than "astems", -99 on an exception, and 0 once POSInterworking and POS
        /// are both set.
        /// </summary>
        public int initialize()
        {
            try
            {

                if (Program.gPosInterworking == null)
                {
                    return -1;
                }

                if (string.Compare(Program.gPosInterworking, "astems", true) == 0)
                {
                    this.POSInterworking = global::QUADARIO.MyCall.App.POS.Astems.Interworking.load();
                    if (this.POSInterworking == null)
                    {
                        return -10;
                    }

                    // The adapter is bound to the shop id from the loaded settings, so a later
                    // change to those settings does not reach it without calling initialize()
                    // again.
                    this.POS = new global::QUADARIO.MyCall.App.POS.Astems.AstemsManager(this.POSInterworking.shop.id);
                    return (this.POS == null) ? -10 : 0;
                }

                return -20;
            }
            catch (Exception)
            {
            }

            return -99;
        }

        /// <summary>
        /// Returns null instead of throwing when initialize() has not run or the settings have no
        /// shop section; the null-reference exception is swallowed.
        /// </summary>
        public string getShopId()
        {
            try
            {
                return this.POSInterworking.shop.id;
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// For shop orders (ORDER_TYPE "S", case-insensitive), a set ORDER_DATE wins; otherwise the
        /// SORDER_DATE string is parsed. Every other order type returns ORDER_DATE as is. A null
        /// order or an unparsable string falls back to the current time, so the caller always gets
        /// some date.
        /// </summary>
        public DateTime getSalesDate(Order order)
        {
            try
            {
                if (string.Compare(order.ORDER_TYPE, "S", true) == 0)
                {
                    if (order.ORDER_DATE > DateTime.MinValue)
                    {
                        return order.ORDER_DATE;
                    }

                    return DateTime.Parse(order.SORDER_DATE);
                }

                return order.ORDER_DATE;
            }
            catch (Exception)
            {
            }

            return DateTime.Now;
        }

        /// <summary>
        /// Chunks a list into consecutive groups by integer-dividing each element's index by
        /// splitRange. For example, 150 items with range 70 give groups of 70, 70 and 10, in the
        /// original order. A zero range throws when ToList forces the grouping, and a null source
        /// also throws; either way the catch returns null.
        /// </summary>
        public List<List<T>> split<T>(List<T> source, int splitRange)
        {
            try
            {
                return source
                    .Select((x, i) => new { Index = i, Value = x })
                    .GroupBy(x => x.Index / splitRange)
                    .Select(x => x.Select(v => v.Value).ToList())
                    .ToList();
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Asks the DAO for the highest goods code under the given large (and optionally medium)
        /// category. Returns null when there is none or the query throws.
        /// </summary>
        public string lastMyBellGoodsCode(string GOODS_GUBUN_CODE_L, string GOODS_GUBUN_CODE_M=null)
        {
            try
            {
                return mDao.GetGoodsLastCode(GOODS_GUBUN_CODE_L, GOODS_GUBUN_CODE_M, null);
            }
            catch(Exception)
            {
                ;
            }

            return null;
        }

        /// <summary>
        /// Builds the next 9-digit goods code as three 3-digit parts. With no existing code it
        /// returns the category prefix followed by "001001". Otherwise it adds one to the last code
        /// and splits it again.
        /// </summary>
        public string nextMyBellGoodsCode(string GOODS_GUBUN_CODE_L, string GOODS_GUBUN_CODE_M=null)
        {
            try
            {
                string lastCode = lastMyBellGoodsCode( GOODS_GUBUN_CODE_L, GOODS_GUBUN_CODE_M);
                if (string.IsNullOrEmpty(lastCode))
                {
                    return GOODS_GUBUN_CODE_L + "001001";
                }

                // Example: last code "001002999" becomes 1003000. That gives CODE_S 0, CODE_M 3
                // and CODE_L 1; the zero small part is bumped to 1, giving "001003001". A
                // non-numeric code throws here and the method returns null.
                int curCode = Convert.ToInt32(lastCode.Trim()) + 1;
                int CODE_S = curCode % 1000;
                int CODE_M = (curCode / 1000) % 1000;
                int CODE_L = (curCode / 1000000) % 1000;

                // A small part of 000 is never produced; a rollover starts the new medium group at
                // 001.
                if(CODE_S==0)
                {
                    CODE_S = 1;
                }

                return CODE_L.ToString("D3") + CODE_M.ToString("D3") + CODE_S.ToString("D3");
            }
            catch(Exception)
            {
                ;
            }

            return null;
        }

        /// <summary>
        /// The DAO's next display-order index for the category, or -99 when the query throws.
        /// </summary>
        public int nextMyBellGoodsOrderIdx(string GOODS_GUBUN_CODE_L, string GOODS_GUBUN_CODE_M =null)
        {
            try
            {
                return mDao.GetNextGoodsOrderIdx(GOODS_GUBUN_CODE_L,GOODS_GUBUN_CODE_M, null);
            }
            catch(Exception)
            {
                ;
            }

            return -99;
        }

        /// <summary>
        /// Signature twin of the method below. Control.Invoke needs a delegate type to re-enter the
        /// method on the UI thread with the same arguments.
        /// </summary>
        private delegate int registerMyBellGoodsDelegateV1(string GOODS_CODE, string GOODS_NAME, long GOODS_AMOUNT, int ORDER_IDX, string GOODS_GUBUN_CODE_L, string GOODS_GUBUN_CODE_M, string GOODS_GUBUN_CODE_S, string RELATION_CODE);
        /// <summary>
        /// Inserts one goods row through the "Manager.AddGoodsItem2" mapped statement. The
        /// hashtable keys must match that statement's parameter names, and GOODS_DISCOUNT is always
        /// stored as 0. Returns 0 when the DAO reports success, -10 when it reports failure, and
        /// -99 on an exception.
        /// </summary>
        private int registerMyBellGoodsV1(string GOODS_CODE, string GOODS_NAME, long GOODS_AMOUNT, int ORDER_IDX, string GOODS_GUBUN_CODE_L, string GOODS_GUBUN_CODE_M, string GOODS_GUBUN_CODE_S, string RELATION_CODE)
        {
            try
            {
                // Calls arriving on a worker thread are re-run synchronously on the form's thread,
                // and the boxed int result is unboxed for the caller.
                if (mForm.InvokeRequired)
                {
                    return (int) mForm.Invoke(new registerMyBellGoodsDelegateV1(this.registerMyBellGoodsV1), GOODS_CODE, GOODS_NAME, GOODS_AMOUNT, ORDER_IDX, GOODS_GUBUN_CODE_L, GOODS_GUBUN_CODE_M, GOODS_GUBUN_CODE_S, RELATION_CODE);
                }

                Hashtable table = new Hashtable();
                table.Add("GOODS_CODE", GOODS_CODE);
                table.Add("GOODS_NAME", GOODS_NAME);
                table.Add("GOODS_DISCOUNT", 0);
                table.Add("GOODS_AMOUNT", GOODS_AMOUNT);
                table.Add("ORDER_IDX", ORDER_IDX);
                table.Add("GOODS_GUBUN_CODE_L", GOODS_GUBUN_CODE_L);
                table.Add("GOODS_GUBUN_CODE_M", GOODS_GUBUN_CODE_M);
                table.Add("GOODS_GUBUN_CODE_S", GOODS_GUBUN_CODE_S);
                table.Add("RELATION_CODE", RELATION_CODE);

                return mDao.InsertData("Manager.AddGoodsItem2", table) ? 0 : -10;
            }
            catch (Exception)
            {
                ;
            }

            return -99;
        }

        private delegate int registerMyBellGoodsDelegateV2(string GOODS_ID, string CATEGORY_ID, string SHOP_ID, string GOODS_NAME, int GOODS_PRICE, 
            bool GOODS_DISCOUNT = false, string GOODS_PIDS = "", string GOODS_ADD_TAXATION = "Y", string GOODS_MARKET_PRICE = "N", 
            bool GOODS_TOGO_DELIVERY = true, int DISPLAY_ORDER = 0, string RELATION_CODE = null, string USE_YN = "Y");
        /// <summary>
        /// Stores one goods item through the V2 DAO insert and returns that insert's own result.
        /// Before inserting, it asks the POS adapter for the V2 category list, passing the shared
        /// DAO. A null answer stops the insert with -2.
        /// </summary>
        private int registerMyBellGoodsV2(string GOODS_ID, string CATEGORY_ID, string SHOP_ID, string GOODS_NAME, int GOODS_PRICE, 
            bool GOODS_DISCOUNT = false, string GOODS_PIDS = "", string GOODS_ADD_TAXATION = "Y", string GOODS_MARKET_PRICE = "N", 
            bool GOODS_TOGO_DELIVERY = true, int DISPLAY_ORDER = 0, string RELATION_CODE = null, string USE_YN = "Y")
        {
            try
            {
                if (mForm.InvokeRequired)
                {
                    return (int)mForm.Invoke(new registerMyBellGoodsDelegateV2(this.registerMyBellGoodsV2), GOODS_ID, CATEGORY_ID, SHOP_ID, GOODS_NAME, GOODS_PRICE, GOODS_DISCOUNT, GOODS_PIDS, GOODS_ADD_TAXATION,
                        GOODS_MARKET_PRICE,  GOODS_TOGO_DELIVERY,  DISPLAY_ORDER,  RELATION_CODE , USE_YN);
                }

                if( POS.getGoodsCategoryV2(mDao,"",true) == null)
                {
                    return -2;
                }

                return mDao.V2InsertGoods(GOODS_ID,  CATEGORY_ID,  SHOP_ID,  GOODS_NAME,  GOODS_PRICE,  GOODS_DISCOUNT,  GOODS_PIDS,  GOODS_ADD_TAXATION,
                    GOODS_MARKET_PRICE,  GOODS_TOGO_DELIVERY,  DISPLAY_ORDER, RELATION_CODE, USE_YN);
            }
            catch (Exception)
            {
                ;
            }

            return -99;
        }

        private delegate int registerMyBellGoodsBulkDelegateV1(List<Goods> listGoods);
        /// <summary>
        /// Inserts the whole list in batches of 70 rows, one "Manager.AddGoodsItemBulk" call per
        /// batch. It returns 0 once every batch has been issued; the Insert return values are not
        /// checked. If a batch throws, the batches before it stay written and the result is -99.
        /// </summary>
        private int registerMyBellGoodsBulkV1(List<Goods> listGoods)
        {
            try
            {
                if (mForm.InvokeRequired)
                {
                    return (int)mForm.Invoke(new registerMyBellGoodsBulkDelegateV1(this.registerMyBellGoodsBulkV1), listGoods);
                }

                int splitRange = 70;
                List<List<Goods>> list = split<Goods>(listGoods, splitRange);
                foreach (var lst in list)
                {
                    mDao.mSqlMapper.Insert("Manager.AddGoodsItemBulk", lst);
                }

                return 0;
            }
            catch (Exception)
            {
                ;
            }

            return -99;
        }

        private delegate int registerMyBellGoodsBulkDelegateV2(List<global::QUADARIO.MyCall.App.V2.Model.V2Goods> v2GoodsList);
        /// <summary>
        /// V2 counterpart of the bulk insert. It first requires the POS category lookup to return
        /// non-null (-2 otherwise), then writes batches of 70 through "V2Goods.AddGoodsItemBulk".
        /// </summary>
        private int registerMyBellGoodsBulkV2(List<global::QUADARIO.MyCall.App.V2.Model.V2Goods> v2GoodsList)
        {
            try
            {
                if (mForm.InvokeRequired)
                {
                    return (int)mForm.Invoke(new registerMyBellGoodsBulkDelegateV2(this.registerMyBellGoodsBulkV2), v2GoodsList);
                }

                if (POS.getGoodsCategoryV2(mDao, "", true) == null)
                {
                    return -2;
                }

                int splitRange = 70;
                List<List<V2.Model.V2Goods>> list = split<V2.Model.V2Goods>(v2GoodsList, splitRange);
                foreach (var lst in list)
                {
                    mDao.mSqlMapper.Insert("V2Goods.AddGoodsItemBulk", lst);
                }

                return 0;
            }
            catch (Exception)
            {
                ;
            }

            return -99;
        }


        /// <summary>
        /// Unpacks a Goods object into the parameter form of the single-row insert. Its result
        /// codes pass straight through.
        /// </summary>
        private int registerMyBellGoodsV1(Goods goods)
        {
            try
            {
                return registerMyBellGoodsV1(goods.GOODS_CODE, goods.GOODS_NAME, goods.GOODS_AMOUNT, goods.ORDER_IDX, goods.GOODS_GUBUN_CODE_L, goods.GOODS_GUBUN_CODE_M, goods.GOODS_GUBUN_CODE_S, goods.RELATION_CODE);
            }
            catch (Exception)
            {
                ;
            }

            return -99;
        }

        /// <summary>
        /// Unpacks a V2Goods object into the V2 single-row insert, passing all thirteen fields
        /// explicitly so none of the parameter defaults apply.
        /// </summary>
        private int registerMyBellGoodsV2(V2.Model.V2Goods v2Goods)
        {
            try
            {
                return registerMyBellGoodsV2(v2Goods.GOODS_ID, v2Goods.CATEGORY_ID, v2Goods.SHOP_ID, v2Goods.GOODS_NAME, v2Goods.GOODS_PRICE, v2Goods.GOODS_DISCOUNT,
                    v2Goods.GOODS_PIDS, v2Goods.GOODS_ADD_TAXATION, v2Goods.GOODS_MARKET_PRICE, v2Goods.GOODS_TOGO_DELIVERY, v2Goods.DISPLAY_ORDER, 
                    v2Goods.RELATION_CODE, v2Goods.USE_YN);
            }
            catch (Exception)
            {
                ;
            }

            return -99;
        }

        private delegate int invalidateFillMybellGoodsMyBellGoodsDelegateV1(List<Goods> listGoods, bool clear=true);
        /// <summary>
        /// Replaces the local goods table with the given list. When clear is true it deletes
        /// existing goods first and returns -1 if the delete reports a negative count. It then
        /// returns the bulk insert's code. With clear false, rows are only added.
        /// </summary>
        private int invalidateFillMybellGoodsV1(List<Goods> listGoods, bool clear=true)
        {
            try
            {
                if (mForm.InvokeRequired)
                {
                    return (int)mForm.Invoke(new invalidateFillMybellGoodsMyBellGoodsDelegateV1(this.invalidateFillMybellGoodsV1), listGoods, clear);
                }

                if (clear)
                {
                    if (mDao.DeleteGoods() < 0)
                    {
                        return -1;
                    }
                }

                return registerMyBellGoodsBulkV1(listGoods);
            }
            catch (Exception)
            {
                ;
            }

            return -99;
        }

        private delegate int invalidateFillMybellGoodsMyBellGoodsDelegateV2(List<V2.Model.V2Goods> v2GoodsList, bool clear = true);
        /// <summary>
        /// V2 replacement. The reset call clears the V2 goods/category data (negative means -1),
        /// then the V2 bulk insert runs; that insert re-checks categories with the POS.
        /// </summary>
        private int invalidateFillMybellGoodsV2(List<V2.Model.V2Goods> v2GoodsList, bool clear = true)
        {
            try
            {
                if (mForm.InvokeRequired)
                {
                    return (int)mForm.Invoke(new invalidateFillMybellGoodsMyBellGoodsDelegateV2(this.invalidateFillMybellGoodsV2), v2GoodsList, clear);
                }

                if (clear)
                {
                    if (mDao.V2ResetGoodsCategory() < 0)
                    {
                        return -1;
                    }
                }

                return registerMyBellGoodsBulkV2(v2GoodsList);
            }
            catch (Exception)
            {
                ;
            }

            return -99;
        }

        private delegate int sendToMybellSalesDelegate(Order order, int status);
        /// <summary>
        /// Sends one order to the POS. The status value is handed on unchanged; the list overload
        /// passes 0 for cancelled orders and 1 otherwise. Returns the adapter's code, 1 for a
        /// skipped empty cancellation, or -99.
        /// </summary>
        private int sendToMybellSales(Order order, int status)
        {
            try
            {
                if (mForm.InvokeRequired)
                {
                    return (int)mForm.Invoke(new sendToMybellSalesDelegate(this.sendToMybellSales), order, status);
                }

                // For a cancellation (status 0), an order with nothing paid and nothing unpaid is
                // skipped and reported as 1, not sent.
                if (status == 0)
                {
                    if ((order.PAID <= 0) && (order.UNPAID <= 0))
                    {
                        return 1;
                    }
                }

                // Line items are loaded only when the order does not already carry them, so a
                // caller that has filled them avoids the query. The V1 DAO returns an IList, which
                // is copied into the List field the order object uses.
                if (Program.UseV2)
                {
                    order.OrderGoodsList = order.OrderGoodsList == null ? mDao.V2SelectOrderGoods(order) : order.OrderGoodsList;
                }
                else
                {
                    if (order.mLstOrderDetail == null)
                    {
                        IList<OrderDetail> Istdetail = mDao.SelectOrderDetail(order);
                        order.mLstOrderDetail = (Istdetail == null) ? null : Istdetail.ToList<OrderDetail>();
                    }
                }

                // The sales date follows getSalesDate's rules, including falling back to the
                // current time when the stored date cannot be read.
                DateTime dtSales = getSalesDate(order);
                return this.POS.sendSalesInformation(dtSales, order, status);
            }
            catch (Exception)
            {
                ;
            }

            return -99;
        }

        private delegate int sendToMybellDayAdjustmentDelegate(SalesClosePos salesClosePos, DateTime dtOpen, DateTime dtClose);
        /// <summary>
        /// Marshals onto the UI thread and hands the day summary and its time window to the POS
        /// adapter. The adapter's code is returned unchanged.
        /// </summary>
        private int sendToMybellDayAdjustment(SalesClosePos salesClosePos, DateTime dtOpen, DateTime dtClose)
        {
            try
            {
                if (mForm.InvokeRequired)
                {
                    return (int)mForm.Invoke(new sendToMybellDayAdjustmentDelegate(this.sendToMybellDayAdjustment), salesClosePos, dtOpen, dtClose);
                }

                return this.POS.sendToMybellDayAdjustment(salesClosePos, dtOpen, dtClose);
            }
            catch (Exception)
            {
                ;
            }

            return -99;
        }

        /// <summary>
        /// Draws 4 bytes from the cryptographic generator, reads them as an unsigned int and
        /// reduces it modulo maxValue, giving a value from 0 to maxValue-1. A maxValue of 0 throws
        /// DivideByZeroException, which this method does not catch.
        /// </summary>
        private static int nextSecureNumber(int maxValue)
        {
            byte[] buffer = new byte[4];
            using (System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                rng.GetBytes(buffer);
            }

            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxValue);
        }

        /// <summary>
        /// Fetches the current shop profile from the web API. The form body holds the user id, POS
        /// company, POS shop id, a one-time token and the MAC address. It returns the parsed
        /// profile only when the XML reply has Stat "OK" (case-insensitive); an empty reply, any
        /// other status or an exception gives null.
        /// </summary>
        private MyInfo getMyInfo()
        {
            try
            {
                string url = ProvisionManager.Provision.MYCALL_API_URL;

                string postData = string.Format("ID={0}", Program.gMyInfo.UID);
                string uri = url + "GetMyInforPos";

                // The token is a random number zero-padded to 10 digits followed by the API method
                // name, AES-encrypted with a fixed key. For example, 1234 yields
                // "0000001234GetMyInforPos" before encryption. It is URL-encoded below because the
                // cipher text can contain form-reserved characters.
                string token = StringUtil.AES_encrypt(
                    string.Format("{0:D10}GetMyInforPos", nextSecureNumber(99999999)), "AES_KEY_PLACEHOLDER_32_CHARS_XXX");

                // These values are read from the global manager instance, not from this object, so
                // that global must already be initialized.
                postData += string.Format("&POS_COMPANY={0}", Program.gPosManager.POSInterworking.pos.company);
                postData += string.Format("&POS_SHOP_ID={0}", Program.gPosManager.POSInterworking.shop.id);
                postData += string.Format("&token={0}", System.Web.HttpUtility.UrlEncode(token));
                postData += string.Format("&MAC={0}", Program.gMySetting.mMacAddress);

                string resultClosing = string.Empty;
                resultClosing = CommonUtil.SendData_POST(uri, postData, "form", "");


                if (!string.IsNullOrEmpty(resultClosing))
                {
                    if (string.Compare(StringUtil.GetXmlNodeValue(resultClosing, "/envelop/return/Stat"), "OK", true) == 0)
                    {
                        return CommonUtil.ParseMyInf(resultClosing);
                    }
                }
            }
            catch (Exception)
            {
                ;
            }

            return null;
        }

        private int updateMyInfor(MyInfo myinfo)
        {
            try
            {
                // Posts the edited profile back. Dashes are stripped from the zip code, and the
                // MAC is read live from the machine rather than from stored settings. The running
                // assembly's version is also sent, and the token is built the same way as in
                // getMyInfo but names this API method.
                string url = ProvisionManager.Provision.MYCALL_API_URL + "DoEditMyInfoPos";

                string resultClosing = string.Empty;
                string postData = string.Format("COMP_NAME={0}", System.Web.HttpUtility.UrlEncode(myinfo.COMP_NAME));
                postData += string.Format("&EMAIL={0}", System.Web.HttpUtility.UrlEncode(myinfo.E_MAIL));
                postData += string.Format("&ID={0}", myinfo.UID);
                postData += string.Format("&ZIPCODE={0}", StringUtil.RemoveDash(myinfo.ZIP_CODE));
                postData += string.Format("&ADDRESS1={0}", System.Web.HttpUtility.UrlEncode(myinfo.ADDRESS1));
                postData += string.Format("&ADDRESS2={0}", System.Web.HttpUtility.UrlEncode(myinfo.ADDRESS2));
                postData += string.Format("&ADDRESS_GUBUN={0}", myinfo.ADDRESS_GUBUN);
                postData += string.Format("&PHONE1={0}", myinfo.PHONE1);
                postData += string.Format("&PHONE2={0}", myinfo.PHONE2);
                postData += string.Format("&COMP_REG_NUM={0}", myinfo.COMP_REG_NUM);
                postData += string.Format("&CATEGORY={0}", System.Web.HttpUtility.UrlEncode(myinfo.CATEGORY));
                postData += string.Format("&REPRESENTATIVE={0}", System.Web.HttpUtility.UrlEncode(myinfo.REPRESENTATIVE));
                postData += string.Format("&MAC={0}", CommonUtil.GetMACAddress());
                postData += string.Format("&VERSION={0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());

                string token = StringUtil.AES_encrypt(
                    string.Format("{0:D10}DoEditMyInfoPos", nextSecureNumber(99999999)), "AES_KEY_PLACEHOLDER_32_CHARS_XXX");
                postData += string.Format("&token={0}", System.Web.HttpUtility.UrlEncode(token));


                resultClosing = CommonUtil.SendData_POST(url, postData, "form", "");

                // Returns 0 when Stat is "OK", -10 for any other response, and -20 for an empty
                // one. The free-text field values are URL-encoded in the form body.
                if (!string.IsNullOrEmpty(resultClosing))
                {
                    if (string.Compare(StringUtil.GetXmlNodeValue(resultClosing, "/envelop/return/Stat"), "OK", true) == 0)
                    {
                        return 0;
                    }

                    return -10;
                }

                return -20;
            }
            catch (Exception)
            {
                ;
            }

            return -99;
        }


        /// <summary>
        /// Builds the daily closing summary from every order between 00:00:00 and 23:59:59 of the
        /// given day. Status "C" (case-insensitive) puts an order into the cancel buckets and keeps
        /// it out of sales. Payment methods split orders into cash "S", card "C", prepaid "P",
        /// mixed "M" and unpaid "N". Returns null if the query or the aggregation throws.
        /// </summary>
        private SalesClosePos getSalesClose(DateTime dtSalesClose)
        {
            try
            {
                DateTime dtStart = new DateTime(dtSalesClose.Year, dtSalesClose.Month, dtSalesClose.Day, 0, 0, 0);
                DateTime dtEnd = new DateTime(dtSalesClose.Year, dtSalesClose.Month, dtSalesClose.Day, 23, 59, 59);

                IList<Order> listOrder = mDao.SelectOrderClosingPos(dtStart, dtEnd);

                // These Where queries are lazy. Each Sum or Count below re-scans listOrder, so all
                // figures come from the same fetched list.
                var openItems = listOrder.Where(c => string.Compare(c.ORDER_STATUS, "C", true) != 0);
                var cancelItems = listOrder.Where(c => string.Compare(c.ORDER_STATUS, "C", true) == 0);
                var cashItems = listOrder.Where(c => (string.Compare(c.PAYMENT_METHOD, "S", true) == 0) && (string.Compare(c.ORDER_STATUS, "C", true) != 0));
                var cashCancelItems = listOrder.Where(c => (string.Compare(c.PAYMENT_METHOD, "S", true) == 0) && (string.Compare(c.ORDER_STATUS, "C", true) == 0));

                var cardItems = listOrder.Where(c => (string.Compare(c.PAYMENT_METHOD, "C", true) == 0) && (string.Compare(c.ORDER_STATUS, "C", true) != 0));
                var cardCancelItems = listOrder.Where(c => (string.Compare(c.PAYMENT_METHOD, "C", true) == 0) && (string.Compare(c.ORDER_STATUS, "C", true) == 0));

                var prepaidItems = listOrder.Where(c => (string.Compare(c.PAYMENT_METHOD, "P", true) == 0) && (string.Compare(c.ORDER_STATUS, "C", true) != 0));
                var prepaidCancelItems = listOrder.Where(c => (string.Compare(c.PAYMENT_METHOD, "P", true) == 0) && (string.Compare(c.ORDER_STATUS, "C", true) == 0));


                // Mixed-payment orders have no separate totals. Their cash part joins the cash
                // totals and their card part joins the card totals, and each such order is counted
                // once in both counts. Example: a cash order paying 10000 plus a mixed order with
                // 3000 cash and 7000 card gives cash 13000 over 2 orders and card 7000 over 1.
                var mixCashItems = listOrder.Where(c => (string.Compare(c.PAYMENT_METHOD, "M", true) == 0) && (string.Compare(c.ORDER_STATUS, "C", true) != 0));

                var unpaidItems = listOrder.Where(c => (string.Compare(c.PAYMENT_METHOD, "N", true) == 0) && (string.Compare(c.ORDER_STATUS, "C", true) != 0));
                var unpaidCancelItems = listOrder.Where(c => (string.Compare(c.PAYMENT_METHOD, "N", true) == 0) && (string.Compare(c.ORDER_STATUS, "C", true) == 0));

                var discountItems = listOrder.Where(c => (c.DISCOUNT != 0) && (string.Compare(c.ORDER_STATUS, "C", true) != 0));
                var discountCancelItems = listOrder.Where(c => (c.DISCOUNT != 0) && (string.Compare(c.ORDER_STATUS, "C", true) == 0));

                var shopItems = listOrder.Where(c => (string.Compare(c.ORDER_TYPE, "S", true) == 0) && (string.Compare(c.ORDER_STATUS, "C", true) != 0));
                // Delivery excludes orders whose sub-type is "T"; those are counted as take-out
                // below, whatever their main order type.
                var deliveryItems = listOrder.Where(c => (string.Compare(c.ORDER_TYPE, "D", true) == 0) && (string.Compare(c.ORDER_TYPE_SUB, "T", true) != 0) && (string.Compare(c.ORDER_STATUS, "C", true) != 0));

                var togoItems = listOrder.Where(c => (string.Compare(c.ORDER_TYPE_SUB, "T", true) == 0) && (string.Compare(c.ORDER_STATUS, "C", true) != 0));

                // Paid amounts use PAYMENT, unpaid buckets use UNPAID, discount buckets use
                // DISCOUNT, and the total and cancel buckets use AMOUNT. TOTAL_* covers every
                // fetched order, cancelled ones included, while SALES_TOTAL_* covers only
                // non-cancelled ones.
                SalesClosePos info = new SalesClosePos()
                {
                    SALES_CLOSE_DATE = dtSalesClose.ToString("yyyyMMdd"),
                    SALES_AMOUNT = (openItems == null) ? 0 : openItems.Sum(c => c.PAYMENT),
                    SALES_COUNT = (openItems == null) ? 0 : openItems.Count(),
                    SALES_CASH_AMOUNT = ((cashItems == null) ? 0 : cashItems.Sum(c => c.PAYMENT)) + ((mixCashItems == null) ? 0 : mixCashItems.Sum(c => c.MPAIDCASH)),
                    SALES_CASH_COUNT = ((cashItems == null) ? 0 : cashItems.Count()) + ((mixCashItems == null) ? 0 : mixCashItems.Count()),
                    SALES_CARD_AMOUNT = ((cardItems == null) ? 0 : cardItems.Sum(c => c.PAYMENT)) + ((mixCashItems == null) ? 0 : mixCashItems.Sum(c => c.MPAIDCARD)),
                    SALES_CARD_COUNT = ((cardItems == null) ? 0 : cardItems.Count()) + ((mixCashItems == null) ? 0 : mixCashItems.Count()),
                    SALES_PREPAID_AMOUNT = (prepaidItems == null) ? 0 : prepaidItems.Sum(c => c.PAYMENT),
                    SALES_PREPAID_COUNT = (prepaidItems == null) ? 0 : prepaidItems.Count(),
                    SALES_UNPAID_AMOUNT = (unpaidItems == null) ? 0 : unpaidItems.Sum(c => c.UNPAID),
                    SALES_UNPAID_COUNT = (unpaidItems == null) ? 0 : unpaidItems.Count(),
                    CREATE_DATE = DateTime.Now,
                    UPDATE_DATE = DateTime.Now,

                    TOTAL_AMOUNT = (listOrder == null) ? 0 : listOrder.Sum(c => c.AMOUNT),
                    TOTAL_COUNT = (listOrder == null) ? 0 : listOrder.Count(),

                    SALES_TOTAL_AMOUNT = (openItems == null) ? 0 : openItems.Sum(c => c.AMOUNT),
                    SALES_TOTAL_COUNT = (openItems == null) ? 0 : openItems.Count(),

                    SALES_CANCEL_AMOUNT = (cancelItems == null) ? 0 : cancelItems.Sum(c => c.AMOUNT),
                    SALES_CANCEL_COUNT = (cancelItems == null) ? 0 : cancelItems.Count(),

                    SALES_DISCOUNT_AMOUNT = (discountItems == null) ? 0 : discountItems.Sum(c => c.DISCOUNT),
                    SALES_DISCOUNT_COUNT = (discountItems == null) ? 0 : discountItems.Count(),

                    SALES_CASH_CANCEL_AMOUNT = (cashCancelItems == null) ? 0 : cashCancelItems.Sum(c => c.PAYMENT),
                    SALES_CASH_CANCEL_COUNT = (cashCancelItems == null) ? 0 : cashCancelItems.Count(),

                    SALES_CARD_CANCEL_AMOUNT = (cardCancelItems == null) ? 0 : cardCancelItems.Sum(c => c.PAYMENT),
                    SALES_CARD_CANCEL_COUNT = (cardCancelItems == null) ? 0 : cardCancelItems.Count(),

                    SALES_PREPAID_CANCEL_AMOUNT = (prepaidCancelItems == null) ? 0 : prepaidCancelItems.Sum(c => c.PAYMENT),
                    SALES_PREPAID_CANCEL_COUNT = (prepaidCancelItems == null) ? 0 : prepaidCancelItems.Count(),

                    SALES_UNPAID_CANCEL_AMOUNT = (unpaidCancelItems == null) ? 0 : unpaidCancelItems.Sum(c => c.UNPAID),
                    SALES_UNPAID_CANCEL_COUNT = (unpaidCancelItems == null) ? 0 : unpaidCancelItems.Count(),

                    SALES_SHOP_AMOUNT = (shopItems == null) ? 0 : shopItems.Sum(c => c.PAYMENT),
                    SALES_SHOP_COUNT = (shopItems == null) ? 0 : shopItems.Count(),

                    SALES_DELIVERY_AMOUNT = (deliveryItems == null) ? 0 : deliveryItems.Sum(c => c.PAYMENT),
                    SALES_DELIVERY_COUNT = (deliveryItems == null) ? 0 : deliveryItems.Count(),

                    SALES_TOGO_AMOUNT = (togoItems == null) ? 0 : togoItems.Sum(c => c.PAYMENT),
                    SALES_TOGO_COUNT = (togoItems == null) ? 0 : togoItems.Count(),

                    SALES_DISCOUNT_CANCEL_AMOUNT = (discountCancelItems == null) ? 0 : discountCancelItems.Sum(c => c.DISCOUNT),
                    SALES_DISCOUNT_CANCEL_COUNT = (discountCancelItems == null) ? 0 : discountCancelItems.Count()
                };


                return info;
            }
            catch (Exception)
            {
                ;
            }

            return null;
        }

        /// <summary>
        /// Delegate types used to re-enter the two public dialog-driven methods on the UI thread
        /// with their arguments.
        /// </summary>
        private delegate int doSettlementOfSalesDelegate(Dictionary<string, object> args, bool showNotification = true);
        private delegate int invalidateFillGoodsWaitDialogDelegate(Dictionary<string, object> args, bool showNotification = true);
        /// <summary>
        /// Shows the wait dialog modally over the owner form. The dialog is given the job callback,
        /// its object and int arguments, and the initial message. After the dialog closes, its
        /// JobResult is returned as this method's result; -99 means constructing or showing it
        /// threw.
        /// </summary>
        private int doWatingDialogJob(FormWaitJob.callbackDoJob job, object obj, int valueInt, string message)
        {
            try
            {
                FormWaitJob dlg = new FormWaitJob(job, obj, valueInt, message);
                dlg.ShowDialog(mForm);

                return dlg.JobResult;
            }
            catch (Exception)
            {
                ;
            }

            return -99;
        }

        /// <summary>
        /// Refreshes the server-side shop profile from the POS in three steps: fetch the current
        /// profile, let the POS adapter overwrite fields of that same object by ref, then post it
        /// back. Fetch failure returns -1 and adapter failure returns -2. Otherwise updateMyInfor's
        /// code is returned. Each outcome shows a toast only when showNotification is true.
        /// </summary>
        public int invalidateMyInfo(Dictionary<string, object> args, bool showNotification = true)
        {
            try
            {
                MyInfo myinfo = getMyInfo();
                if (myinfo == null)
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError("매장정보를 POS 매장 정보 가져오는 중 오류가 발생 하였습니다.(-1)", 10 * 1000);
                    }

                    return -1;
                }

                // The ref parameter lets the adapter replace or edit the profile object. The
                // update below sends whatever object comes back.
                int ret = POS.getShopInformation(ref myinfo, getShopId(), args);
                if (ret < 0)
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError("매장정보를 POS 매장 정보로 가져오는 중 오류가 발생 하였습니다.(-2)", 10 * 1000);
                    }

                    return -2;
                }

                ret = updateMyInfor(myinfo);
                if (showNotification)
                {
                    if (ret < 0)
                    {
                        Notification.ToastsManager.toastsError(string.Format("매장정보를 POS 매장 정보로 업데이트 중 오류가 발생 하였습니다.({0})",ret), 10 * 1000);
                    }
                    else
                    {
                        Notification.ToastsManager.toastsInformation("매장정보를 POS 매장 정보로 업데이트 하였습니다.", 5 * 1000);
                    }
                }

                return ret;
            }
            catch (Exception e)
            {
                if (showNotification)
                {
                    Notification.ToastsManager.toastsError("매장정보를 POS 매장 정보로 업데이트 중 오류가 발생 하였습니다.(-99)\r\n"+e.ToString(), 10 * 1000);
                }
            }

            return -99;
        }



        /// <summary>
        /// Goods-sync job for the V1 schema, run inside the wait dialog. obj carries the caller's
        /// argument dictionary, and valueInt 1 turns error toasts on. Steps: fetch all goods from
        /// the POS (-10 if null), fetch the per-goods printer list (-30 if the result code is not
        /// "0000"), merge the printer ids, then wipe and refill the local goods (-20 on failure).
        /// </summary>
        private int invalidateFillGoodsV1(FormWaitJob formWaitJob, object obj, int valueInt)
        {
            bool showNotification = true;
            try
            {
                Dictionary<string, object> args = obj as Dictionary<string, object>;
                showNotification = (valueInt==1)?true:false;

                formWaitJob.updateMessage("상품 정보를 POS에서 가져오고 있습니다.\r\n잠시만 기다려 주십시오.");

                List<Goods> listGoods = POS.getAllGoodsV1(getShopId(), args);
                if (listGoods == null)
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError("상품 정보를 POS 상품 정보로 업데이트 중 오류가 발생 하였습니다.(-10)", 10 * 1000);
                    }

                    return -10;
                }


                string resultCode = "";
                string resultMsg = "";
                // The result code and message come back through ref parameters; only the exact
                // code "0000" counts as success.
                List<Goods> listPrntInfo = POS.inquiryPrinterPerGoodsV1(getShopId(),ref resultCode, ref resultMsg);
                if( resultCode =="0000")
                {
                    foreach(var prntObj in listPrntInfo )
                    {
                        // Each printer entry is matched to the goods item with the same
                        // RELATION_CODE. First() throws when no item matches, which aborts the
                        // whole sync with -99.
                        Goods goodsItem = listGoods.Where(item => item.RELATION_CODE == prntObj.RELATION_CODE).First();
                        if(!string.IsNullOrEmpty(prntObj.PIDS))
                        {
                            if( string.IsNullOrEmpty(goodsItem.PIDS))
                            {
                                goodsItem.PIDS = "1";
                            }

                            // The POS printer number is shifted up by one and appended after the
                            // default printer 1. Example: an item with empty PIDS and a printer
                            // entry "2" ends up with "1,3"; a second entry "4" for the same item
                            // makes it "1,3,5". A non-numeric printer value throws and aborts the
                            // sync.
                            string newAddPid = (Convert.ToInt32(prntObj.PIDS.Trim()) + 1).ToString();
                            goodsItem.PIDS += "," + newAddPid;
                        }
                    }

                    // Items with no printer assignment default to printer "1", so every stored
                    // item has at least one printer id.
                    foreach( Goods g in listGoods )
                    {
                        if(string.IsNullOrEmpty(g.PIDS) )
                        {
                            g.PIDS = "1";
                        }
                    }
                }
                else
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError(string.Format("상품 정보를 POS 상품 정보로 업데이트 중 오류가 발생 하였습니다.(-30)\r\n{0}",resultMsg), 10 * 1000);
                    }

                    return -30;
                }

                formWaitJob.updateMessage("POS에서 수신한 상품정보로 상품정보를 업데이트 중입니다.\r\n잠시만 기다려 주십시오.");
                // Uses the default clear=true, so the local goods table is deleted before the
                // freshly fetched list is inserted.
                int ret = invalidateFillMybellGoodsV1(listGoods);
                if (ret < 0)
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError("상품 정보를 POS 상품 정보로 업데이트 중 오류가 발생 하였습니다.(-20)", 10 * 1000);
                    }

                    return -20;
                }

                // The success toast is shown even when showNotification is false; the returned
                // value is the bulk insert's 0.
                Notification.ToastsManager.toastsInformation(string.Format("상품 정보를 POS 상품 정보로 업데이트 하였습니다.({0})",ret), 5 * 1000);
                return ret;
            }
            catch (Exception e)
            {
                if (showNotification)
                {
                    Notification.ToastsManager.toastsError("상품 정보를 POS 상품 정보로 업데이트 중 오류가 발생 하였습니다.(-999)\r\n" + e.ToString(), 10 * 1000);
                }
            }

            return -99;
        }

        /// <summary>
        /// V2 form of the goods-sync job. It has the same steps and return codes as the V1 job and
        /// merges printer ids into GOODS_PIDS in the same way. The local refill resets the V2
        /// goods/category data and requires the POS category check to pass.
        /// </summary>
        private int invalidateFillGoodsV2(FormWaitJob formWaitJob, object obj, int valueInt)
        {
            bool showNotification = true;
            try
            {
                Dictionary<string, object> args = obj as Dictionary<string, object>;
                showNotification = (valueInt == 1) ? true : false;

                formWaitJob.updateMessage("상품 정보를 POS에서 가져오고 있습니다.\r\n잠시만 기다려 주십시오.");

                List<V2.Model.V2Goods> listGoods = POS.getAllGoodsV2(getShopId(), args);
                if (listGoods == null)
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError("상품 정보를 POS 상품 정보로 업데이트 중 오류가 발생 하였습니다.(-10)", 10 * 1000);
                    }

                    return -10;
                }


                string resultCode = "";
                string resultMsg = "";
                List<V2.Model.V2Goods> listPrntInfo = POS.inquiryPrinterPerGoodsV2(getShopId(), ref resultCode, ref resultMsg);
                if (resultCode == "0000")
                {
                    foreach (var prntObj in listPrntInfo)
                    {
                        // As in V1, an unmatched RELATION_CODE makes First() throw, and the sync
                        // ends with -99.
                        V2.Model.V2Goods goodsItem = listGoods.Where(item => item.RELATION_CODE == prntObj.RELATION_CODE).First();
                        if (!string.IsNullOrEmpty(prntObj.GOODS_PIDS))
                        {
                            if (string.IsNullOrEmpty(goodsItem.GOODS_PIDS))
                            {
                                goodsItem.GOODS_PIDS = "1";
                            }

                            string newAddPid = (Convert.ToInt32(prntObj.GOODS_PIDS.Trim()) + 1).ToString();
                            goodsItem.GOODS_PIDS += "," + newAddPid;
                        }
                    }

                    foreach (var g in listGoods)
                    {
                        if (string.IsNullOrEmpty(g.GOODS_PIDS))
                        {
                            g.GOODS_PIDS = "1";
                        }
                    }
                }
                else
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError(string.Format("상품 정보를 POS 상품 정보로 업데이트 중 오류가 발생 하였습니다.(-30)\r\n{0}", resultMsg), 10 * 1000);
                    }

                    return -30;
                }

                formWaitJob.updateMessage("POS에서 수신한 상품정보로 상품정보를 업데이트 중입니다.\r\n잠시만 기다려 주십시오.");
                int ret = invalidateFillMybellGoodsV2(listGoods);
                if (ret < 0)
                {
                    if (showNotification)
                    {
                        Notification.ToastsManager.toastsError("상품 정보를 POS 상품 정보로 업데이트 중 오류가 발생 하였습니다.(-20)", 10 * 1000);
                    }

                    return -20;
                }

                Notification.ToastsManager.toastsInformation(string.Format("상품 정보를 POS 상품 정보로 업데이트 하였습니다.({0})", ret), 5 * 1000);
                return ret;
            }
            catch (Exception e)
            {
                if (showNotification)
                {
                    Notification.ToastsManager.toastsError("상품 정보를 POS 상품 정보로 업데이트 중 오류가 발생 하였습니다.(-999)\r\n" + e.ToString(), 10 * 1000);
                }
            }

            return -99;
        }



        /// <summary>
        /// Public entry for goods sync. It marshals onto the UI thread, then runs the V1 or V2 job
        /// in the wait dialog depending on the global UseV2 flag. The notification flag crosses the
        /// callback's int parameter as 1 or 0.
        /// </summary>
        public int invalidateFillGoodsWaitDialog(Dictionary<string, object> args, bool showNotification = true)
        {
            try
            {
                if (mForm.InvokeRequired)
                {
                    return (int)mForm.Invoke(new invalidateFillGoodsWaitDialogDelegate(this.invalidateFillGoodsWaitDialog), args, showNotification);
                }

                if (Program.UseV2)
                {
                    return doWatingDialogJob(new FormWaitJob.callbackDoJob(this.invalidateFillGoodsV2), args, (showNotification ? 1 : 0), "POS 상품정보 동기화 진행 중입니다.\r\n잠시만 기다려 주십시오.");
                }
                else
                {
                    return doWatingDialogJob(new FormWaitJob.callbackDoJob(this.invalidateFillGoodsV1), args, (showNotification ? 1 : 0), "POS 상품정보 동기화 진행 중입니다.\r\n잠시만 기다려 주십시오.");
                }
            }
            catch (Exception e)
            {
                if (showNotification)
                {
                    Notification.ToastsManager.toastsError("상품 정보를 POS 상품 정보로 업데이트 중 오류가 발생 하였습니다.(-9999)\r\n" + e.ToString(), 10 * 1000);
                }
            }

            return -99;
        }


        /// <summary>
        /// Marshals onto the UI thread and, like invalidateFillGoodsWaitDialog, runs the V1 or V2
        /// goods-sync job in the wait dialog, choosing by UseV2. The dialog's result is returned.
        /// </summary>
        public int doSettlementOfSales(Dictionary<string, object> args, bool showNotification = true)
        {
            try
            {
                if (mForm.InvokeRequired)
                {
                    return (int)mForm.Invoke(new doSettlementOfSalesDelegate(this.doSettlementOfSales), args, showNotification);
                }

                if (Program.UseV2)
                {
                    return doWatingDialogJob(new FormWaitJob.callbackDoJob(this.invalidateFillGoodsV2), args, (showNotification ? 1 : 0), "POS 상품정보 동기화 진행 중입니다.\r\n잠시만 기다려 주십시오.");
                }
                else
                {
                    return doWatingDialogJob(new FormWaitJob.callbackDoJob(this.invalidateFillGoodsV1), args, (showNotification ? 1 : 0), "POS 상품정보 동기화 진행 중입니다.\r\n잠시만 기다려 주십시오.");
                }

            }
            catch (Exception e)
            {
                if (showNotification)
                {
                    Notification.ToastsManager.toastsError("상품 정보를 POS 상품 정보로 업데이트 중 오류가 발생 하였습니다.(-9999)\r\n" + e.ToString(), 10 * 1000);
                }
            }

            return -99;
        }

        /// <summary>
        /// Creates a goods item in the POS first, then stores the item the POS returns locally. -10
        /// means the POS call gave nothing back. -20 means the local insert failed after the POS
        /// had already accepted the item.
        /// </summary>
        public int registerGoodsV1(string name, long price, Dictionary<string, object> args)
        {
            try
            {
                Goods goods = POS.registerGoodsV1(getShopId(), name, price, args);
                if (goods == null)
                {
                    return -10;
                }

                int ret = registerMyBellGoodsV1(goods);
                if (ret < 0)
                {
                    return -20;
                }

                return ret;
            }
            catch (Exception)
            {
            }

            return -99;
        }

        /// <summary>
        /// V2 version of the two-step registration, storing the returned V2Goods through the V2
        /// single-row insert.
        /// </summary>
        public int registerGoodsV2(string name, long price, Dictionary<string, object> args)
        {
            try
            {
                V2.Model.V2Goods goods = POS.registerGoodsV2(getShopId(), name, price, args);
                if (goods == null)
                {
                    return -10;
                }

                int ret = registerMyBellGoodsV2(goods);
                if (ret < 0)
                {
                    return -20;
                }

                return ret;
            }
            catch (Exception)
            {
            }

            return -99;
        }

        /// <summary>
        /// Chooses the V1 or V2 registration from the global UseV2 flag; args may be left null.
        /// </summary>
        public int registerGoods(string name, long price, Dictionary<string, object> args = null)
        {
            try
            {
                return (Program.UseV2)?registerGoodsV2(name, price, args):registerGoodsV1(name, price, args);
            }
            catch (Exception)
            {
            }

            return -99;
        }


        /// <summary>
        /// Public pass-through to the marshalled single-order send; the status value is passed on
        /// unchanged.
        /// </summary>
        public int sendSalesInformation(Order order, int status)
        {
            try
            {
                return sendToMybellSales(order, status);
            }
            catch (Exception)
            {
            }

            return -99;
        }

        /// <summary>
        /// Sends each non-null order, using status 0 for orders whose ORDER_STATUS is "C" and 1 for
        /// all others. The result counts orders whose send returned 0 or more, including empty
        /// cancellations skipped with 1. A null list returns -99.
        /// </summary>
        public int sendSalesInformation(IList<Order> listOrder)
        {
            try
            {
                int errCount = 0;

                foreach (Order order in listOrder)
                {
                    if (order != null)
                    {
                        int ret = sendToMybellSales(order, (string.Compare("C", order.ORDER_STATUS, true) == 0) ? 0 : 1);
                        errCount += (ret < 0) ? 0 : 1;
                    }
                }

                return errCount;
            }
            catch (Exception)
            {
            }

            return -99;
        }


        /// <summary>
        /// Public pass-through for a summary the caller has already built.
        /// </summary>
        public int sendDayAdjustment(SalesClosePos salesClosePos, DateTime dtOpen, DateTime dtClose)
        {
            try
            {
                return sendToMybellDayAdjustment(salesClosePos, dtOpen, dtClose);
            }
            catch (Exception)
            {
            }

            return -99;
        }

        /// <summary>
        /// The window runs from midnight of the given day to the given moment. The summary itself
        /// is always built over the whole calendar day, and a null summary from getSalesClose is
        /// still passed on to the adapter.
        /// </summary>
        public int sendDayAdjustment(DateTime dtSalesCloseDateTime)
        {
            try
            {
                DateTime dtClose = dtSalesCloseDateTime;
                DateTime dtOpen = new DateTime(dtSalesCloseDateTime.Year, dtSalesCloseDateTime.Month, dtSalesCloseDateTime.Day, 0, 0, 0);

                SalesClosePos sales = getSalesClose(dtSalesCloseDateTime);

                return sendToMybellDayAdjustment(sales, dtOpen, dtClose);
            }
            catch (Exception)
            {
            }

            return -99;
        }

        /// <summary>
        /// The date string must be exactly yyyyMMdd. The parsed value has time 00:00:00, so the
        /// window opens and closes at midnight while the summary still covers the full day. A
        /// string in any other form throws, and the method returns -99.
        /// </summary>
        public int sendDayAdjustment(string SALES_CLOSE_DATE)
        {
            try
            {
                DateTime dtSalesClose = DateTime.ParseExact(SALES_CLOSE_DATE, "yyyyMMdd", null);
                return sendDayAdjustment(dtSalesClose);
            }
            catch (Exception)
            {
            }

            return -99;
        }
    }
}
