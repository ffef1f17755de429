/*
 * Defines plain data records for sales statistics. There is one daily record with totals split by
 * payment kind and by delivery versus shop. There are also row types per goods, per hour, per
 * order source and per region. Each row type except the daily one has an Ex wrapper that bundles a
 * list of rows with a delete flag and either a shop opening time or, for hours, a start and end
 * date. The types hold no logic: strings start empty, ints start at zero, and each wrapper builds
 * its list in its constructor.
 */
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.OwnerStats
{
    /// <summary>
    /// Carries a member id and password, both empty strings rather than null until assigned.
    /// </summary>
    public class SxOwnerStatsAuth
    {
        public SxOwnerStatsAuth()
        {
        }

        public string member_id = "";
        public string member_password = "";
    }

    // --------------------------------------------------------------------------
    // 일별매출
    public class SxSalesDate // batch_sales_date 와 쿼리구조와 동일해야 함
    {
        public SxSalesDate()
        {
        }

        /// <summary>
        /// Field names must keep matching the batch_sales_date query structure noted above, so
        /// renaming one can break that match.
        /// </summary>
        public string mybell_id = "";
        public string sales_date = "";
        public string sales_close = "";
        /// <summary>
        /// Counts and sums are 32-bit ints, so a total above 2,147,483,647 cannot be held.
        /// </summary>
        public int sales_count;
        public int sales_sum;
        public int customer_count;
        public string sales_begin_dt = "";
        public string sales_end_dt = "";
        /// <summary>
        /// Nothing here forces the payment, delivery and shop figures to add up to sales_sum; each
        /// field is set independently.
        /// </summary>
        public int sales_before_pay_sum;
        public int sales_cash_sum;
        public int sales_card_sum;
        public int sales_prepaid_sum;
        public int sales_uncollected_sum;
        public int sales_fintech_sum;
        /// <summary>
        /// The delivery and shop groups repeat the cash, card, prepaid, fintech and uncollected
        /// split, and each group has its own count.
        /// </summary>
        public int sales_delivery_cash_sum;
        public int sales_delivery_card_sum;
        public int sales_delivery_prepaid_sum;
        public int sales_delivery_fintech_sum;
        public int sales_delivery_uncollected_sum;
        public int sales_delivery_count;
        public int sales_shop_cash_sum;
        public int sales_shop_card_sum;
        public int sales_shop_prepaid_sum;
        public int sales_shop_fintech_sum;
        public int sales_shop_uncollected_sum;
        public int sales_shop_count;
    }


    // --------------------------------------------------------------------------
    // 상품별매출
    public class SxSalesGoods // batch_sales_date 와 쿼리구조와 동일해야 함
    {
        public SxSalesGoods()
        {
        }

        public string mybell_id = "";
        public string sales_date = "";
        /// <summary>
        /// Goods rows carry both a code and a display name for the same item.
        /// </summary>
        public string goods_code = "";
        public string sales_close = "";
        public string goods_name = "";
        public int sales_count;
        public int sales_sum;
    }

    public class SxSalesGoodsEx      // 기존에 진행된 영업일 데이터를 삭제 여부 체크용
    {
        public SxSalesGoodsEx()
        {
            // Created here so the list is not null right after construction and rows can be added
            // without a check.
            sales_goods_list = new List<SxSalesGoods>();
        }

        public int check_delete_today_data;  // 1이면 기존 데이터 삭제
        public string shop_open_time = "";
        public List<SxSalesGoods> sales_goods_list;
    }


    // --------------------------------------------------------------------------
    // 시간대별매출
    public class SxSalesHour // batch_sales_date 와 쿼리구조와 동일해야 함
    {
        public SxSalesHour()
        {
        }

        public string mybell_id = "";
        public string sales_date = "";
        public int sales_count;
        public int sales_sum;
    }

    public class SxSalesHourEx      // 기존에 진행된 영업일 데이터를 삭제 여부 체크용
    {
        public SxSalesHourEx()
        {
            sales_hour_list = new List<SxSalesHour>();
        }

        public int check_delete_today_data;  // 1이면 기존 데이터 삭제
        /// <summary>
        /// Unlike the other string fields in this file, these two have no initializer and stay null
        /// until set.
        /// </summary>
        public string start_sales_date;
        public string end_sales_date;
        public List<SxSalesHour> sales_hour_list;
    }
    // --------------------------------------------------------------------------
    // 주문경로별매출
    public class SxOrderFrom // batch_sales_date 와 쿼리구조와 동일해야 함
    {
        public SxOrderFrom()
        {
        }

        public string mybell_id = "";
        public string sales_date = "";
        /// <summary>
        /// Order source text; OwnerStatsDefine holds fixed values for phone, other delivery and
        /// shop.
        /// </summary>
        public string order_from = "";
        public string sales_close = "";
        public int sales_count;
        public int sales_sum;
    }
    
    public class SxOrderFromEx      // 기존에 진행된 영업일 데이터를 삭제 여부 체크용
    {
        public SxOrderFromEx()
        {
            order_from_list = new List<SxOrderFrom>();
        }

        public int check_delete_today_data;  // 1이면 기존 데이터 삭제
        public string shop_open_time = "";
        public List<SxOrderFrom> order_from_list;
    }
    // --------------------------------------------------------------------------
    // 근거리별매출
    public class SxSalesRegion // batch_sales_date 와 쿼리구조와 동일해야 함
    {
        public SxSalesRegion()
        {
        }

        public string mybell_id = "";
        public string sales_date = "";
        public string region_name = "";
        public string sales_close = "";
        public int sales_count;
        public int sales_sum;
    }

    public class SxSalesRegionEx      // 기존에 진행된 영업일 데이터를 삭제 여부 체크용
    {
        public SxSalesRegionEx()
        {
            sales_region_list = new List<SxSalesRegion>();
        }

        public int check_delete_today_data;  // 1이면 기존 데이터 삭제
        public string shop_open_time = "";
        public List<SxSalesRegion> sales_region_list;
    }
}
