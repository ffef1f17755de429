/*
 * Holds one goods category row for a shop, whose name doubles as its text form.
 */
using System;

namespace QUADARIO.MyCall.App.V2.Model
{
    public class V2GoodsCategory
    {
        public string CATEGORY_ID { get; set; }
        public string SHOP_ID { get; set; }
        public string CATEGORY_NAME { get; set; }
        public string USE_YN { get; set; }
        public DateTime? CREATE_DATE { get; set; }
        public DateTime? UPDATE_DATE { get; set; }

        /// <summary>
        /// Returns CATEGORY_NAME, so formatting the object as text shows the category name, or null
        /// when no name is set.
        /// </summary>
        public override string ToString()
        {
            return this.CATEGORY_NAME;
        }
    }
}
