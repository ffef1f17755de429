// Display-menu models, moved here from CoupangEats/CoupangEatsOrderManager.cs (the DAO needs them in the build).
using System;
using System.Collections.Generic;
using System.Linq;

namespace QUADARIO.MyCall.App.V2.Model
{
    /// <summary>
    /// One category of the order display. Order is fixed at construction, while the category and
    /// goods list can be replaced afterwards.
    /// </summary>
    public class V2OrderDisplayCategory
    {
        public int Order { get; private set; }
        
        public V2GoodsCategory Category { get; set; }
        public IList<V2OrderDisplayGoods> GoodsList { get; set; }

        /// <summary>
        /// Returns null until a Category is set, otherwise the category's CATEGORY_NAME.
        /// </summary>
        public string Name
        {
            get
            {
                return (Category != null) ?
                        Category.CATEGORY_NAME : null;
            }
        }

        /// <summary>
        /// Category and GoodsList default to null, so a category built with only an order has no
        /// name and no goods.
        /// </summary>
        public V2OrderDisplayCategory(int Order,
                                      V2GoodsCategory Category = null,
                                      IList<V2OrderDisplayGoods> GoodsList = null)
        {
            this.Order = Order;

            this.Category = Category;
            this.GoodsList = GoodsList;
        }
    }

    /// <summary>
    /// An ordered list of display categories that starts empty; categories keep the order in which
    /// add received them.
    /// </summary>
    public class V2OrderDisplayMenus
    {
        private IList<V2OrderDisplayCategory> _v2OrderDisplayCategoryList = new List<V2OrderDisplayCategory>();

        public IList<V2OrderDisplayCategory> OrderDisplayCategoryList
        {
            get { return _v2OrderDisplayCategoryList; }

            private set { _v2OrderDisplayCategoryList = value; }
        }

        /// <summary>
        /// Counts as 0 if the list is null. The private setter is the only way the list could
        /// become null.
        /// </summary>
        public int Count
        {
            get
            {
                return (OrderDisplayCategoryList != null) ?
                        OrderDisplayCategoryList.Count : 0;
            }
        }

        /// <summary>
        /// Returns null instead of throwing for any index outside 0..Count-1. With 3 categories,
        /// get(2) returns the third, while get(3) and get(-1) return null; any exception also ends
        /// in null.
        /// </summary>
        public V2OrderDisplayCategory get(int index)
        {
            try
            {
                return (index >= 0 && Count >= 1 && index < Count) ?
                        OrderDisplayCategoryList.ElementAt(index) : null;
            }
            catch (Exception ex) { }

            return null;
        }

        public void clear()
        {
            try
            {
                _v2OrderDisplayCategoryList.Clear();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Performs no check, so null entries and the same category added twice are both kept, and
        /// errors are swallowed.
        /// </summary>
        public void add(V2OrderDisplayCategory v2OrderDisplayCategory)
        {
            try
            {
                _v2OrderDisplayCategoryList.Add(v2OrderDisplayCategory);
            }
            catch (Exception ex) { }
        }
    }

    /// <summary>
    /// A display-order row for one category of a shop. USE_YN is kept as a plain string.
    /// </summary>
    public class V2DisplayMenuCategory
    {
        public String SHOP_ID { get; set; }
        public int DISPLAY_ORDER { get; set; }
        public String CATEGORY_ID { get; set; }
        public String USE_YN { get; set; }

        public V2DisplayMenuCategory() { }
    }

    /// <summary>
    /// The same row plus the category's name.
    /// </summary>
    public class V2DisplayMenuCategoryExtend : V2DisplayMenuCategory
    {
        public String CATEGORY_NAME { get; set; }

        public V2DisplayMenuCategoryExtend() { }
    }

    /// <summary>
    /// A goods row carries its category's display order next to its own, so one row holds both keys
    /// of its position.
    /// </summary>
    public class V2DisplayMenuGoods
    {
        public String SHOP_ID { get; set; }
        public int CATEGORY_DISPLAY_ORDER { get; set; }
        public int DISPLAY_ORDER { get; set; }
        public String CATEGORY_ID { get; set; }
        public String GOODS_ID { get; set; }
        public String USE_YN { get; set; }

        public V2DisplayMenuGoods() { }
    }
}
