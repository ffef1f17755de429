/*
 * Holds one ordered menu line with its option lines and renders it as a dash-framed, tab-indented
 * text block. ToString appends each option's own ToString output, so OptionMenu decides how deeply
 * those lines are indented.
 */
using System;
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.OrderSheetProcess.Model
{
    public class MainMenu
    {
        /// <summary>
        /// 이름
        /// </summary>
        public string name { get; set; }
        
        /// <summary>
        /// 수량
        /// </summary>
        public int quantity { get; set; }
        
        /// <summary>
        /// 단가
        /// </summary>
        public int price { get; set; }

        /// <summary>
        /// 금액
        /// </summary>
        public int amount { get; set; }

        public List<OptionMenu> options { get; set; }

        public override String ToString()
        {
            string value = string.Empty;
            try
            {
                value += "---------------------------------------------------\r\n";

                value += "\t\t";
                value += "메뉴 : " + this.name + ", ";
                value += "수량 : " + this.quantity.ToString() + ", ";
                value += "단가 : " + this.price.ToString() + ", ";
                value += "금액 : " + this.amount.ToString();
                value += "\r\n";

                // A null options list skips the option heading entirely. An empty list still
                // prints the heading with nothing under it.
                if (options != null)
                {
                    value += "\t\t";
               
                    value += "옵션 : \r\n";

                    foreach (OptionMenu optionMenu in options)
                    {
                        value += optionMenu.ToString();
                    }
                }

                value += "\t\t";
                value += "---------------------------------------------------\r\n";
            }
            catch (Exception)
            {
            }

            // Any exception inside the block is swallowed, so a partly built string can be
            // returned instead of an error.
            return value;
        }
    }
}
