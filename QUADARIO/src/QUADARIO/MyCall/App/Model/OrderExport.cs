/*
 * Flattens an Order into an export shape with a nested menu and sub-menu list. getOrderExport
 * picks the item source from Program.UseV2: the V2 goods list with priced options, or the legacy
 * detail list whose sub-menus come from CommonUtil.getSubMenus as bare names. Null items are
 * skipped, address halves are joined with a space, the payment method goes through
 * StringUtil.convPayMethodStr, and any exception makes the whole call return null.
 */
using System;
using System.Collections.Generic;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.Model
{
    public class OrderExport
    {
        public String orderNumber { get; set; }
        public String phoneNumber { get; set; }
        public String zipCode { get; set; }
        public String landLotBasedAddress { get; set; }
        /// <summary>
        /// roaZipCode is filled from NEW_ZIPCODE and pairs with roadNameAddress, while zipCode
        /// pairs with landLotBasedAddress.
        /// </summary>
        public String roaZipCode { get; set; }
        public String roadNameAddress { get; set; }
        public String paymentMethod { get; set; }
        public int amount { get; set; }
        public String orderDateTime { get; set; }
        public String orderMemo { get; set; }
        /// <summary>
        /// Never null from getOrderExport: an order without items gets an empty list.
        /// </summary>
        public List<Menu> menus { get; set; }
        
        public class Menu
        {
            public String name { get; set; }
            public int count { get; set; }
            public int price { get; set; }
            public int amount { get; set; }
            /// <summary>
            /// Null, not an empty list, when the item has no options or sub-menus.
            /// </summary>
            public List<SubMenu> subMenus { get; set; }
        }

        public class SubMenu
        {
            public String name { get; set; }
            public int count { get; set; }
            public int price { get; set; }
            public int amount { get; set; }            
        }

        /// <summary>
        /// Returns null instead of throwing when anything fails, a null order included, so callers
        /// must check the result.
        /// </summary>
        public static OrderExport getOrderExport(Order order)
        {
            try {
                List<Menu> menus = new List<Menu>();

                // Program.UseV2 decides which of the order's two item lists is read; the other
                // list is ignored even if it holds items.
                if (Program.UseV2)
                {
                    if (order.OrderGoodsList != null)
                    {
                        foreach (V2OrderGoods goods in order.OrderGoodsList)
                        {
                            if(goods != null)
                            {
                                List<SubMenu> subMenus = null;

                                // Each option keeps its own quantity, price and DISCOUNTED_AMOUNT;
                                // amount on both levels is the discounted figure, not price times
                                // count.
                                if (goods.options != null && goods.options.Count > 0)
                                {
                                    subMenus = new List<SubMenu>();
                                    goods.options.ForEach(o => { subMenus.Add(new SubMenu { name = o.NAME, count = o.QUANTITY, price = o.PRICE, amount = o.DISCOUNTED_AMOUNT }); });
                                }

                                Menu menu = new Menu { name = goods.NAME, count = goods.QUANTITY, price = goods.PRICE, amount = goods.DISCOUNTED_AMOUNT, subMenus = subMenus };
                                menus.Add(menu);
                            }
                        }
                    }
                }
                else
                {
                    if (order.mLstOrderDetail != null)
                    {
                        foreach (OrderDetail orderDetail in order.mLstOrderDetail)
                        {
                            if(orderDetail != null)
                            {
                                List<SubMenu> subMenus = null;

                                // The legacy path has only sub-menu names, so each becomes count 1
                                // with price and amount 0; e.g. two names give two SubMenus of
                                // (name, 1, 0, 0).
                                string[] subMenuArr = CommonUtil.getSubMenus(orderDetail);
                                if (subMenuArr != null && subMenuArr.Length > 0)
                                {
                                    subMenus = new List<SubMenu>();
                                    foreach (String subMenu in subMenuArr)
                                    {
                                        SubMenu subMenuObj = new SubMenu { name = subMenu, count = 1, price = 0, amount = 0 };
                                        subMenus.Add(subMenuObj);
                                    }
                                }

                                // PRICE and AMOUNT are cast to int, so any fractional part is
                                // truncated.
                                Menu menu = new Menu { name = orderDetail.GOODS_NAME, count = orderDetail.QTY, price = (int)orderDetail.PRICE, amount = (int)orderDetail.AMOUNT, subMenus = subMenus };
                                menus.Add(menu);
                            }
                        }
                    }
                    
                }

                // Address parts are joined with a space even when one is null, since null
                // concatenates as empty: "A" with a null second part gives "A ", two nulls give "
                // ". ORDER_DATE uses a 24-hour yyyy-MM-dd HH:mm:ss format.
                return new OrderExport
                {
                    orderNumber = order.ORDER_NO,
                    phoneNumber = order.CUSTOMER_TEL_NUM,
                    zipCode = order.ZIPCODE,
                    landLotBasedAddress = order.CUSTOMER_ADDRESS_1 + " " + order.CUSTOMER_ADDRESS_2,
                    roaZipCode = order.NEW_ZIPCODE,
                    roadNameAddress = order.ROAD_NAME_ADDRESS_1 + " " + order.ROAD_NAME_ADDRESS_2,
                    paymentMethod = StringUtil.convPayMethodStr(order.PAYMENT_METHOD),
                    amount = order.AMOUNT,
                    orderDateTime = order.ORDER_DATE.ToString("yyyy-MM-dd HH:mm:ss"),
                    orderMemo = order.ORDER_MEMO,
                    menus = menus
                };
            }
            catch (Exception ) { }
            // Reached only when an exception was swallowed above.
            return null;
        } // end of getOrderExport
    }
}
