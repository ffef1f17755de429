/*
 * Lets the user arrange the V2 order menu: which goods category fills each category slot, and
 * which goods fill each goods slot under the selected category. FillCategory and FillGoods put
 * each slot's DISPLAY_ORDER into its buttons' Tag for the current page. The click handlers read
 * that Tag back, save or delete through DaoBaseCRM, then reload the lists and redraw.
 * mCurCategoryOrder links the two halves: the goods panels show and edit only that slot's goods.
 * Edits reach the database at once, but the order screen's menu in Program.gV2OrderDisplayMenus is
 * read again only by the apply button and by auto-arrange.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.V2.Forms
{
    /// <summary>
    /// Order menu of the V2 goods: which goods category stands in each category slot of the order
    /// screen (DISPLAY_ORDER = page * slots + slot) and which goods stand in each goods slot of a
    /// category (DISPLAY_ORDER = page * 28 + slot, as the order screen reads it).
    /// </summary>
    public partial class FormManagerV2Goods : Form
    {
        /// <summary>
        /// Passed as the shop id to each DAO call here that takes one.
        /// </summary>
        const string SHOP_ID = "";
        /// <summary>
        /// Orders step by this many per goods page, whether or not category rows hide the last four
        /// or eight slots.
        /// </summary>
        const int MENU_SLOT_COUNT = 28;
        /// <summary>
        /// Ten goods pages give orders 0 to 279. Category paging stops once a page would pass 8 *
        /// 10 = 80 orders.
        /// </summary>
        const int MENU_PAGE_COUNT = 10;

        DaoBaseCRM mDao = new DaoBaseCRM();
        IList<V2DisplayMenuCategoryExtend> mCategoryList = new List<V2DisplayMenuCategoryExtend>();
        IList<V2DisplayMenuGoodsExtend> mGoodsList = new List<V2DisplayMenuGoodsExtend>();
        /// <summary>
        /// Category page: its first slot's order is mCatPage times the category slots per page.
        /// </summary>
        int mCatPage = 0;
        /// <summary>
        /// Goods page within the current category. It goes back to 0 whenever the category or the
        /// layout changes.
        /// </summary>
        int mPage = 0;
        /// <summary> DISPLAY_ORDER of the category whose goods are shown; -1 none </summary>
        int mCurCategoryOrder = -1;
        /// <summary>
        /// Set while Load checks the saved radio button, so the CheckedChanged handler neither
        /// saves the setting nor redraws before the lists exist.
        /// </summary>
        bool mLoading = false;

        /// <summary>
        /// The designer builds the controls; the data is loaded in the Load handler.
        /// </summary>
        public FormManagerV2Goods()
        {
            InitializeComponent();
        }

        private void FormManagerGoods3_Load(object sender, EventArgs e)
        {
            mLoading = true;
            // ORDER_CATEGORY_COLCNT 1 means one row of 4 category slots and 2 means two rows (8).
            // Any other value means no category row.
            switch (Properties.Settings.Default.ORDER_CATEGORY_COLCNT)
            {
                case 1: radioButtonCate4.Checked = true; break;
                case 2: radioButtonCate8.Checked = true; break;
                default: radioButtonCateNone.Checked = true; break;
            }
            mLoading = false;

            // Goods are not loaded here; the goods slots are filled once a category slot is
            // selected or set.
            LoadCategoryList();
            UpdateGoodsCount();
        }

        #region [페이지 크기]
        /// <summary> goods slots used on a page: 28 without categories, 24 with one row, 20 with two </summary>
        int GetItemCntPerPage()
        {
            if (radioButtonCate4.Checked) return 24;
            if (radioButtonCate8.Checked) return 20;
            return MENU_SLOT_COUNT;
        }

        int GetCatItemCntPerPage()
        {
            // Without category rows this still returns 8, so category paging keeps stepping by 8.
            return radioButtonCate4.Checked ? 4 : 8;
        }
        #endregion [페이지 크기]

        #region [카테고리]
        void LoadCategoryList()
        {
            // A null DAO result becomes an empty list, so FindCategory and FillCategory need no
            // null checks.
            mCategoryList = mDao.V2SelectDisplayMenuCategory(SHOP_ID) ?? new List<V2DisplayMenuCategoryExtend>();
            FillCategory();
        }

        V2DisplayMenuCategoryExtend FindCategory(int displayOrder)
        {
            foreach (V2DisplayMenuCategoryExtend c in mCategoryList)
            {
                // Linear search by DISPLAY_ORDER: the first match wins, and null means the slot is
                // empty.
                if (c.DISPLAY_ORDER == displayOrder) return c;
            }
            return null;
        }

        /// <summary>
        /// Redraws the eight category slots for mCatPage from mCategoryList; the categories
        /// themselves are not queried again.
        /// </summary>
        void FillCategory()
        {
            int perPage = GetCatItemCntPerPage();
            // All eight panels are visited so that those past perPage get hidden.
            for (int i = 0; i < 8; i++)
            {
                // Controls are looked up by two-digit names (panelCategory00 to 07 and the buttons
                // inside them), so the designer names must keep this pattern.
                Panel panel = (Panel)groupBoxCategory.Controls.Find(string.Format("panelCategory{0:D2}", i), true)[0];
                Button button = (Button)panel.Controls.Find(string.Format("buttonMenuCategory{0:D2}", i), true)[0];
                panel.Visible = i < perPage;

                // Example: with 4 slots per page, page 2 and slot 3 give order 2 * 4 + 3 = 11.
                int order = mCatPage * perPage + i;
                V2DisplayMenuCategoryExtend c = FindCategory(order);
                // Tag carries the order to the click handlers, so it is rewritten on every page
                // change.
                button.Tag = order;
                button.Text = c != null ? c.CATEGORY_NAME : "카테고리";
                // Only a filled slot that is the current category is highlighted.
                button.BackColor = (c != null && order == mCurCategoryOrder) ? Color.LightSkyBlue : SystemColors.Control;
                panel.Controls.Find(string.Format("btnCategorySel{0:D2}", i), true)[0].Tag = order;
                panel.Controls.Find(string.Format("btnCategoryDel{0:D2}", i), true)[0].Tag = order;
            }
            labelCatPage.Text = (mCatPage + 1).ToString();
            // Counts the goods categories with flag "Y" in the database each time the slots are
            // redrawn.
            labelGoodsCategoryCount.Text = string.Format("{0}", mDao.V2SelectGoodsCategoryCount(SHOP_ID, "Y"));
        }

        private void radioButtonCategory_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            // Checking one radio button unchecks another, which raises this event twice. Only the
            // newly checked button goes on, and nothing runs during Load.
            if (rb == null || !rb.Checked || mLoading)
            {
                return;
            }
            // Stores 1, 2 or 0, the values the Load switch reads back.
            Properties.Settings.Default.ORDER_CATEGORY_COLCNT = radioButtonCate4.Checked ? 1 : (radioButtonCate8.Checked ? 2 : 0);
            Properties.Settings.Default.Save();
            // A new page size moves which order each slot shows, so both pages go back to 0. For
            // example, category page 3 starts at order 12 with 4 slots but at 24 with 8.
            mCatPage = 0;
            mPage = 0;
            FillCategory();
            FillGoods();
        }

        private void btnCatPagePrev_Click(object sender, EventArgs e)
        {
            if (mCatPage <= 0) return;
            mCatPage--;
            FillCategory();
        }

        private void btnCatPageNext_Click(object sender, EventArgs e)
        {
            // With 4 slots, pages 0 to 19 can be reached; with 8 slots, pages 0 to 9. For example,
            // on page 9 with 8 slots, (9 + 1) * 8 = 80 stops the step.
            if ((mCatPage + 1) * GetCatItemCntPerPage() >= 8 * MENU_PAGE_COUNT) return;
            mCatPage++;
            FillCategory();
        }

        /// <summary> puts a goods category into the slot </summary>
        private void buttonMenuCategory_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            int order = (int)button.Tag;
            // Every goods category with flag "Y" is offered, including ones already placed in
            // another slot.
            IList<V2GoodsCategory> categories = mDao.V2SelectGoodsCategory(SHOP_ID, null, "Y");
            if (categories == null || categories.Count == 0)
            {
                ToastsManager.toastsWarning("등록된 상품 카테고리가 없습니다.", 3000);
                return;
            }
            // order is captured here, so the pick is saved into the slot that was clicked.
            ShowChoices(button, categories, c => c.CATEGORY_NAME, delegate (object item)
            {
                V2GoodsCategory gc = (V2GoodsCategory)item;
                // A negative result is treated as a failed save, and nothing is reloaded.
                if (mDao.V2SaveDisplayMenuCategory(SHOP_ID, order, gc.CATEGORY_ID, "Y") < 0)
                {
                    ToastsManager.toastsError("주문 메뉴 카테고리를 저장 할 수 없습니다.", 3000);
                    return;
                }
                // The filled slot becomes the current category, and both lists are read again so
                // the panels show the saved data.
                mCurCategoryOrder = order;
                mPage = 0;
                LoadCategoryList();
                LoadGoodsList();
            });
        }

        /// <summary> shows the goods of the slot's category </summary>
        private void btnCategorySel_Click(object sender, EventArgs e)
        {
            // A click on an empty slot is ignored, so it cannot become the current category.
            int order = (int)((Control)sender).Tag;
            if (FindCategory(order) == null)
            {
                return;
            }
            mCurCategoryOrder = order;
            mPage = 0;
            // FillCategory moves the highlight to the new slot before its goods are loaded.
            FillCategory();
            LoadGoodsList();
        }

        private void btnCategoryDel_Click(object sender, EventArgs e)
        {
            int order = (int)((Control)sender).Tag;
            if (FindCategory(order) == null)
            {
                return;
            }
            // The slot's goods are deleted before the category itself, so no goods are left under
            // an emptied slot.
            mDao.V2DeleteDisplayMenuGoodsByCategoryOrder(SHOP_ID, order);
            mDao.V2DeleteDisplayMenuCategory(SHOP_ID, order);
            // Deleting the shown category clears the selection, which hides the goods panels.
            if (mCurCategoryOrder == order)
            {
                mCurCategoryOrder = -1;
            }
            LoadCategoryList();
            LoadGoodsList();
        }
        #endregion [카테고리]

        #region [메뉴 상품]
        /// <summary>
        /// Reads the goods of the current category slot, then redraws them.
        /// </summary>
        void LoadGoodsList()
        {
            // Without a current category no query runs and the list is empty. A null DAO result
            // also becomes an empty list.
            mGoodsList = mCurCategoryOrder < 0 ? new List<V2DisplayMenuGoodsExtend>()
                : (mDao.V2SelectDisplayMenuGoods(SHOP_ID, mCurCategoryOrder) ?? new List<V2DisplayMenuGoodsExtend>());
            FillGoods();
        }

        V2DisplayMenuGoodsExtend FindGoods(int displayOrder)
        {
            foreach (V2DisplayMenuGoodsExtend g in mGoodsList)
            {
                if (g.DISPLAY_ORDER == displayOrder) return g;
            }
            return null;
        }

        /// <summary>
        /// Redraws the 28 goods slots for mPage from mGoodsList without querying.
        /// </summary>
        void FillGoods()
        {
            int perPage = GetItemCntPerPage();
            V2DisplayMenuCategoryExtend cat = FindCategory(mCurCategoryOrder);
            // The title falls back to the placeholder text when no category is current.
            groupBoxMenu.Text = string.Format("메뉴 상품({0})", cat != null ? cat.CATEGORY_NAME : "카테고리");
            for (int i = 0; i < MENU_SLOT_COUNT; i++)
            {
                Panel panel = (Panel)groupBoxMenu.Controls.Find(string.Format("panelMenu{0:D2}", i), true)[0];
                // Panels past perPage are hidden, but their orders are still counted below.
                panel.Visible = cat != null && i < perPage;

                // Orders step by 28 per page, not by the visible count. With one category row,
                // page 1 shows orders 28 to 51, while 52 to 55 stay hidden.
                int order = mPage * MENU_SLOT_COUNT + i;
                V2DisplayMenuGoodsExtend g = FindGoods(order);
                panel.Controls.Find(string.Format("buttonMenuGoods{0:D2}", i), true)[0].Tag = order;
                panel.Controls.Find(string.Format("btnMenuDel{0:D2}", i), true)[0].Tag = order;
                panel.Controls.Find(string.Format("tbMenuText{0:D2}", i), true)[0].Text = g != null ? g.GOODS_NAME : "";
                // A price of 12000 shows as "12,000", using the current culture's group separator.
                // A missing price leaves the box empty.
                panel.Controls.Find(string.Format("tbMenuPrice{0:D2}", i), true)[0].Text = (g != null && g.GOODS_PRICE.HasValue) ? string.Format("{0:N0}", g.GOODS_PRICE.Value) : "";
            }
            labelPage.Text = (mPage + 1).ToString();
        }

        void UpdateGoodsCount()
        {
            // Total goods count, read again after each action that can change it.
            labelGoodsCount.Text = string.Format("{0}", mDao.V2SelectGoodsCount());
        }

        private void btnPagePrev_Click(object sender, EventArgs e)
        {
            if (mPage <= 0) return;
            mPage--;
            FillGoods();
        }

        private void btnPageNext_Click(object sender, EventArgs e)
        {
            // Only pages 0 to 9 can be reached.
            if (mPage + 1 >= MENU_PAGE_COUNT) return;
            mPage++;
            FillGoods();
        }

        /// <summary> puts a goods of the shown category into the slot </summary>
        private void buttonMenuGoods_Click(object sender, EventArgs e)
        {
            // A goods slot can be filled only while the current category is still in the category
            // list.
            V2DisplayMenuCategoryExtend cat = FindCategory(mCurCategoryOrder);
            if (cat == null)
            {
                return;
            }
            Button button = (Button)sender;
            int order = (int)button.Tag;
            // Only the category id is given as a filter; all the other filters are null.
            IList<V2Goods> goods = mDao.V2SelectGoods(SHOP_ID, cat.CATEGORY_ID, null, null, null, null, null, null, null, null, null, null);
            if (goods == null || goods.Count == 0)
            {
                ToastsManager.toastsWarning("카테고리에 등록된 상품이 없습니다.", 3000);
                return;
            }
            // Each choice reads as name and price, for example "Tea (2,000)".
            ShowChoices(button, goods, g => string.Format("{0} ({1:N0})", g.GOODS_NAME, g.GOODS_PRICE), delegate (object item)
            {
                V2Goods g = (V2Goods)item;
                // mCurCategoryOrder is read when the item is picked, while cat was found at click
                // time. The saved row carries both the slot's category order and the category id.
                if (mDao.V2SaveDisplayMenuGoods(SHOP_ID, mCurCategoryOrder, order, cat.CATEGORY_ID, g.GOODS_ID, "Y") < 0)
                {
                    ToastsManager.toastsError("주문 메뉴 상품을 저장 할 수 없습니다.", 3000);
                    return;
                }
                // Only the goods list is reloaded; this save leaves the category slots unchanged.
                LoadGoodsList();
            });
        }

        private void btnMenuDel_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current category or on an empty slot.
            if (mCurCategoryOrder < 0) return;
            int order = (int)((Control)sender).Tag;
            if (FindGoods(order) == null) return;
            mDao.V2DeleteDisplayMenuGoods(SHOP_ID, mCurCategoryOrder, order);
            LoadGoodsList();
        }

        private void buttonMenuGoodsClear_Click(object sender, EventArgs e)
        {
            if (mCurCategoryOrder < 0) return;
            // Asks first, because one call removes the goods of the whole current category slot.
            if (MessageBox.Show(this, "이 카테고리의 메뉴 상품을 모두 지우시겠습니까?", "주문메뉴", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            mDao.V2DeleteDisplayMenuGoodsByCategoryOrder(SHOP_ID, mCurCategoryOrder);
            LoadGoodsList();
        }
        #endregion [메뉴 상품]

        #region [주문메뉴]
        private void buttonApplyOrderScreen_Click(object sender, EventArgs e)
        {
            V2OrderDisplayMenus displayMenus;
            // A negative result is an error code and is shown in the message; the global menu
            // keeps its previous value.
            int result = mDao.V2SelectDisplayMenu(out displayMenus);
            if (result < 0)
            {
                ToastsManager.toastsError(string.Format("주문 메뉴를 읽을 수 없습니다.({0})", result), 3000);
                return;
            }
            // In this form, the order screen's menu object is replaced only here; auto-arrange
            // also comes through this handler.
            Program.gV2OrderDisplayMenus = displayMenus;
            ToastsManager.toastsInformation("주문화면에 적용 했습니다.", 2000);
        }

        private void buttonDisplayMenuAutoArrange_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "주문 메뉴를 상품 카테고리 순서로 다시 배치 하시겠습니까?", "주문메뉴", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Auto-arrange runs on the FormManager this form sits in. If the form is not hosted in
            // one, nothing happens after the question.
            FormManager manager = this.Parent != null ? this.Parent.FindForm() as FormManager : null;
            if (manager == null) return;
            string err = manager.doAutoArrangeDisplayMenu();
            // An error is shown, but the lists are still reloaded and applied below.
            if (!string.IsNullOrEmpty(err))
            {
                ToastsManager.toastsError(err, 5000);
            }
            // Selection and pages are reset, because the new arrangement may have moved every
            // slot.
            mCatPage = 0;
            mPage = 0;
            mCurCategoryOrder = -1;
            LoadCategoryList();
            LoadGoodsList();
            // Applies the new arrangement to the order screen straight away.
            buttonApplyOrderScreen_Click(sender, e);
        }

        private void buttonUpdateFromPosGoods_Click(object sender, EventArgs e)
        {
            // Without a POS manager there is nothing to update from.
            if (Program.gPosManager == null)
            {
                ToastsManager.toastsWarning("POS 연동이 설정되지 않았습니다.", 3000);
                return;
            }
            // After the POS manager's call, the categories, the goods slots and the goods count
            // are read again.
            Program.gPosManager.invalidateFillGoodsWaitDialog(null, true);
            LoadCategoryList();
            LoadGoodsList();
            UpdateGoodsCount();
        }

        private void buttonGoodsCategoryManage_Click(object sender, EventArgs e)
        {
            // Both buttons open the same editor.
            buttonGoodsManage_Click(sender, e);
        }

        /// <summary> the editor of the categories, goods and options; the lists and counts here are read again after it </summary>
        private void buttonGoodsManage_Click(object sender, EventArgs e)
        {
            using (FormV2GoodsEditor editor = new FormV2GoodsEditor())
            {
                // TopLevelControl is passed as the owner, since this form may sit inside another
                // window.
                editor.ShowDialog(TopLevelControl);
            }
            LoadCategoryList();
            LoadGoodsList();
            UpdateGoodsCount();
        }
        #endregion [주문메뉴]

        /// <summary> drops a menu of the items under the button; picked calls onPick with the item </summary>
        void ShowChoices<T>(Control anchor, IList<T> items, Func<T, string> text, Action<object> onPick)
        {
            // A new menu is built on each call. Each item keeps its object in Tag, and the handler
            // passes it back as object, so onPick must cast it to T.
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (T item in items)
            {
                ToolStripItem mi = menu.Items.Add(text(item));
                mi.Tag = item;
                mi.Click += delegate (object s, EventArgs a) { onPick(((ToolStripItem)s).Tag); };
            }
            // Shown just under the anchor's bottom-left corner.
            menu.Show(anchor, new Point(0, anchor.Height));
        }

        private System.Windows.Forms.Button btnCatPageNext;
        private System.Windows.Forms.Button btnCatPagePrev;
        /// <summary>
        /// btnCategoryDel00 to 07 and btnCategorySel00 to 07 get their slot order in Tag from
        /// FillCategory, which finds them by name.
        /// </summary>
        private System.Windows.Forms.Button btnCategoryDel00;
        private System.Windows.Forms.Button btnCategoryDel01;
        private System.Windows.Forms.Button btnCategoryDel02;
        private System.Windows.Forms.Button btnCategoryDel03;
        private System.Windows.Forms.Button btnCategoryDel04;
        private System.Windows.Forms.Button btnCategoryDel05;
        private System.Windows.Forms.Button btnCategoryDel06;
        private System.Windows.Forms.Button btnCategoryDel07;
        private System.Windows.Forms.Button btnCategorySel00;
        private System.Windows.Forms.Button btnCategorySel01;
        private System.Windows.Forms.Button btnCategorySel02;
        private System.Windows.Forms.Button btnCategorySel03;
        private System.Windows.Forms.Button btnCategorySel04;
        private System.Windows.Forms.Button btnCategorySel05;
        private System.Windows.Forms.Button btnCategorySel06;
        private System.Windows.Forms.Button btnCategorySel07;
        /// <summary>
        /// btnMenuDel00 to 27 get their order in Tag from FillGoods, which finds them by name in
        /// each panelMenu panel.
        /// </summary>
        private System.Windows.Forms.Button btnMenuDel00;
        private System.Windows.Forms.Button btnMenuDel01;
        private System.Windows.Forms.Button btnMenuDel02;
        private System.Windows.Forms.Button btnMenuDel03;
        private System.Windows.Forms.Button btnMenuDel04;
        private System.Windows.Forms.Button btnMenuDel05;
        private System.Windows.Forms.Button btnMenuDel06;
        private System.Windows.Forms.Button btnMenuDel07;
        private System.Windows.Forms.Button btnMenuDel08;
        private System.Windows.Forms.Button btnMenuDel09;
        private System.Windows.Forms.Button btnMenuDel10;
        private System.Windows.Forms.Button btnMenuDel11;
        private System.Windows.Forms.Button btnMenuDel12;
        private System.Windows.Forms.Button btnMenuDel13;
        private System.Windows.Forms.Button btnMenuDel14;
        private System.Windows.Forms.Button btnMenuDel15;
        private System.Windows.Forms.Button btnMenuDel16;
        private System.Windows.Forms.Button btnMenuDel17;
        private System.Windows.Forms.Button btnMenuDel18;
        private System.Windows.Forms.Button btnMenuDel19;
        private System.Windows.Forms.Button btnMenuDel20;
        private System.Windows.Forms.Button btnMenuDel21;
        private System.Windows.Forms.Button btnMenuDel22;
        private System.Windows.Forms.Button btnMenuDel23;
        private System.Windows.Forms.Button btnMenuDel24;
        private System.Windows.Forms.Button btnMenuDel25;
        private System.Windows.Forms.Button btnMenuDel26;
        private System.Windows.Forms.Button btnMenuDel27;
        private System.Windows.Forms.Button btnPageNext;
        private System.Windows.Forms.Button btnPagePrev;
        private System.Windows.Forms.Button buttonApplyOrderScreen;
        private System.Windows.Forms.Button buttonDisplayMenuAutoArrange;
        private System.Windows.Forms.Button buttonGoodsCategoryManage;
        private System.Windows.Forms.Button buttonGoodsManage;
        /// <summary>
        /// buttonMenuCategory00 to 07 get their order and caption from FillCategory and open the
        /// category choices.
        /// </summary>
        private System.Windows.Forms.Button buttonMenuCategory00;
        private System.Windows.Forms.Button buttonMenuCategory01;
        private System.Windows.Forms.Button buttonMenuCategory02;
        private System.Windows.Forms.Button buttonMenuCategory03;
        private System.Windows.Forms.Button buttonMenuCategory04;
        private System.Windows.Forms.Button buttonMenuCategory05;
        private System.Windows.Forms.Button buttonMenuCategory06;
        private System.Windows.Forms.Button buttonMenuCategory07;
        /// <summary>
        /// buttonMenuGoods00 to 27 hold in Tag the order that buttonMenuGoods_Click reads.
        /// </summary>
        private System.Windows.Forms.Button buttonMenuGoods00;
        private System.Windows.Forms.Button buttonMenuGoods01;
        private System.Windows.Forms.Button buttonMenuGoods02;
        private System.Windows.Forms.Button buttonMenuGoods03;
        private System.Windows.Forms.Button buttonMenuGoods04;
        private System.Windows.Forms.Button buttonMenuGoods05;
        private System.Windows.Forms.Button buttonMenuGoods06;
        private System.Windows.Forms.Button buttonMenuGoods07;
        private System.Windows.Forms.Button buttonMenuGoods08;
        private System.Windows.Forms.Button buttonMenuGoods09;
        private System.Windows.Forms.Button buttonMenuGoods10;
        private System.Windows.Forms.Button buttonMenuGoods11;
        private System.Windows.Forms.Button buttonMenuGoods12;
        private System.Windows.Forms.Button buttonMenuGoods13;
        private System.Windows.Forms.Button buttonMenuGoods14;
        private System.Windows.Forms.Button buttonMenuGoods15;
        private System.Windows.Forms.Button buttonMenuGoods16;
        private System.Windows.Forms.Button buttonMenuGoods17;
        private System.Windows.Forms.Button buttonMenuGoods18;
        private System.Windows.Forms.Button buttonMenuGoods19;
        private System.Windows.Forms.Button buttonMenuGoods20;
        private System.Windows.Forms.Button buttonMenuGoods21;
        private System.Windows.Forms.Button buttonMenuGoods22;
        private System.Windows.Forms.Button buttonMenuGoods23;
        private System.Windows.Forms.Button buttonMenuGoods24;
        private System.Windows.Forms.Button buttonMenuGoods25;
        private System.Windows.Forms.Button buttonMenuGoods26;
        private System.Windows.Forms.Button buttonMenuGoods27;
        private System.Windows.Forms.Button buttonMenuGoodsClear;
        private System.Windows.Forms.Button buttonUpdateFromPosGoods;
        private System.Windows.Forms.GroupBox groupBoxCategory;
        private System.Windows.Forms.GroupBox groupBoxCategoryCnt;
        private System.Windows.Forms.GroupBox groupBoxGoodsManage;
        private System.Windows.Forms.GroupBox groupBoxMenu;
        private System.Windows.Forms.GroupBox groupBoxOrderDisplayMenu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// labelCatPage and labelPage show the zero-based page plus one.
        /// </summary>
        private System.Windows.Forms.Label labelCatPage;
        private System.Windows.Forms.Label labelGoodsCategoryCount;
        private System.Windows.Forms.Label labelGoodsCount;
        private System.Windows.Forms.Label labelPage;
        /// <summary>
        /// With one category row only panelCategory00 to 03 are visible.
        /// </summary>
        private System.Windows.Forms.Panel panelCategory00;
        private System.Windows.Forms.Panel panelCategory01;
        private System.Windows.Forms.Panel panelCategory02;
        private System.Windows.Forms.Panel panelCategory03;
        private System.Windows.Forms.Panel panelCategory04;
        private System.Windows.Forms.Panel panelCategory05;
        private System.Windows.Forms.Panel panelCategory06;
        private System.Windows.Forms.Panel panelCategory07;
        /// <summary>
        /// panelMenu24 to 27 are hidden with one category row, and panelMenu20 to 27 with two.
        /// </summary>
        private System.Windows.Forms.Panel panelMenu00;
        private System.Windows.Forms.Panel panelMenu01;
        private System.Windows.Forms.Panel panelMenu02;
        private System.Windows.Forms.Panel panelMenu03;
        private System.Windows.Forms.Panel panelMenu04;
        private System.Windows.Forms.Panel panelMenu05;
        private System.Windows.Forms.Panel panelMenu06;
        private System.Windows.Forms.Panel panelMenu07;
        private System.Windows.Forms.Panel panelMenu08;
        private System.Windows.Forms.Panel panelMenu09;
        private System.Windows.Forms.Panel panelMenu10;
        private System.Windows.Forms.Panel panelMenu11;
        private System.Windows.Forms.Panel panelMenu12;
        private System.Windows.Forms.Panel panelMenu13;
        private System.Windows.Forms.Panel panelMenu14;
        private System.Windows.Forms.Panel panelMenu15;
        private System.Windows.Forms.Panel panelMenu16;
        private System.Windows.Forms.Panel panelMenu17;
        private System.Windows.Forms.Panel panelMenu18;
        private System.Windows.Forms.Panel panelMenu19;
        private System.Windows.Forms.Panel panelMenu20;
        private System.Windows.Forms.Panel panelMenu21;
        private System.Windows.Forms.Panel panelMenu22;
        private System.Windows.Forms.Panel panelMenu23;
        private System.Windows.Forms.Panel panelMenu24;
        private System.Windows.Forms.Panel panelMenu25;
        private System.Windows.Forms.Panel panelMenu26;
        private System.Windows.Forms.Panel panelMenu27;
        /// <summary>
        /// These three map to ORDER_CATEGORY_COLCNT 1, 2 and 0.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonCate4;
        private System.Windows.Forms.RadioButton radioButtonCate8;
        private System.Windows.Forms.RadioButton radioButtonCateNone;
        /// <summary>
        /// FillGoods fills these with the price in N0 format, or leaves them empty.
        /// </summary>
        private System.Windows.Forms.TextBox tbMenuPrice00;
        private System.Windows.Forms.TextBox tbMenuPrice01;
        private System.Windows.Forms.TextBox tbMenuPrice02;
        private System.Windows.Forms.TextBox tbMenuPrice03;
        private System.Windows.Forms.TextBox tbMenuPrice04;
        private System.Windows.Forms.TextBox tbMenuPrice05;
        private System.Windows.Forms.TextBox tbMenuPrice06;
        private System.Windows.Forms.TextBox tbMenuPrice07;
        private System.Windows.Forms.TextBox tbMenuPrice08;
        private System.Windows.Forms.TextBox tbMenuPrice09;
        private System.Windows.Forms.TextBox tbMenuPrice10;
        private System.Windows.Forms.TextBox tbMenuPrice11;
        private System.Windows.Forms.TextBox tbMenuPrice12;
        private System.Windows.Forms.TextBox tbMenuPrice13;
        private System.Windows.Forms.TextBox tbMenuPrice14;
        private System.Windows.Forms.TextBox tbMenuPrice15;
        private System.Windows.Forms.TextBox tbMenuPrice16;
        private System.Windows.Forms.TextBox tbMenuPrice17;
        private System.Windows.Forms.TextBox tbMenuPrice18;
        private System.Windows.Forms.TextBox tbMenuPrice19;
        private System.Windows.Forms.TextBox tbMenuPrice20;
        private System.Windows.Forms.TextBox tbMenuPrice21;
        private System.Windows.Forms.TextBox tbMenuPrice22;
        private System.Windows.Forms.TextBox tbMenuPrice23;
        private System.Windows.Forms.TextBox tbMenuPrice24;
        private System.Windows.Forms.TextBox tbMenuPrice25;
        private System.Windows.Forms.TextBox tbMenuPrice26;
        private System.Windows.Forms.TextBox tbMenuPrice27;
        /// <summary>
        /// FillGoods fills these with the goods name, or leaves them empty for an empty slot.
        /// </summary>
        private System.Windows.Forms.TextBox tbMenuText00;
        private System.Windows.Forms.TextBox tbMenuText01;
        private System.Windows.Forms.TextBox tbMenuText02;
        private System.Windows.Forms.TextBox tbMenuText03;
        private System.Windows.Forms.TextBox tbMenuText04;
        private System.Windows.Forms.TextBox tbMenuText05;
        private System.Windows.Forms.TextBox tbMenuText06;
        private System.Windows.Forms.TextBox tbMenuText07;
        private System.Windows.Forms.TextBox tbMenuText08;
        private System.Windows.Forms.TextBox tbMenuText09;
        private System.Windows.Forms.TextBox tbMenuText10;
        private System.Windows.Forms.TextBox tbMenuText11;
        private System.Windows.Forms.TextBox tbMenuText12;
        private System.Windows.Forms.TextBox tbMenuText13;
        private System.Windows.Forms.TextBox tbMenuText14;
        private System.Windows.Forms.TextBox tbMenuText15;
        private System.Windows.Forms.TextBox tbMenuText16;
        private System.Windows.Forms.TextBox tbMenuText17;
        private System.Windows.Forms.TextBox tbMenuText18;
        private System.Windows.Forms.TextBox tbMenuText19;
        private System.Windows.Forms.TextBox tbMenuText20;
        private System.Windows.Forms.TextBox tbMenuText21;
        private System.Windows.Forms.TextBox tbMenuText22;
        private System.Windows.Forms.TextBox tbMenuText23;
        private System.Windows.Forms.TextBox tbMenuText24;
        private System.Windows.Forms.TextBox tbMenuText25;
        private System.Windows.Forms.TextBox tbMenuText26;
        private System.Windows.Forms.TextBox tbMenuText27;
    }
}
