/*
 * Holds one option of a menu item and renders it as a single CRLF-terminated text line.
 * MainMenu.ToString concatenates these under its option heading, and the three leading tabs nest
 * them one level below the menu line.
 */
using System;

namespace QUADARIO.MyCall.App.OrderSheetProcess.Model
{
    public class OptionMenu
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

        public override String ToString()
        {
            string value = string.Empty;
            try
            {
                value += "\t\t\t";
                value += "메뉴 : " + this.name + ", ";
                value += "수량 : " + this.quantity.ToString() + ", ";
                value += "단가 : " + this.price.ToString();
                value += "\r\n";
            }
            catch (Exception)
            {
            }

            return value;
        }
    }
}
