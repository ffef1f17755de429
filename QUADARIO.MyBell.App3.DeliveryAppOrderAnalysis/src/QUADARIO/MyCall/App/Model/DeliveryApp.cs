/*
 * Data holders for a delivery-app order and its menu lines. DeliveryAppOrder carries a name set by
 * its constructor, several company and code strings, an order type with an optional sub-type taken
 * from DeliveryAppOrderPaper's nested types, a timeout, and two DeliveryAppOrderPaper values for
 * customer and store. DeliveryAppMenu holds one menu line with optional sub-menus and renders that
 * line as text.
 */
using System;
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.Model
{
    public class DeliveryAppOrder
    {
        public string name { get; set; }

        public string appOrderCompany { get; set; }

        public string GOODS_GUBUN_CODE_L { get; set; }

        public string PREPAIDCMPCODE { get; set; }

        public DeliveryAppOrderPaper.OrderType orderType { get; set; }
        /// <summary>
        /// Nullable, so null means no sub-type was set.
        /// </summary>
        public DeliveryAppOrderPaper.OrderTypeSub? orderTypeSub { get; set; }
        public int timeout { get; set; }

        public DeliveryAppOrderPaper customer { get; set; }
        public DeliveryAppOrderPaper store { get; set; }

        public DeliveryAppOrder(string name)
        {
            this.name = name;
        }
    }


    public class DeliveryAppMenu
    {
        public string name { get; set; }
        public int quantity { get; set; }
        public int price { get; set; }
        public int amount { get; set; }
        public List<DeliveryAppSubMenu> subMenu { get; set; }

        /// <summary>
        /// Builds a text block of this line's labelled fields, then appends each sub-menu's own
        /// ToString in list order. A null subMenu skips the sub-menu header, and an exception
        /// returns whatever was built up to that point.
        /// </summary>
        public override string ToString()
        {
            string str = string.Empty;
            try
            {
                str += "---------------------------------------------------\r\n";
                str += "\t\t메뉴 : " + name + ", ";
                str += "수량 : " + quantity.ToString() + ", ";
                str += "단가 : " + price.ToString() + ", ";
                str += "금액 : " + amount.ToString();
                str += "\r\n";
                if (subMenu != null)
                {
                    str += "\t\t서브메뉴 : \r\n";
                    foreach (DeliveryAppSubMenu submenu in subMenu)
                    {
                        str += submenu.ToString();
                    }
                }
                str += "\t\t---------------------------------------------------\r\n";
            }
            catch (Exception ex)
            {
            }
            return str;
        }
    }
}
