/*
 * Stores one sub-item's name, quantity and unit price for display.
 */
using System;

namespace QUADARIO.MyCall.App.Model
{
    // 배달의민족은 단품 '1개'지만 2개 이상으로 주문한 경우 세트로 추가됨
    public class DeliveryAppSubMenu
    {
        public string name { get; set; } // 상품명
        public int quantity { get; set; } // 수량
        public int price { get; set; } // 단가

        /// <summary>
        /// Renders the sub-item as one CRLF-terminated line indented three tabs; a null name prints
        /// as nothing after its label.
        /// </summary>
        public override string ToString()
        {
            string str = string.Empty;
            try
            {
                str += "\t\t\t" + "메뉴 : " + this.name + ", ";
                str += "수량 : " + this.quantity + ", ";
                str += "단가 : " + this.price;
                str += "\r\n";
            }
            catch (Exception) { }

            return str;
        }
    }
}
