/*
 * Defines one order line (OrderDetail) that carries a code, quantity, unit price and discount
 * setting and computes its own PRICE and DISCOUNTEDPRICE in Calc, plus types built around it.
 * OrderDetailHistory copies a line's fields together with a change sequence number through
 * SetData, and CODHList groups such history rows for both the legacy and V2 item shapes. The
 * Migration subclasses add timestamps, and OrderSummery and OrderPayment are plain count and
 * amount holders.
 */
using System;
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.Model
{
    /// <summary>
    /// Calc must be run after any change to AMOUNT, QTY, APPLYDISCOUNT or DISCOUNTRATE, because
    /// PRICE and DISCOUNTEDPRICE are stored values, not derived on read.
    /// </summary>
    public class OrderDetail : ICloneable
    {
        public bool m_bCheckedChange;
        public bool m_bSubMenu;

        #region 속성
        /// <summary>
        /// 주문번호
        /// </summary>
        public string ORDER_NO { get; set; }
        /// <summary>
        /// 주문항번
        /// </summary>
        public int NO { get; set; }
        /// <summary>
        /// 상품코드
        /// </summary>
        public string GOODS_CODE { get; set; }
        /// <summary>
        /// 주문수량
        /// </summary>
        public int QTY { get; set; }
        /// <summary>
        /// 정상단가
        /// </summary>
        public long AMOUNT { get; set; }
        /// <summary>
        /// 할인여부
        /// </summary>
        public bool APPLYDISCOUNT { get; set; }
        /// <summary>
        /// 할인율
        /// </summary>
        public int DISCOUNTRATE { get; set; }
        /// <summary>
        /// 부가정보
        /// </summary>
        public string SUB_MENU_NOTE { get; set; }

        //시트에 표시하기 위해서
        /// <summary>
        /// 상품명
        /// </summary>
        public string GOODS_NAME { get; set; }

        //ZebraPrint 출력용 필드
        /// <summary>
        /// 정상합계
        /// </summary>
        public long PRICE { get; set; }
        /// <summary>
        /// 할인합계
        /// </summary>
        public long DISCOUNTEDPRICE { get; set; }

        // 20230630 - OOSS 패키지 주문시 상하관계 나타내기
        public string RELATION_CODE { get; set; }

        /// <summary>
        /// 세부 메뉴 정보
        /// SUB_MENU_NOTE 대체 필드
        /// </summary>
        public IList<OrderDetailSub> ORDER_DETAIL_SUB { get; set; }

        #endregion

        #region 생성자, 소멸자
        public OrderDetail()
        {
            QTY = 0;
            AMOUNT = 0;
            SUB_MENU_NOTE = null;
            RELATION_CODE = null;   // 20230630 - OOSS 패키지 주문시 상하관계 나타내기
        }
        #endregion

        /// <summary>
        /// 주문상세 깊은 복사
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies all fields; only ORDER_DETAIL_SUB is replaced by a new list
            // of cloned entries, with null entries dropped, so clone and source no longer share
            // sub-menu objects.
            OrderDetail rtnValue = (OrderDetail)this.MemberwiseClone();

            if (this.ORDER_DETAIL_SUB != null)
            {
                rtnValue.ORDER_DETAIL_SUB = new List<OrderDetailSub>();
                foreach (OrderDetailSub item in this.ORDER_DETAIL_SUB)
                {
                    if (item == null) continue;
                    rtnValue.ORDER_DETAIL_SUB.Add((OrderDetailSub)item.Clone());
                }
            }

            return rtnValue;
        }

        /// <summary>
        /// 금액을 재계산한다.
        /// </summary>
        public void Calc()
        {
            //price, discountedprice
            this.PRICE = AMOUNT * QTY;
            // The discount applies only when both the flag is set and the rate is positive; for
            // example AMOUNT 3333, QTY 3 and rate 15 give PRICE 9999 and 9999 × 85 × 0.01 =
            // 8499.15, truncated to 8499, and a rate above 100 would make the result negative.
            if (APPLYDISCOUNT && DISCOUNTRATE > 0)
            {
                this.DISCOUNTEDPRICE = (long)(this.PRICE * (float)(100 - this.DISCOUNTRATE) * 0.01);// % 절삭
            }
            else
            {
                this.DISCOUNTEDPRICE = this.PRICE;
            }
        }
    }
    /// <summary>
    /// Adds creation and update timestamps to a detail line and nothing else.
    /// </summary>
    public class OrderDetailMigration : OrderDetail
    {
        public DateTime CREATE_DATE;
        public DateTime UPDATE_DATE;

        #region 생성자, 소멸자
        public OrderDetailMigration()
        {
        }
        #endregion
    }
    /// <summary>
    /// A snapshot of one OrderDetail line tagged with MODIFY_NO; it keeps the input fields but not
    /// PRICE, DISCOUNTEDPRICE or ORDER_DETAIL_SUB.
    /// </summary>
    public class OrderDetailHistory       //주문 changed history
    {
        #region 속성
        /// <summary>
        /// 주문번호
        /// </summary>
        public string ORDER_NO { get; set; }
        /// <summary>
        /// 주문항번
        /// </summary>
        public int NO { get; set; }
        /// <summary>
        /// 상품코드
        /// </summary>
        public string GOODS_CODE { get; set; }
        /// <summary>
        /// 주문수량
        /// </summary>
        public int QTY { get; set; }
        /// <summary>
        /// 정상단가
        /// </summary>
        public long AMOUNT { get; set; }
        /// <summary>
        /// 할인여부
        /// </summary>
        public bool APPLYDISCOUNT { get; set; }
        /// <summary>
        /// 할인율
        /// </summary>
        public int DISCOUNTRATE { get; set; }
        /// <summary>
        /// 변경 순번
        /// </summary>
        public int MODIFY_NO { get; set; }
        /// <summary>
        /// 부가정보(분류를 위해서 추가되었다.)
        /// </summary>
        public string SUB_MENU_NOTE { get; set; }

        /// <summary>
        /// 메뉴이름 (배민을 위해서 추가된))
        /// </summary>
        public string GOODS_NAME { get; set; }

        // 20230630 - OOSS 패키지 주문시 상하관계 나타내기
        public string RELATION_CODE { get; set; }
        #endregion

        #region 생성자, 소멸자
        public OrderDetailHistory()
        {
            QTY = 0;
            AMOUNT = 0;
            // Sequence numbers start at 1, matching SetData, which rejects 0 and negatives.
            MODIFY_NO = 1;
            SUB_MENU_NOTE = null;
            RELATION_CODE = null;   // 20230630 - OOSS 패키지 주문시 상하관계 나타내기
        }
        #endregion

        /// <summary>
        /// Returns false and leaves every field unchanged when the line is null or the modify
        /// number is not positive; otherwise copies the line's fields and returns true.
        /// </summary>
        public bool SetData(OrderDetail OD, int iModifyNo)
        {
            if (OD == null)
                return false;

            if (iModifyNo <= 0)
                return false;

            this.ORDER_NO = OD.ORDER_NO;
            this.NO = OD.NO;
            this.GOODS_CODE = OD.GOODS_CODE;
            this.QTY = OD.QTY;
            this.AMOUNT = OD.AMOUNT;
            this.APPLYDISCOUNT = OD.APPLYDISCOUNT;
            this.DISCOUNTRATE = OD.DISCOUNTRATE;
            this.MODIFY_NO = iModifyNo;

            this.GOODS_NAME = OD.GOODS_NAME;
            this.SUB_MENU_NOTE = OD.SUB_MENU_NOTE;
            this.RELATION_CODE = OD.RELATION_CODE;

            return true;
        }
    }
    public class OrderDetailHistoryMigration : OrderDetailHistory
    {
        public DateTime CREATE_DATE;

        #region 생성자, 소멸자
        public OrderDetailHistoryMigration()
        {
        }
        #endregion
    }
    /// <summary>
    /// Both history lists are created empty so callers can add without null checks; m_iModifyNo is
    /// left at 0.
    /// </summary>
    public class CODHList
    {
        public List<OrderDetailHistory> m_List;
        public int m_iModifyNo;
        public List<V2.Model.V2OrderGoodsHistory> m_ListV2;
        public CODHList()
        {
            m_List = new List<OrderDetailHistory>();
            m_ListV2 = new List<V2.Model.V2OrderGoodsHistory>();
        }
    }

    public class OrderSummery
    {
        public int CNT { get; set; }
        public int PAYMENT { get; set; }
        public int PAID { get; set; }
        public int MPAIDCASH { get; set; }
        public int MPAIDCARD { get; set; }
        public int MPAIDFINTECH { get; set; }	// 20231103

        /// <summary>
        /// Only CNT and PAYMENT are set here; the other counters keep their default of 0.
        /// </summary>
        public OrderSummery()
        {
            this.CNT = 0;
            this.PAYMENT = 0;
        }
    }
    public class OrderPayment
    {
        public string PAYMENT_METHOD { get; set; }
        public int CNT { get; set; }
        public int PAYMENT { get; set; }
        public int MPAIDCASH { get; set; }
        public int MPAIDCARD { get; set; }
        public int MPAIDFINTECH { get; set; }	// 20231103

        public OrderPayment()
        {
            // PAYMENT_METHOD starts as an empty string rather than null.
            this.PAYMENT_METHOD = "";
            this.CNT = 0;
            this.PAYMENT = 0;
        }
    }
}
