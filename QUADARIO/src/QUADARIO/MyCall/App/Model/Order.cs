/*
 * Holds one order's customer, address, payment and status fields plus its menu items, which live
 * in one of two shapes chosen by Program.UseV2: V2OrderGoods entries in OrderGoodsList, or legacy
 * Goods entries in mLstOrderGoods that MakeOrderDetail groups into OrderDetail lines in
 * mLstOrderDetail (MakeGoodsListFromOrderDetail expands them back). Recalc writes AMOUNT and
 * PAYMENT from whichever list is active, and Calc_PAYMENT_NONE_TAX sums the lines whose goods a
 * DAO lookup marks as not taxed. The read-only properties derive discount, point use, paid and
 * remaining amounts from AMOUNT, DISCOUNT, DISCOUNT_TYPE, PAID and MPAIDPOINT, so item changes
 * reach them only after Recalc updates AMOUNT. The copy constructor and Clone duplicate only the
 * active mode's lists item by item, and the address methods build text from the CUSTOMER_ADDRESS
 * or ROAD_NAME_ADDRESS fields picked by ADDRESS_GUBUN.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// Only one item representation is kept in step at a time: with Program.UseV2 set,
    /// OrderGoodsList is the source of totals and copies, otherwise mLstOrderGoods and
    /// mLstOrderDetail are, and the other representation is ignored by Recalc, Clone and the copy
    /// constructor.
    /// </summary>
    public class Order : ICloneable
    {
        #region 속성
        /// <summary>
        /// 주문번호
        /// </summary>
        public string ORDER_NO { get; set; }
        /// <summary>
        /// 고객전화번호
        /// </summary>
        public string CUSTOMER_TEL_NUM { get; set; }
        /// <summary>
        /// 구우편번호
        /// </summary>
        public string ZIPCODE { get; set; }
        /// <summary>
        /// 구주소
        /// </summary>
        public string CUSTOMER_ADDRESS_1 { get; set; }
        /// <summary>
        /// 상세주소1
        /// </summary>
        public string CUSTOMER_ADDRESS_2 { get; set; }
        /// <summary>
        /// 신우편번호
        /// </summary>
        public string NEW_ZIPCODE { get; set; }
        /// <summary>
        /// 도로명주소
        /// </summary>
        public string ROAD_NAME_ADDRESS_1 { get; set; }
        /// <summary>
        /// 상세주소2
        /// </summary>
        public string ROAD_NAME_ADDRESS_2 { get; set; }
        /// <summary>
        /// 주소구분 - D : 지번, R : 도로명
        /// </summary>
        public string ADDRESS_GUBUN { get; set; }
        /// <summary>
        /// 대표 표시용 주소(매장, 인스타 등..)
        /// </summary>
        public string DISPLAY_ADDR { get; set; }
        /// <summary>
        /// 결제구분(현금 C|카드 D)
        /// </summary>
        public string PAYMENT_METHOD { get; set; }
        /// <summary>
        /// 결제구분세부(1차+2차)
        /// </summary>
        public string PAYMENT_SUB_METHOD { get; set; }
        /// <summary>
        /// 결제완료여부(P미결제|Y결제|M결제중|E결제오류)
        /// </summary>
        public int PAYMENT_FINISH_FLAG { get; set; }
        /// <summary>
        /// 주문구분(매장 S|포장 T|배달 D)
        /// </summary>
        public string ORDER_TYPE { get; set; }
        /// <summary>
        /// 메뉴합계(할인 포함)
        /// </summary>
        public int AMOUNT { get; set; }
        /// <summary>
        /// 매출
        /// </summary>
        public int PAYMENT { get; set; }
        /// <summary>
        /// 할인액
        /// </summary>
        public int DISCOUNT { get; set; }
        /// <summary>
        /// 할인유형(%|W)
        /// </summary>
        public string DISCOUNT_TYPE { get; set; }
        /// <summary>
        /// 1차결제
        /// </summary>
        public int PAID { get; set; }
        /// <summary>
        /// 2차결제
        /// </summary>
        public int UNPAID { get; set; }

        /// <summary>
        /// 주문시간
        /// </summary>
        public System.DateTime ORDER_DATE { get; set; }
        /// <summary>
        /// 배달시작시간
        /// </summary>
        public DateTime DELIVERY_START { get; set; }
        /// <summary>
        /// 배달종료시간
        /// </summary>
        public DateTime DELIVERY_END { get; set; }
        //문자열 제어용
        public string SORDER_DATE { get; set; }
        /// <summary>
        /// Of the string date fields, only SORDER_DATE is read back in this class (as the fallback
        /// in GetOrderDate); these two are only carried along by the copy constructor and Clone.
        /// </summary>
        public string SDELIVERY_START { get; set; }
        public string SDELIVERY_END { get; set; }

        public string DELIVERY_MAN { get; set; }
        public string ORDER_MEMO { get; set; }
        public string ORDER_STATUS { get; set; }
        public int PREPAIDCMPID { get; set; }
        public string PREPAIDCMPCODE { get; set; }
        public int MPAIDCASH { get; set; }
        public int MPAIDCARD { get; set; }
        /// <summary>
        /// Read back through UsePoint, so it feeds DiscountTotalAmount, PaidTotalAmount and
        /// RemainAmount.
        /// </summary>
        public int MPAIDPOINT { get; set; }
        public string RECOVERY_STATUS { get; set; }
        public string RECOVERY_MAN { get; set; }
        public string DELIV_SMS { get; set; }

        // Localize - 고객명
        /// <summary>
        /// 고객명
        /// </summary>
        public string CUSTOMER_NAME { get; set; }
        /// <summary>
        /// 테이블명
        /// </summary>
        public string TABLE_NAME { get; set; }
        /// <summary>
        /// 층명
        /// </summary>
        public string FLOOR_NAME { get; set; }
        /// <summary>
        /// 수거기사
        /// </summary>
        public string RECOVERY_MAN_NAME { get; set; }
        // 20210331 - Key-In에 사용할 필드 추가
        public string ADDRESS { get; set; }

        // 20230704 - 리스트 변경. - Old
        public List<Goods> mLstOrderGoods { get; set; }
        /// <summary>
        /// Rebuilt from mLstOrderGoods by MakeOrderDetail; in legacy mode Recalc and
        /// Calc_PAYMENT_NONE_TAX read their totals from this list, not from mLstOrderGoods, so it
        /// must be rebuilt after the goods list changes.
        /// </summary>
        public List<OrderDetail> mLstOrderDetail { get; set; }

        // 20230704 - 리스트 변경. - New
        public List<V2OrderGoods> OrderGoodsList { get; set; }   // V2 주문 메뉴 리스트.


        /// <summary>
        /// Written only by Calc_PAYMENT_NONE_TAX, which resets it to 0 before summing.
        /// </summary>
        public long PAYMENT_NONE_TAX { get; set; }   // 20230106 : 과세제외 전표 금액 합계
        public string ORDER_FROM { get; set; }   // 주문유입채널(101:캐시노트, 102:네이버플러스)

        public string ORDER_TEL_NUM { get; set; }	// 20230316 : 주문 고객 전화번호
        public string LAND_LOT_BASED_ADDRESS { get; set; }	// 20230316 : 주문 고객 지번주소
        public string ROAD_NAME_ADDRESS { get; set; }   // 20230316 : 주문 고객 도로명주소

        public double? LATITUDE { get; set; }	// 20230316 : 주문 주소 위도
        public double? LONGITUDE { get; set; }	// 20230316 : 주문 주소 경도

        public string ORDER_NO_SUB { get; set; }	// 20230304 : 분할주문 부모 주문일 때 서브(분할) 주문번호
        public string ORDER_NO_SUB2 { get; set; }	// 20230304 : 분할주문 부모 주문 결제 시 서브(분할) 주문번호2(현금)
        public string ORDER_TYPE_SUB { get; set; }	// 20230304 : 분할주문 서브(분할) 주문의 주문구분 (셀프 S|배민포장 T|배민배달 D)
        public string ORDER_PACKAGE_FLAG { get; set; }	// 20230304 : 분할주문. 서브(분할) 주문의 주문방식 (P기존포장|C셀프포장) - 처음 결제요청 시 빈값 들어오는 경우 있을 수 있으니 연동서가 보내지 않는 경우 P(기존포장).

        public string ORDERED_STORE { get; set; }	// 20230325 : 주문 매장코드
        public string ORDERED_STORE_NAME { get; set; }   // 20230325 : 주문 매장명

        public int PAYMENT_SPLIT_NO { get; set; }   // 복합결제 실패 시 PAID(결제금액)가 0원이라서 INDEX가 0인 경우가 있어 -1로 수정
        public int MPAIDFINTECH { get; set; }   // 20231103 : 삼성페이, 간편결제 금액

        public string FINTECH_TYPE { get; set; }	// 20231103 : 간편결제 구분(LPAY|APAY|PPAY & 01: 카카오페이|14: 네이버페이|29: MOMO|30: 페이코|33: 페이북|51: 신세계유니버스|55: 우아한형제들)
        public string FINTECH_TYPE_SUB { get; set; }	// 20231103 : 1. 비씨카드 간편결제_AutoId: 카카오페이|네이버페이|페이코|(카드코드=B, 금액=1원) 2. 삼성페이(삼성페이=F), 애플페이(애플페이=M), 은련페이(은련페이=C)는 포지티브코드 적용

        public string LINKED_ORDER_INFO { get; set; }   // 연결주문 정보
        /// <summary>
        /// Neither constructor sets this object; the copy constructor leaves it null, while Clone's
        /// memberwise copy leaves the clone pointing at the same instance as the source.
        /// </summary>
        public LinkedOrderInfo linkedOrderInfo { get; set; }	// 연결주문 정보 JSON

        #endregion
        #region 생성자, 소멸자

        /// <summary>
        /// 생성자
        /// </summary>
        public Order()
        {
            // Item lists start as null rather than empty, and the methods below treat null as
            // having no items.
            mLstOrderGoods = null;
            mLstOrderDetail = null;
            OrderGoodsList = null;
            // With "W" the stored DISCOUNT is taken as a flat amount by calcDiscount, so a new
            // order has no percentage discount until DISCOUNT_TYPE is changed to "%".
            DISCOUNT_TYPE = "W";
            // -1 keeps an unset split number apart from a real index of 0.
            PAYMENT_SPLIT_NO = -1;
        }

        /// <summary>
        /// Scalar fields are copied one by one; the item lists are rebuilt below so the new order
        /// does not share item objects with the source.
        /// </summary>
        public Order(Order order)
        {
            this.ORDER_NO = order.ORDER_NO;
            this.CUSTOMER_TEL_NUM = order.CUSTOMER_TEL_NUM;
            this.ZIPCODE = order.ZIPCODE;
            this.CUSTOMER_ADDRESS_1 = order.CUSTOMER_ADDRESS_1;
            this.CUSTOMER_ADDRESS_2 = order.CUSTOMER_ADDRESS_2;
            this.NEW_ZIPCODE = order.NEW_ZIPCODE;
            this.ROAD_NAME_ADDRESS_1 = order.ROAD_NAME_ADDRESS_1;
            this.ROAD_NAME_ADDRESS_2 = order.ROAD_NAME_ADDRESS_2;
            this.ADDRESS_GUBUN = order.ADDRESS_GUBUN;
            this.DISPLAY_ADDR = order.DISPLAY_ADDR;
            this.PAYMENT_METHOD = order.PAYMENT_METHOD;
            this.PAYMENT_SUB_METHOD = order.PAYMENT_SUB_METHOD;
            this.PAYMENT_FINISH_FLAG = order.PAYMENT_FINISH_FLAG;
            this.ORDER_TYPE = order.ORDER_TYPE;
            this.AMOUNT = order.AMOUNT;
            this.PAYMENT = order.PAYMENT;
            this.DISCOUNT = order.DISCOUNT;
            this.DISCOUNT_TYPE = order.DISCOUNT_TYPE;
            this.PAID = order.PAID;
            this.UNPAID = order.UNPAID;
            this.ORDER_DATE = order.ORDER_DATE;
            this.DELIVERY_START = order.DELIVERY_START;
            this.DELIVERY_END = order.DELIVERY_END;
            this.SORDER_DATE = order.SORDER_DATE;
            this.SDELIVERY_START = order.SDELIVERY_START;
            this.SDELIVERY_END = order.SDELIVERY_END;
            this.DELIVERY_MAN = order.DELIVERY_MAN;
            this.ORDER_MEMO = order.ORDER_MEMO;
            this.ORDER_STATUS = order.ORDER_STATUS;
            this.PREPAIDCMPID = order.PREPAIDCMPID;
            this.PREPAIDCMPCODE = order.PREPAIDCMPCODE;
            this.MPAIDCASH = order.MPAIDCASH;
            this.MPAIDCARD = order.MPAIDCARD;
            this.MPAIDPOINT = order.MPAIDPOINT;
            this.RECOVERY_STATUS = order.RECOVERY_STATUS;
            this.RECOVERY_MAN = order.RECOVERY_MAN;
            this.DELIV_SMS = order.DELIV_SMS;

            this.CUSTOMER_NAME = order.CUSTOMER_NAME;
            this.TABLE_NAME = order.TABLE_NAME;
            this.FLOOR_NAME = order.FLOOR_NAME;
            this.RECOVERY_MAN_NAME = order.RECOVERY_MAN_NAME;
            this.ADDRESS = order.ADDRESS;

            // Only the active mode's lists are copied; the lists of the other mode stay null in
            // the new order even if the source has them.
            if (Program.UseV2)
            {
                this.OrderGoodsList = null;
                if(order.OrderGoodsList != null)
                {
                    this.OrderGoodsList = new List<V2OrderGoods>();
                    foreach (V2OrderGoods orderGoods in order.OrderGoodsList)
                    {
                        // Null entries are dropped, so the copied list can be shorter than the
                        // source list.
                        if (orderGoods == null) continue;
                        this.OrderGoodsList.Add((V2OrderGoods)orderGoods.Clone());
                    }
                }
            }
            else
            {
                this.mLstOrderGoods = null;
                if (order.mLstOrderGoods != null)
                {
                    this.mLstOrderGoods = new List<Goods>();
                    foreach (Goods m in order.mLstOrderGoods)
                    {
                        if (m == null) continue;
                        this.mLstOrderGoods.Add((Goods)m.Clone());
                    }
                }

                // 20230704 - OrderDetail replace OrderGoods until order insert
                this.mLstOrderDetail = null;
                if (order.mLstOrderDetail != null)
                {
                    this.mLstOrderDetail = new List<OrderDetail>();
                    foreach (OrderDetail m in order.mLstOrderDetail)
                    {
                        if (m == null) continue;
                        this.mLstOrderDetail.Add((OrderDetail)m.Clone());
                    }
                }
            }

            this.PAYMENT_NONE_TAX = order.PAYMENT_NONE_TAX;
            this.ORDER_FROM = order.ORDER_FROM;

            this.ORDER_TEL_NUM = order.ORDER_TEL_NUM;
            this.LAND_LOT_BASED_ADDRESS = order.LAND_LOT_BASED_ADDRESS;
            this.ROAD_NAME_ADDRESS = order.ROAD_NAME_ADDRESS;
            this.LATITUDE = order.LATITUDE;
            this.LONGITUDE = order.LONGITUDE;

            this.ORDER_NO_SUB = order.ORDER_NO_SUB;
            this.ORDER_NO_SUB2 = order.ORDER_NO_SUB2;
            this.ORDER_TYPE_SUB = order.ORDER_TYPE_SUB;
            this.ORDER_PACKAGE_FLAG = order.ORDER_PACKAGE_FLAG;

            this.ORDERED_STORE = order.ORDERED_STORE;
            this.ORDERED_STORE_NAME = order.ORDERED_STORE_NAME;

            this.PAYMENT_SPLIT_NO = order.PAYMENT_SPLIT_NO;
            this.MPAIDFINTECH = order.MPAIDFINTECH;

            this.FINTECH_TYPE = order.FINTECH_TYPE;
            this.FINTECH_TYPE_SUB = order.FINTECH_TYPE_SUB;
            this.LINKED_ORDER_INFO = order.LINKED_ORDER_INFO;
        }

        /// <summary>
        /// 소멸자
        /// </summary>
        ~Order()
        {
            // The finalizer only drops this instance's references to the item lists. It releases
            // no unmanaged resources.
            this.mLstOrderGoods = null;
            this.mLstOrderDetail = null;
            this.OrderGoodsList = null;
        }

        /// <summary>
        /// 복사
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies every field, including the list references; the lists of the
            // active mode are replaced below with new lists of cloned items, while the other
            // mode's lists and linkedOrderInfo remain shared with the source.
            Order rtnValue = (Order)this.MemberwiseClone();

            if (Program.UseV2)
            {
                if (this.OrderGoodsList != null)
                {
                    rtnValue.OrderGoodsList = new List<V2OrderGoods>();
                    foreach (V2OrderGoods order in this.OrderGoodsList)
                    {
                        if (order == null) continue;
                        rtnValue.OrderGoodsList.Add((V2OrderGoods)order.Clone());
                    }
                }
            }
            else
            {
                if (this.mLstOrderGoods != null)
                {
                    rtnValue.mLstOrderGoods = new List<Goods>();
                    foreach (Goods m in this.mLstOrderGoods)
                    {
                        if (m == null)
                            continue;
                        rtnValue.mLstOrderGoods.Add((Goods)m.Clone());
                    }
                }

                // 20230704 - OrderDetail replace OrderGoods until order insert
                if (this.mLstOrderDetail != null)
                {
                    rtnValue.mLstOrderDetail = new List<OrderDetail>();
                    foreach (OrderDetail m in this.mLstOrderDetail)
                    {
                        if (m == null) continue;
                        rtnValue.mLstOrderDetail.Add((OrderDetail)m.Clone());
                    }
                }
            }

            return rtnValue;
        }

        /// <summary>
        /// 리소스 해제
        /// </summary>
        public void Dispose()
        {
            // Clear empties the list object itself, so any other order still holding the same list
            // instance (such as a Clone result sharing an inactive-mode list) sees it emptied too.
            if (this.mLstOrderGoods != null)
            {
                this.mLstOrderGoods.Clear();
                this.mLstOrderGoods = null;
            }

            // 20230704 - OrderDetail replace OrderGoods until order insert
            if (this.mLstOrderDetail != null)
            {
                this.mLstOrderDetail.Clear();
                this.mLstOrderDetail = null;
            }

            // 20230704 - 리스트 변경.
            if (this.OrderGoodsList != null)
            {
                this.OrderGoodsList.Clear();
                this.OrderGoodsList = null;
            }
        }
        #endregion
        /// <summary>
        /// 저장된 문자열을 기반으로 주문일자를 돌려준다.
        /// </summary>
        public DateTime GetOrderDate()
        {
            // MinValue is the "no date" result when neither ORDER_DATE nor a parsable SORDER_DATE
            // is present.
            DateTime rtnValue = DateTime.MinValue;

            try
            {
                // A set ORDER_DATE wins; SORDER_DATE is parsed only when ORDER_DATE still holds
                // its default MinValue.
                if (ORDER_DATE.Equals(DateTime.MinValue) == false)
                    rtnValue = ORDER_DATE;
                else
                {
                    //order date not exist!
                    if (!string.IsNullOrEmpty(SORDER_DATE))
                        rtnValue = DateTime.Parse(SORDER_DATE);
                }
            }
            catch (Exception)
            {
                // Reached only when DateTime.Parse rejects SORDER_DATE, and at that point
                // ORDER_DATE is MinValue, so an unparsable string also yields MinValue.
                return ORDER_DATE;
            }

            return rtnValue;
        }

        /// <summary>
        /// 기본주소(구주소/도로명)
        /// </summary>
        /// <param name="roadFirst"></param>
        /// <returns></returns>
        public string GetAddressText(bool roadFirst = false)
        {
            return GetAddressTextByType(ADDRESS_GUBUN, roadFirst);
        }

        /// <summary>
        /// The type is upper-cased first, so "d" and "D" behave alike; null, empty or any other
        /// type produces an empty string.
        /// </summary>
        public string GetAddressTextByType(string inType, bool roadFirst = false)
        {
            string address = string.Empty;

            string gubun = string.IsNullOrEmpty(inType) ? string.Empty : inType.ToUpper();
            switch (gubun)
            {
                case "D":
                    {//구주소
                        if (roadFirst)
                        {//도로명 우선
                            // With roadFirst set, a lot-number order still shows its old address
                            // when NEW_ZIPCODE is empty, on the assumption that no road-name
                            // address was stored; a non-empty NEW_ZIPCODE switches to the
                            // ROAD_NAME_ADDRESS fields.
                            if (string.IsNullOrEmpty(NEW_ZIPCODE))
                            {//구주소가 기본
                                address = JusoApi.getDisplayName(CUSTOMER_ADDRESS_1) + " " + CUSTOMER_ADDRESS_2;
                            }
                            else
                            {//도로명 우선
                                address = JusoApi.getDisplayName(ROAD_NAME_ADDRESS_1) + " " + ROAD_NAME_ADDRESS_2;
                            }
                        }
                        else
                        {//구주소 우선
                            address = JusoApi.getDisplayName(CUSTOMER_ADDRESS_1) + " " + CUSTOMER_ADDRESS_2;
                        }
                    }
                    break;
                case "R":
                    {//도로명주소
                        address = JusoApi.getDisplayName(ROAD_NAME_ADDRESS_1) + " " + ROAD_NAME_ADDRESS_2;
                    }
                    break;
                default:
                    address = string.Empty;
                    break;
            }
            // Trim drops the joining space when the detail part is null or empty; for example a
            // base of "A-dong 12" with a null detail gives "A-dong 12 " and then "A-dong 12".
            address = address.Trim();

            return address;
        }

        public string GetFullAddressText(bool roadFirst = false)
        {
            return GetFullAddressTextByType(ADDRESS_GUBUN, roadFirst);
        }
        /// <summary>
        /// Same selection rules as GetAddressTextByType, but the base address is used as stored,
        /// without passing it through JusoApi.getDisplayName.
        /// </summary>
        public string GetFullAddressTextByType(string inType, bool roadFirst = false)
        {
            string address = string.Empty;
            // Null or empty inType becomes an empty string, which falls into the default case and
            // returns an empty address.
            string gubun = string.IsNullOrEmpty(inType) ? string.Empty : inType.ToUpper();
            switch (gubun)
            {
                case "D":
                    if (roadFirst)
                    {//도로명 우선
                        if (string.IsNullOrEmpty(NEW_ZIPCODE))
                        {//구주소가 기본
                            address = CUSTOMER_ADDRESS_1 + " " + CUSTOMER_ADDRESS_2;
                        }
                        else
                        {//도로명 우선
                            address = ROAD_NAME_ADDRESS_1 + " " + ROAD_NAME_ADDRESS_2;
                        }
                    }
                    else
                    {//구주소 우선
                        address = CUSTOMER_ADDRESS_1 + " " + CUSTOMER_ADDRESS_2;
                    }
                    break;
                case "R":
                    address = ROAD_NAME_ADDRESS_1 + " " + ROAD_NAME_ADDRESS_2;
                    break;
                default:
                    address = string.Empty;
                    break;
            }
            // As in GetAddressTextByType, Trim removes the separator space left when the detail
            // field is null or empty.
            address = address.Trim();

            return address;
        }

        /// <summary>
        /// 고객 주문에 대해 주문내역정보를 만들어 주는 함수
        /// 
        /// 예로 
        /// GOODS_CODE, GOODS_NAME, GOODS_AMOUNT, GOODS_AMOUNT
        /// AAA, 후라이드 치킨, 100,  10
        /// AAA, 후라이드 치킨, 100,  20
        /// AAA, 후라이드 치킨, 100,  30
        /// 
        /// 의 같이 동일상품을 여러개 주문할 경우 qty가 적용되지 않고 계속 추가되므로
        /// 기본데이터를 받아 내역을 만들어 qyt를 적용시킬 수 있게 만들어 준다.
        /// </summary>
        public void MakeOrderDetail(int DisCntRate = 0)
        {
            // Legacy mode only; with Program.UseV2 set the method does nothing and mLstOrderDetail
            // is left as it was.
            if (!Program.UseV2)
            {
                // The previous detail list is discarded first, so when there are no goods the
                // order ends with mLstOrderDetail null rather than an empty list.
                if (this.mLstOrderDetail != null)
                {
                    mLstOrderDetail.Clear();
                    mLstOrderDetail = null;
                }

                if (this.mLstOrderGoods == null || this.mLstOrderGoods.Count < 1)
                    return;

                mLstOrderDetail = new List<OrderDetail>();

                //주문상세에서는 SUB_MENU_NOTE도 그룹화 키에 포함시켜야 한다.
                List<IGrouping<string, Goods>> GoodsGroup = mLstOrderGoods.GroupBy(T => T.GOODS_CODE).ToList();

                // Groups come from GroupBy on GOODS_CODE, which keeps the order in which each code
                // first appears; NO numbers the resulting lines from 1 across all groups, for
                // example goods AAA, BBB, AAA give NO 1 = AAA with QTY 2 and NO 2 = BBB with QTY
                // 1.
                int NO = 0;
                // For orders whose ORDER_FROM maps to this OrderFrom value, each code is split
                // again by SUB_MENU_NOTE, so the same code with two different notes yields two
                // lines.
                if(OrderFrom.getFrom(this.ORDER_FROM) == OrderFrom.Value.Cashnote)
                {//캐시노트주문은 SUB_MENU_NOTE별로 나눈다.
                    foreach (IGrouping<string, Goods> goodsGroup in GoodsGroup)
                    {
                        // Inside one code group, items with equal SUB_MENU_NOTE (including items
                        // whose note is null) collapse into one line whose QTY is their count.
                        List<IGrouping<string, Goods>> GoodsGroupBy = goodsGroup.ToList().GroupBy(T => T.SUB_MENU_NOTE).ToList();
                        foreach (IGrouping<string, Goods> goodsGroupBy in GoodsGroupBy)
                        {
                            ++NO;

                            OrderDetail OD = new OrderDetail();
                            // The first item of the group supplies name, unit price, discount
                            // flag, note and relation code for the whole line; later items only
                            // add to QTY.
                            Goods g = goodsGroupBy.ElementAt(0);

                            OD.NO = NO;
                            OD.ORDER_NO = this.ORDER_NO;
                            OD.GOODS_CODE = goodsGroup.Key;
                            OD.QTY = goodsGroupBy.Count();
                            OD.GOODS_NAME = g.GOODS_NAME;
                            OD.AMOUNT = g.GOODS_AMOUNT;
                            // The same rate is stamped on every line, but OrderDetail.Calc only
                            // applies it to lines whose APPLYDISCOUNT is true.
                            OD.DISCOUNTRATE = DisCntRate;
                            OD.APPLYDISCOUNT = g.GOODS_DISCOUNT;
                            OD.SUB_MENU_NOTE = g.SUB_MENU_NOTE;
                            OD.RELATION_CODE = g.RELATION_CODE;
                            // Calc must run after AMOUNT, QTY, APPLYDISCOUNT and DISCOUNTRATE are
                            // set, because Recalc later reads the PRICE and DISCOUNTEDPRICE it
                            // fills in.
                            OD.Calc();

                            mLstOrderDetail.Add(OD);
                        }
                    }
                }
                else
                {
                    // In this branch SUB_MENU_NOTE is not part of the key, so items with the same
                    // code but different notes become one line that keeps only the first item's
                    // note.
                    foreach (IGrouping<string, Goods> goodsGroup in GoodsGroup)
                    {
                        ++NO;

                        OrderDetail OD = new OrderDetail();
                        Goods g = goodsGroup.ElementAt(0);

                        OD.NO = NO;
                        OD.ORDER_NO = this.ORDER_NO;
                        OD.GOODS_CODE = goodsGroup.Key;
                        OD.QTY = goodsGroup.Count();
                        OD.GOODS_NAME = g.GOODS_NAME;
                        OD.AMOUNT = g.GOODS_AMOUNT;
                        OD.DISCOUNTRATE = DisCntRate;
                        OD.APPLYDISCOUNT = g.GOODS_DISCOUNT;
                        OD.SUB_MENU_NOTE = g.SUB_MENU_NOTE;
                        OD.RELATION_CODE = g.RELATION_CODE;
                        OD.Calc();

                        mLstOrderDetail.Add(OD);
                    }
                }
            }
        }

        // 20230704 - 추가
        public void MakeGoodsListFromOrderDetail(List<OrderDetail> lstDetail)
        {
            // Null or empty input returns early and leaves the existing mLstOrderGoods untouched
            // rather than clearing it.
            if (lstDetail == null || lstDetail.Count < 1)
                return;

            if (this.mLstOrderGoods != null)
            {
                mLstOrderGoods.Clear();
                mLstOrderGoods = null;
            }

            mLstOrderGoods = new List<Goods>();
            
            foreach (OrderDetail detail in lstDetail)
            {
                // A line with QTY 0 or less adds no goods at all.
                for (int x = 0; x < detail.QTY; x++)
                {
                    Goods goods = new Goods();
                    goods.GOODS_CODE = detail.GOODS_CODE;
                    // GOODS_CODE is split into three 3-character segments, for example "ABCDEFGHI"
                    // gives "ABC", "DEF" and "GHI"; a code shorter than 9 characters makes
                    // Substring throw ArgumentOutOfRangeException partway through, leaving
                    // mLstOrderGoods partly filled.
                    goods.GOODS_GUBUN_CODE_L = detail.GOODS_CODE.Substring(0, 3);
                    goods.GOODS_GUBUN_CODE_M = detail.GOODS_CODE.Substring(3, 3);
                    goods.GOODS_GUBUN_CODE_S = detail.GOODS_CODE.Substring(6, 3);
                    goods.GOODS_NAME = detail.GOODS_NAME;
                    goods.GOODS_DISCOUNT = detail.APPLYDISCOUNT;
                    goods.GOODS_AMOUNT = detail.AMOUNT;
                    // Every rebuilt item gets ORDER_IDX 0, and DISCOUNTRATE from the detail line
                    // is not carried over to the goods.
                    goods.ORDER_IDX = 0;
                    goods.SUB_MENU_NOTE = detail.SUB_MENU_NOTE;
                    goods.RELATION_CODE = detail.RELATION_CODE;

                    mLstOrderGoods.Add(goods);
                }
            }
        }

        /// <summary>
        /// 합계를 다시 계산하는 함수.
        /// mLstOrderDetail의 상품별 금액을 읽어서 합계를 계산한다.
        /// </summary>
        public void Recalc()
        {
            long amount = 0;
            long payment = 0;

            // Both totals start at 0, so a null or empty active list sets AMOUNT and PAYMENT to 0
            // instead of keeping the old values.
            if (Program.UseV2)
            {
                if (this.OrderGoodsList != null && this.OrderGoodsList.Count > 0)
                {
                    // In V2 mode AMOUNT is the sum of the items' undiscounted totals and PAYMENT
                    // the sum of their discounted totals, read from the V2OrderGoods entries as
                    // they stand.
                    amount = this.OrderGoodsList.Sum(o => o.TOTAL_AMOUNT);
                    payment = this.OrderGoodsList.Sum(o => o.DISCOUNTED_TOTAL_AMOUNT);
                }
            }
            else
            {
                if (this.mLstOrderDetail != null && this.mLstOrderDetail.Count > 0)
                {
                    foreach (var od in this.mLstOrderDetail)
                    {
                        // In legacy mode AMOUNT adds the line total (unit price times QTY) while
                        // PAYMENT adds the discounted line total.
                        amount += od.AMOUNT * od.QTY;
                        payment += od.DISCOUNTEDPRICE;
                    }
                }
            }

            // Totals are accumulated as long and narrowed to int only here, so a total above
            // int.MaxValue does not fit in AMOUNT or PAYMENT.
            AMOUNT = (int)amount;
            PAYMENT = (int)payment;
        }

        /// <summary>
        /// 주문 과세 제외 전표 금액 합계 계산
        /// </summary>
        public bool Calc_PAYMENT_NONE_TAX(DAO.DaoBaseCRM Dao)
        {
            // A null DAO returns false before the reset below, so PAYMENT_NONE_TAX keeps its
            // previous value in that case only.
            if (Dao == null)
                return false;

            // Reset before the list checks, so a null active list returns false with
            // PAYMENT_NONE_TAX already at 0.
            PAYMENT_NONE_TAX = 0;

            if (Program.UseV2)
            {
                if (this.OrderGoodsList == null)
                    return false;

                foreach (V2OrderGoods item in this.OrderGoodsList)
                {
                    // Each item costs one DAO lookup; an item whose goods cannot be found is
                    // treated as taxable and left out of the sum.
                    V2Goods goods = Dao.V2GetGoods(item.GOODS_ID);
                    if (goods != null && "N".Equals(goods.GOODS_ADD_TAXATION)) // 과세설정: "Y"/"N"
                    {
                        PAYMENT_NONE_TAX += item.DISCOUNTED_TOTAL_AMOUNT;
                    }
                }
            }
            else
            {
                if (this.mLstOrderDetail == null)
                    return false;

                if (mLstOrderDetail.Count > 0)
                {
                    foreach (var od in this.mLstOrderDetail)
                    {
                        // Only goods whose ADD_TAXATION is exactly "N" count; for example lines
                        // with discounted totals 5000 (flag "N") and 8000 (flag "Y") give
                        // PAYMENT_NONE_TAX 5000.
                        Goods tmpGoods = Dao.GetGood(od.GOODS_CODE);
                        if (tmpGoods != null && tmpGoods.ADD_TAXATION == "N") // 과세설정: "Y"/"N"
                        {
                            PAYMENT_NONE_TAX += od.DISCOUNTEDPRICE;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 주문에 대해 CustomerInfo에 시설된 기보유 포인트를 리턴
        /// </summary>
        /// <param name="dao"></param>
        /// <returns></returns>
        public int getTotalPoint(DAO.DaoBaseCRM dao)
        {
            // Returns 0 without a DAO, without a customer phone number, or when no customer record
            // is found for that number.
            if (dao == null) return 0;

            if (string.IsNullOrEmpty(this.CUSTOMER_TEL_NUM)) return 0;

            int iResult = 0;
            CustomerInfo customerInfo = dao.GetCustomInfo(this.CUSTOMER_TEL_NUM);

            if (customerInfo != null) iResult = customerInfo.CURRPOINT;

            return iResult;
        }
        /// <summary>
        /// 적립을 받은 포인트를 프린트용으로 돌려 준다.
        /// </summary>
        public string getIssuedPoint(DAO.DaoBaseCRM dao)
        {
            // The result is text for printing, and "0" is the answer whenever there is no DAO, no
            // order number, no reward record, or nothing to show.
            if (dao == null) return '0'.ToString();

            if (string.IsNullOrEmpty(this.ORDER_NO)) return '0'.ToString();

            string rtn = '0'.ToString();
            RewardPoint rp = dao.GetRewardPoint(this.ORDER_NO);

            if (rp != null)
            {
                // Status "+" shows the charged points with a plus sign and "-" shows the points in
                // use with a minus sign, for example CHARG 150 gives "+150"; a zero amount or any
                // other status leaves "0".
                switch (rp.STATUS)
                {
                    case "+": //보유중
                        {
                            if (rp.CHARG > 0)
                                rtn = string.Format("+{0}", rp.CHARG);
                        }
                        break;
                    case "-": //사용신청중
                        {
                            if (rp.USEING > 0)
                                rtn = string.Format("-{0}", rp.USEING);
                        }
                        break;

                    default:
                        break;
                }
            }

            return rtn;
        }

        /// <summary>
        /// SalesTotalAmount Property. [읽기전용]
        /// 판매금액 합계
        /// </summary>
        public int SalesTotalAmount
        {
            get { return (this.AMOUNT); }
        }

        /// <summary>
        /// Discount Property. [읽기전용]
        /// 할인금액
        /// </summary>
        public int Discount
        {
            // Recomputed on each read from the current AMOUNT, so it follows AMOUNT after Recalc;
            // for example DISCOUNT_TYPE "%" with DISCOUNT 10 on AMOUNT 20000 gives 2000.
            get { return calcDiscount(this.DISCOUNT_TYPE, this.AMOUNT, this.DISCOUNT); }
        }

        /// <summary>
        /// 계산된 할인가격을 돌려줍니다.
        /// </summary>
        /// <param name="discountType">%,W</param>
        /// <param name="amount">금액</param>
        /// <param name="value">할인값</param>
        /// <returns></returns>
        public static int calcDiscount(string discountType, int amount, int value)
        {
            try
            {
                // Percentage is computed in float and truncated toward zero by the cast, for
                // example amount 12345 at 7 gives 864.15 and then 864; float holds integers
                // exactly only up to 16777216, so larger products can round.
                if (discountType.Equals("%"))
                    return (int)(((float)amount * (float)value) / 100);
                // The comparison is case-sensitive, so "w" or any other type falls through to 0,
                // and a null type throws inside the try and also ends at 0.
                if (discountType.Equals("W"))
                    return value;
            }
            catch (Exception)
            {                
            }

            return 0;
        }

        /// <summary>
        /// UsePoint Property. [읽기전용]
        /// 포인트사용금액
        /// </summary>
        public int UsePoint
        {
            get { return this.MPAIDPOINT; }
        }

        /// <summary>
        /// DiscountTotalAmount Property. [읽기전용]
        /// 할인금액 합계
        /// </summary>
        public int DiscountTotalAmount
        {
            // Point use is counted alongside the computed discount, for example Discount 2000 with
            // MPAIDPOINT 500 gives 2500.
            get { return this.Discount + this.UsePoint; }
        }

        /// <summary>
        /// PaidAmount Property. [읽기전용]
        /// 결제금액
        /// </summary>
        public int PaidAmount
        {
            get { return (this.PAID); }
        }

        /// <summary>
        /// PaidTotalAmount Property. [읽기전용]
        /// 결제금액 합계
        /// </summary>
        public int PaidTotalAmount
        {
            // Treats discount and point use as already settled, for example PAID 15000, Discount
            // 2000 and MPAIDPOINT 500 give 17500.
            get { return (this.PAID + this.Discount + this.UsePoint); }
        }

        /// <summary>
        /// RemainAmount Property. [읽기전용]
        /// 잔여금액
        /// </summary>
        public int RemainAmount
        {
            // Continuing the same numbers, AMOUNT 20000 leaves 2500; the result goes negative when
            // more has been paid and discounted than AMOUNT.
            get { return (this.AMOUNT - this.PaidTotalAmount); }
        }

    }
}
