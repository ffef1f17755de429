/*
 * Declares the operations a POS link must provide: reading shop information, reading and
 * registering goods, and sending sales and day-close figures. Three of the four goods operations
 * come in V1 and V2 pairs that return Goods or V2Goods. Several calls take a shop id plus a
 * dictionary of extra arguments.
 */
using System.Collections.Generic;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.POS
{
    public interface IPosInterface
    {
        /// <summary>
        /// The ref parameter lets the implementation replace the caller's MyInfo instance itself,
        /// not just its fields.
        /// </summary>
        int getShopInformation(ref MyInfo myInfo, string shopId, Dictionary<string, object> args);
        V2GoodsCategory getGoodsCategoryV2(DaoBaseCRM dao, string SHOP_ID = "", bool create = true);
        List<Goods> getAllGoodsV1(string shopId, Dictionary<string, object> args);
        List<V2Goods> getAllGoodsV2(string shopId, Dictionary<string, object> args);
        Goods registerGoodsV1(string shopId, string name, long price, Dictionary<string, object> args);
        V2Goods registerGoodsV2(string shopId, string name, long price, Dictionary<string, object> args);
        int sendSalesInformation(System.DateTime salesDate, Order order, int status);
        int sendToMybellDayAdjustment(SalesClosePos salesClosePos, System.DateTime dtOpen, System.DateTime dtClose);
        /// <summary>
        /// 포스 서버에서 개별 상품 테이블을 조회한다.
        /// </summary>
        /// <param name="shopId"> 요청하는 샵 아이디이다. </param>
        /// <returns> 처리완료 후 상품 개별 테이블을 반환한다. </returns>
        List<Goods> inquiryPrinterPerGoodsV1(string shopId, ref string refMsgCd, ref string refMessage);
        /// <summary>
        /// V2 counterpart of the method above; the message code and text come back through the ref
        /// strings.
        /// </summary>
        List<V2Goods> inquiryPrinterPerGoodsV2(string shopId, ref string refMsgCd, ref string refMessage);
    }
}
