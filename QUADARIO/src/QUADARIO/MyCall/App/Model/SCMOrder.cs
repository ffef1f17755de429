using System;
using System.Collections.Generic;
using System.Linq;

namespace QUADARIO.MyCall.App.Model 
{
    public class SCMOrder
    {
		/// <summary>
		/// 일자별 순번
		/// </summary>
		public int ROWNUM { get; set; }

		/// <summary>
		/// 주문번호
		/// </summary>
		public string ORDER_NO { get; set; }
		/// <summary>
		/// 고객ID
		/// </summary>
		public string CUSTOMER_UID { get; set; }
		/// <summary>
		/// 상품그룹
		/// </summary>
		public string GROUP_ID { get; set; }
		/// <summary>
		/// 우편번호
		/// </summary>
		public string ZIP_CODE { get; set; }
		/// <summary>
		/// 우편주소1
		/// </summary>
		public string ADDRESS1 { get; set; }
		/// <summary>
		/// 주소2
		/// </summary>
		public string ADDRESS2 { get; set; }
		/// <summary>
		/// 합계금액
		/// </summary>
		public int AMOUNT { get; set; }
		/// <summary>
		/// 최종금액
		/// </summary>
		public int PAYMENT { get; set; }
		/// <summary>
		/// 결제금액
		/// </summary>
		public int PAID { get; set; }
		/// <summary>
		/// 주문일시
		/// </summary>
		public DateTime ORDER_DATE { get; set; }
		/// <summary>
		/// 배달일시
		/// </summary>
		public DateTime DELIVERY_DATE { get; set; }
		/// <summary>
		/// 주문상태
		/// </summary>
		public string ORDER_STATUS { get; set; }
		/// <summary>
		/// 비고
		/// </summary>
		public string NOTE { get; set; }

		/* ******************************************** *
		 * 추가된 내역									*
		   *********************************************/

		public List<SCMGoods> mLstOrderGoods { get; set; }
		/// <summary>
		/// Each of these lists starts as null, not empty, so callers must check for null before
		/// use.
		/// </summary>
		public List<SCMOrderDetail> mLstOrderDetail { get; set; }
		public List<SCMOrderMemo> mLstAgentMemo { get; set; }
		public List<SCMOrderMemo> mLstHeaderMemo { get; set; }

		public SCMOrder()
		{
			mLstOrderGoods  = null;
			mLstOrderDetail = null;
			mLstAgentMemo   = null;
			mLstHeaderMemo  = null;
		}

		/// <summary>
		/// The finalizer only drops its references to the managed lists. The class does not implement IDisposable.
		/// </summary>
		~SCMOrder()
		{
			mLstOrderGoods  = null;
			mLstOrderDetail = null;
			mLstAgentMemo   = null;
			mLstHeaderMemo  = null;
		}

		public void Dispose()
		{
			if (mLstOrderGoods != null)
			{
				mLstOrderGoods.Clear();
				mLstOrderGoods = null;
			}

			if (mLstOrderDetail != null)
			{
				mLstOrderDetail.Clear();
				mLstOrderDetail = null;
			}

			if (mLstAgentMemo != null)
			{
				mLstAgentMemo.Clear();
				mLstAgentMemo = null;
			}

			if (mLstHeaderMemo != null)
			{
				mLstHeaderMemo.Clear();
				mLstHeaderMemo = null;
			}
		}

		/// <summary>
		/// Rebuilds the detail lines by grouping the goods by code. Each occurrence counts as a
		/// quantity of 1, and the first item in a group supplies the name, the unit amount and the
		/// discount flag. With no goods, mLstOrderDetail is left null.
		/// </summary>
		public void MakeOrderDetail(int DisCntRate = 0)
		{
			if (mLstOrderDetail != null)
			{
				mLstOrderDetail.Clear();
				mLstOrderDetail = null;
			}

			if ((mLstOrderGoods == null) || (mLstOrderGoods.Count < 1)) return;

			mLstOrderDetail = new List<SCMOrderDetail>();

			List<IGrouping<string, SCMGoods>> lstGrouped = mLstOrderGoods.GroupBy(T => T.GOODS_CODE).ToList<IGrouping<string, SCMGoods>>();

			int cnt = 0;
			foreach (IGrouping<string, SCMGoods> tGroup in lstGrouped)
			{
				// NO runs from 1 in the order each code is first seen.
				cnt++;

				SCMOrderDetail tDetail = new SCMOrderDetail();

				var tGoods = tGroup.ElementAt(0);

				tDetail.NO            = cnt;
				tDetail.GOODS_CODE    = tGroup.Key;
				tDetail.QTY           = tGroup.Count();
				tDetail.GOODS_NAME    = tGoods.GOODS_NAME;
				tDetail.AMOUNT        = tGoods.GOODS_AMOUNT;
				tDetail.DISCOUNTRATE  = DisCntRate;
				tDetail.APPLYDISCOUNT = (tGoods.GOODS_DISCOUNT == "Y") ? true : false;

				tDetail.Calc();

				mLstOrderDetail.Add(tDetail);
			}
		}


