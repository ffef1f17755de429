/*
 * Implements IPosInterface against the POS company's server. Each telex goes through post, which
 * XML-serializes the request, sends it with postText and deserializes the reply. Exceptions and
 * failed HTTP calls in either step become null, so callers check for null first and then the reply
 * header's MsgCd. Goods lists come from getGoodsInformation and are mapped into the V1 or V2 goods
 * models, with the POS goods code kept in RELATION_CODE. Sales and day closings skip post and are
 * sent as JSON straight through postText.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Serialization;
using Newtonsoft.Json;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.POS.Astems.Model;
using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.POS.Astems
{
    /// <summary>
    /// Client of the POS company's server: XML telexes ("ASTEMS-ASP") POSTed to
    /// &lt;acct host&gt;/pos/astems/&lt;telex&gt; for the shop, its goods, goods registration and the
    /// printer of each goods; sales as SalesInformation JSON to &lt;acct host&gt;/pos/sales.
    /// A reply's HEADER MsgCd "0000" is success.
    /// </summary>
    public class AstemsManager : IPosInterface
    {
        public const string RESULT_OK = "0000";
        /// <summary>
        /// Sent as telexId in every request header.
        /// </summary>
        private const string TELEX_ID = "MYBELL";
        private const string CATEGORY_ID = "astems";
        private const string CATEGORY_NAME = "POS";
        /// <summary>
        /// Per-request timeout in milliseconds, applied by TimeoutWebClient.
        /// </summary>
        private const int TIMEOUT = 10000;

        /// <summary>
        /// The shop number (MsNo) used for sales and day closings; the telex methods take their
        /// shop id as a parameter instead.
        /// </summary>
        private readonly string _shopId;

        public AstemsManager(string shopId)
        {
            _shopId = shopId;
        }

        /// <summary>
        /// Returns -1 for no reply, -2 for a refusal or a missing detail, -3 for a null myInfo, and
        /// 0 after copying the shop's name, representative, business number, phone and address. The
        /// server is asked before myInfo is checked, and args is not read.
        /// </summary>
        public int getShopInformation(ref MyInfo myInfo, string shopId, Dictionary<string, object> args)
        {
            ShopInfomationRsponse res = post<ShopInfomationRequest, ShopInfomationRsponse>("ShopInfomation", new ShopInfomationRequest
            {
                telexHd = new ShopInfomationRequest.TelexHd { telexId = TELEX_ID, msgCd = "ShopInfomation" },
                header = new ShopInfomationRequest.Header { msNo = shopId }
            });
            if (res == null || res.header == null)
            {
                return -1;
            }
            if (res.header.MsgCd != RESULT_OK || res.detail == null)
            {
                return -2;
            }
            if (myInfo == null)
            {
                return -3;
            }
            myInfo.COMP_NAME = res.detail.msNm;
            myInfo.REPRESENTATIVE = res.detail.masterNm;
            myInfo.COMP_REG_NUM = res.detail.bizNo;
            myInfo.PHONE1 = res.detail.telNo;
            myInfo.ADDRESS1 = res.detail.billAddr;
            return 0;
        }

        /// <summary>
        /// The V2 category the POS goods are kept in; made when missing and create is set.
        /// </summary>
        public V2GoodsCategory getGoodsCategoryV2(DaoBaseCRM dao, string SHOP_ID = "", bool create = true)
        {
            V2GoodsCategory category = dao.V2GetGoodsCategory(SHOP_ID, CATEGORY_ID);
            // With create false, or when the insert returns a negative result, null comes back.
            if (category == null && create && dao.V2InsertGoodsCategory(CATEGORY_ID, SHOP_ID, CATEGORY_NAME) >= 0)
            {
                category = dao.V2GetGoodsCategory(SHOP_ID, CATEGORY_ID);
            }
            return category;
        }

        /// <summary>
        /// The POS's goods as the goods screens lay them out (FormManagerGoods3): one category named
        /// CATEGORY_NAME (code 001001000) and its goods 001001001, 001001002, ... in the POS's order.
        /// </summary>
        public List<Goods> getAllGoodsV1(string shopId, Dictionary<string, object> args)
        {
            // No reply or a refusal gives null. A successful reply with no goods still yields the
            // category row alone.
            List<GoodsInformationResponse.Detail> details = getGoodsInformation(shopId);
            if (details == null) return null;
            List<Goods> goods = new List<Goods> { newGoodsV1(0, CATEGORY_NAME, 0, null) };
            // i starts at 0, so the first POS goods gets small 1 and code 001001001. A price that
            // does not parse becomes 0.
            goods.AddRange(details.Select((d, i) => newGoodsV1(i + 1, d.goodsNm, toLong(d.salePrice), d.goodsCd)));
            return goods;
        }

        /// <summary>
        /// small 0 is the category row, with code 001001000 and ORDER_IDX 0. Goods n gets ORDER_IDX
        /// n-1, so the category and the first goods both have 0.
        /// </summary>
        private static Goods newGoodsV1(int small, string name, long price, string relationCode)
        {
            return new Goods
            {
                GOODS_GUBUN_CODE_L = "001", GOODS_GUBUN_CODE_M = "001", GOODS_GUBUN_CODE_S = small.ToString("000"),
                GOODS_CODE = "001001" + small.ToString("000"), ORDER_IDX = Math.Max(0, small - 1),
                GOODS_NAME = name, GOODS_AMOUNT = price, RELATION_CODE = relationCode
            };
        }

        public List<V2Goods> getAllGoodsV2(string shopId, Dictionary<string, object> args)
        {
            List<GoodsInformationResponse.Detail> details = getGoodsInformation(shopId);
            // Unlike V1, no category row is added. Every goods goes into CATEGORY_ID, and the POS
            // useType is copied into USE_YN as it comes.
            return details == null ? null : details.Select(d => new V2Goods
            {
                CATEGORY_ID = CATEGORY_ID,
                GOODS_NAME = d.goodsNm,
                GOODS_PRICE = (int)toLong(d.salePrice),
                RELATION_CODE = d.goodsCd,
                USE_YN = d.useType
            }).ToList();
        }

        public Goods registerGoodsV1(string shopId, string name, long price, Dictionary<string, object> args)
        {
            // A null code means the POS refused, and no goods is returned.
            string code = registerGoods(shopId, name, price);
            return code == null ? null : new Goods { GOODS_NAME = name, GOODS_AMOUNT = price, RELATION_CODE = code };
        }

        public V2Goods registerGoodsV2(string shopId, string name, long price, Dictionary<string, object> args)
        {
            string code = registerGoods(shopId, name, price);
            // The POS code serves as both GOODS_ID and RELATION_CODE. SHOP_ID is left empty and
            // the goods is marked in use.
            return code == null ? null : new V2Goods { GOODS_ID = code, CATEGORY_ID = CATEGORY_ID, SHOP_ID = string.Empty, GOODS_NAME = name, GOODS_PRICE = (int)price, RELATION_CODE = code, USE_YN = "Y" };
        }

        /// <summary>
        /// Sends one sale (status 1) or its cancellation (status 0, what the callers pass after a
        /// cancel). 0 when the server took it; -1 not sent.
        /// </summary>
        public int sendSalesInformation(DateTime salesDate, Order order, int status)
        {
            bool cancel = status == 0;
            // A cancel negates each amount and quantity. Example: a cancel with AMOUNT 10000 and
            // PAYMENT 9000 sends TradeTotAmt -10000, SaleAmt -9000 and DcAmt -1000.
            int sign = cancel ? -1 : 1;
            // PAYMENT_METHOD "S" goes to cash, "C" to card and any other value to EtcDeposit. A
            // cancel is type "R" and points back at its own order number. In the details, Uprice
            // stays unsigned while Qty and SaleTot carry the sign, and the goods code is
            // RELATION_CODE when set, else GOODS_CODE.
            SalesInformation sales = new SalesInformation
            {
                SaleDate = salesDate.ToString("yyyyMMdd"),
                MsNo = _shopId,
                PosNo = "01",
                BillNo = order.ORDER_NO,
                SysDate = DateTime.Now.ToString("yyyyMMdd"),
                SysHhMi = DateTime.Now.ToString("HHmm"),
                TradeTotAmt = (sign * order.AMOUNT).ToString(),
                SaleAmt = (sign * order.PAYMENT).ToString(),
                CashDeposit = (order.PAYMENT_METHOD == "S" ? sign * order.PAYMENT : 0).ToString(),
                CardDeposit = (order.PAYMENT_METHOD == "C" ? sign * order.PAYMENT : 0).ToString(),
                EtcDeposit = (order.PAYMENT_METHOD != "S" && order.PAYMENT_METHOD != "C" ? sign * order.PAYMENT : 0).ToString(),
                DcAmt = (sign * (order.AMOUNT - order.PAYMENT)).ToString(),
                SaleType = cancel ? "R" : "S",
                OrgBillNo = cancel ? order.ORDER_NO : string.Empty,
                Details = order.mLstOrderDetail == null ? new List<SalesInformation.Detail>() : order.mLstOrderDetail.Select(d => new SalesInformation.Detail
                {
                    GoodsCode = string.IsNullOrEmpty(d.RELATION_CODE) ? d.GOODS_CODE : d.RELATION_CODE,
                    Uprice = d.AMOUNT.ToString(),
                    Qty = (sign * d.QTY).ToString(),
                    SaleTot = (sign * d.QTY * d.AMOUNT).ToString()
                }).ToList(),
                Slips = new List<SalesInformation.Slip>()
            };
            // Any non-null body counts as taken; its content is not read.
            string answer = postText("/pos/sales", "application/json; charset=utf-8", JsonConvert.SerializeObject(sales));
            return answer == null ? -1 : 0;
        }

        /// <summary>
        /// Sends a day's closing (sales and cancels) as a sale of the day; 0 when taken, -1 not sent.
        /// </summary>
        public int sendToMybellDayAdjustment(SalesClosePos salesClosePos, DateTime dtOpen, DateTime dtClose)
        {
            // The sale date is the business day's opening date and the system date is the close
            // time, so a close after midnight keeps the day it belongs to. BillNo is "D" followed
            // by the close time to the minute. Prepaid and fintech amounts are summed into
            // EtcDeposit.
            SalesInformation sales = new SalesInformation
            {
                SaleDate = dtOpen.ToString("yyyyMMdd"),
                MsNo = _shopId,
                PosNo = "01",
                BillNo = "D" + dtClose.ToString("yyyyMMddHHmm"),
                SysDate = dtClose.ToString("yyyyMMdd"),
                SysHhMi = dtClose.ToString("HHmm"),
                TradeTotAmt = salesClosePos.TOTAL_AMOUNT.ToString(),
                SaleAmt = salesClosePos.SALES_TOTAL_AMOUNT.ToString(),
                CashDeposit = salesClosePos.SALES_CASH_AMOUNT.ToString(),
                CardDeposit = salesClosePos.SALES_CARD_AMOUNT.ToString(),
                EtcDeposit = (salesClosePos.SALES_PREPAID_AMOUNT + salesClosePos.SALES_FINTECH_AMOUNT).ToString(),
                SaleType = "D",
                Details = new List<SalesInformation.Detail>(),
                Slips = new List<SalesInformation.Slip>()
            };
            return postText("/pos/sales", "application/json; charset=utf-8", JsonConvert.SerializeObject(sales)) == null ? -1 : 0;
        }

        public List<Goods> inquiryPrinterPerGoodsV1(string shopId, ref string refMsgCd, ref string refMessage)
        {
            // refMsgCd and refMessage are set on every path, with "-1" when no reply came. The POS
            // printer number goes into PIDS.
            List<InquiryPrinterPerGoodsResponse.Detail> details = inquiryPrinterPerGoods(shopId, ref refMsgCd, ref refMessage);
            return details == null ? null : details.Select(d => new Goods { GOODS_NAME = d.goodsNm, RELATION_CODE = d.goodsCd, PIDS = d.printNo }).ToList();
        }

        public List<V2Goods> inquiryPrinterPerGoodsV2(string shopId, ref string refMsgCd, ref string refMessage)
        {
            List<InquiryPrinterPerGoodsResponse.Detail> details = inquiryPrinterPerGoods(shopId, ref refMsgCd, ref refMessage);
            return details == null ? null : details.Select(d => new V2Goods { GOODS_NAME = d.goodsNm, RELATION_CODE = d.goodsCd, GOODS_PIDS = d.printNo }).ToList();
        }

        private List<GoodsInformationResponse.Detail> getGoodsInformation(string shopId)
        {
            GoodsInformationResponse res = post<GoodsInformationRequest, GoodsInformationResponse>("GoodsInformation", new GoodsInformationRequest
            {
                telexHd = new GoodsInformationRequest.TelexHd { telexId = TELEX_ID, msgCd = "GoodsInformation" },
                header = new GoodsInformationRequest.Header { msNo = shopId }
            });
            // Both a refusal and a missing reply give null, while success with no details gives an
            // empty list, so callers can tell them apart.
            if (res == null || res.header == null || res.header.MsgCd != RESULT_OK)
            {
                return null;
            }
            return res.details ?? new List<GoodsInformationResponse.Detail>();
        }

        /// <summary>The POS goods code of a newly registered goods; null when refused.</summary>
        private string registerGoods(string shopId, string name, long price)
        {
            // The name and price go in both the header and the detail.
            GoodsRegisterResponse res = post<GoodsRegisterRequest, GoodsRegisterResponse>("GoodsRegister", new GoodsRegisterRequest
            {
                telexHd = new GoodsRegisterRequest.TelexHd { telexId = TELEX_ID, msgCd = "GoodsRegister" },
                header = new GoodsRegisterRequest.Header { msNo = shopId, goodsNm = name, salePrice = price.ToString() },
                detail = new GoodsRegisterRequest.Detail { goodsNm = name, salePrice = price.ToString() }
            });
            // A success that carries no goods code is treated as a refusal.
            if (res == null || res.header == null || res.header.MsgCd != RESULT_OK || res.detail == null || string.IsNullOrEmpty(res.detail.goodsCd))
            {
                return null;
            }
            return res.detail.goodsCd;
        }

        private List<InquiryPrinterPerGoodsResponse.Detail> inquiryPrinterPerGoods(string shopId, ref string refMsgCd, ref string refMessage)
        {
            InquiryPrinterPerGoodsResponse res = post<InquiryPrinterPerGoodsRequest, InquiryPrinterPerGoodsResponse>("InquiryPrinterPerGoods", new InquiryPrinterPerGoodsRequest
            {
                telexHd = new InquiryPrinterPerGoodsRequest.TelexHd { telexId = TELEX_ID, msgCd = "InquiryPrinterPerGoods" },
                header = new InquiryPrinterPerGoodsRequest.Header { msNo = shopId }
            });
            if (res == null || res.header == null)
            {
                refMsgCd = "-1";
                refMessage = "no answer";
                return null;
            }
            refMsgCd = res.header.MsgCd;
            refMessage = res.header.Message;
            // The header's code and message are passed back even on a refusal; only success
            // returns a list.
            return res.header.MsgCd == RESULT_OK ? (res.details ?? new List<InquiryPrinterPerGoodsResponse.Detail>()) : null;
        }

        /// <summary>
        /// A new XmlSerializer is built for each request and reply type on every call.
        /// Serialization, network and parse errors all end in a log line and null.
        /// </summary>
        private static TRes post<TReq, TRes>(string telex, TReq request) where TRes : class
        {
            try
            {
                StringBuilder xml = new StringBuilder();
                using (StringWriter writer = new StringWriter(xml))
                {
                    new XmlSerializer(typeof(TReq)).Serialize(writer, request);
                }
                string answer = postText("/pos/astems/" + telex, "application/xml; charset=utf-8", xml.ToString());
                if (answer == null)
                {
                    return null;
                }
                using (StringReader reader = new StringReader(answer))
                {
                    return new XmlSerializer(typeof(TRes)).Deserialize(reader) as TRes;
                }
            }
            catch (Exception ex)
            {
                Log.Error("AstemsManager " + telex, ex);
            }
            return null;
        }

        /// <summary>The body of the server's answer; null when the call failed.</summary>
        private static string postText(string path, string contentType, string body)
        {
            try
            {
                using (TimeoutWebClient web = new TimeoutWebClient())
                {
                    web.Encoding = Encoding.UTF8;
                    web.Headers[HttpRequestHeader.ContentType] = contentType;
                    // UploadString with no method given sends a POST. Because the path starts with
                    // "/", it replaces any path already on the acct URL instead of being appended
                    // to it.
                    return web.UploadString(new Uri(new Uri(ProvisionManager.Provision.acct), path), body);
                }
            }
            catch (Exception ex)
            {
                Log.Error("AstemsManager " + path, ex);
            }
            return null;
        }

        private static long toLong(string text)
        {
            long value;
            // Null, empty or non-numeric text reads as 0.
            return long.TryParse(text, out value) ? value : 0;
        }

        /// <summary>
        /// WebClient has no timeout setting of its own, so overriding GetWebRequest sets TIMEOUT on
        /// each request it creates.
        /// </summary>
        private class TimeoutWebClient : WebClient
        {
            protected override WebRequest GetWebRequest(Uri address)
            {
                WebRequest request = base.GetWebRequest(address);
                request.Timeout = TIMEOUT;
                return request;
            }
        }
    }
}