		/// <summary>
		/// 다시 Goods 리스트 생성
		/// </summary>
		/// <param name="lstDetail"></param>
		public void MakeGoodsListFromOrderDetail(List<SCMOrderDetail> lstDetail)
		{
			// A null or empty input leaves the existing goods list as it is.
			if ((lstDetail == null) || (lstDetail.Count < 1)) return;

			if (mLstOrderGoods != null)
			{
				mLstOrderGoods.Clear();
				mLstOrderGoods = null;
			}

			mLstOrderGoods = new List<SCMGoods>();

			foreach (SCMOrderDetail tDetail in lstDetail)
			{
				// Expands each detail back into QTY separate goods rows, the inverse of the
				// grouping in MakeOrderDetail. A QTY of 0 or less adds no rows.
				for (int i = 0; i < tDetail.QTY; i++)
				{
					SCMGoods tGoods = new SCMGoods();
					
					tGoods.GOODS_CODE       = tDetail.GOODS_CODE;
					// GOODS_CODE must be at least 10 characters long, or Substring throws. The
					// first 3 characters form the large code and the next 7 the small one.
					tGoods.GOODS_GUBUN_CODE_L = tDetail.GOODS_CODE.Substring(0, 3);
					tGoods.GOODS_GUBUN_CODE_S = tDetail.GOODS_CODE.Substring(3, 7);
					tGoods.GOODS_NAME       = tDetail.GOODS_NAME;

					tGoods.GOODS_DISCOUNT   = (tDetail.APPLYDISCOUNT ? "Y" : "N");
					tGoods.GOODS_AMOUNT     = tDetail.AMOUNT;

					// The sort index is reset to 0, so the earlier ORDER_IDX values are lost.
					tGoods.ORDER_IDX        = 0;

					mLstOrderGoods.Add(tGoods);
				}
			}
		}

		/// <summary>
		/// AMOUNT becomes the sum of the line totals (unit amount times QTY), while PAYMENT
		/// becomes the sum of the discounted line totals. Both are 0 when there are no details.
		/// </summary>
		public void Recalc()
		{
			Int64 allTotal = 0;
			Int64 allFinal = 0;

			if( (mLstOrderDetail != null) && (mLstOrderDetail.Count > 0) )
			{
				foreach( SCMOrderDetail detail in mLstOrderDetail )
				{
					allTotal += detail.AMOUNT * detail.QTY;
					allFinal += detail.DISCOUNTEDPRICE;
				}
			}

			// The totals are summed as 64-bit values and then narrowed to int.
			AMOUNT  = (int)allTotal;
			PAYMENT = (int)allFinal;
		}
	}

	public class SCMOrderDetail
	{
		/// <summary>
		/// 주문번호
		/// </summary>
		public string ORDER_NO { get; set; }
		/// <summary>
		/// 결제순번
		/// </summary>
		public int NO { get; set; }
		/// <summary>
		/// 상품그룹
		/// </summary>
		public string GROUP_ID { get; set; }
		/// <summary>
		/// 상품코드
		/// </summary>
		public string GOODS_CODE { get; set; }
		/// <summary>
		/// 합수량
		/// </summary>
		public int QTY { get; set; }
		/// <summary>
		/// 합금액
		/// </summary>
		public long AMOUNT { get; set; }
		/// <summary>
		/// 상품할인여부
		/// </summary>
		public bool APPLYDISCOUNT { get; set; }
		/// <summary>
		/// 할인율
		/// </summary>
		public int DISCOUNTRATE { get; set; }

		/* ******************************************** *
		 * 추가된 내역									*
		   *********************************************/
		
		/// <summary>
		/// 상품명
		/// </summary>
		public string GOODS_NAME { get; set; }
		/// <summary>
		/// 원금액
		/// </summary>
		public long PRICE { get; set; }
		/// <summary>
		/// 할인가
		/// </summary>
		public long DISCOUNTEDPRICE { get; set; }

		public SCMOrderDetail()
		{
			QTY    = 0;
			AMOUNT = 0;
		}

		/// <summary>
		/// AMOUNT is the unit price here, and PRICE is the line total. Example: an amount of 5000
		/// times a quantity of 3 gives 15000, and a rate of 10 gives 13500. The discount passes
		/// through float and is truncated.
		/// </summary>
		public void Calc()
		{
			PRICE = AMOUNT * QTY;

			// The discount applies only when the item is flagged and the rate is positive.
			if ((APPLYDISCOUNT == true) && (DISCOUNTRATE > 0))
			{
				DISCOUNTEDPRICE = (long)(((float)PRICE * (float)(100 - DISCOUNTRATE)) * 0.01);
			}
			else
			{
				DISCOUNTEDPRICE = PRICE;
			}
		}
	}

	public class OrderStatus
	{
		public string STAT_CODE { get; set; }
		public string DESC { get; set; }
   }
}
