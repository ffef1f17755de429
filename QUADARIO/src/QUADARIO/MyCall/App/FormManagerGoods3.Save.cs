using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Notification;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Goods (V1) editing: a category is a Goods row 001+MMM+000 (MMM = its ORDER_IDX + 1), a
    /// goods of it 001+MMM+SSS (SSS = its ORDER_IDX + 1). Apply writes the shown category page and
    /// the shown goods page: a slot with a name is saved (price 0 when none), a slot left blank is
    /// deleted, and goods of categories that no longer exist are deleted.
    /// </summary>
    public partial class FormManagerGoods3
    {
        #region [저장]
        /// <summary> saves the category slots of the current category page </summary>
        private void SaveCategoryMenu()
        {
            int nPerPage = GetCatItemCntPerPage();
            // Example: page 2 with 8 slots per page covers ORDER_IDX 8 to 15. Slots at or past
            // MAX_CATEGORY_CNT are skipped.
            int nBegin = (mCategoryPI.mCurPage - 1) * nPerPage;
            for (int i = 0; i < nPerPage; i++)
            {
                int nOrderIdx = nBegin + i;
                if (nOrderIdx >= MAX_CATEGORY_CNT) break;
                string sName = GetCategoryTextBox(i).Trim();
                // Categories are matched by ORDER_IDX, the slot position, not by their code.
                Goods category = mGoodsCategory.Find(delegate (Goods T) { return T.ORDER_IDX == nOrderIdx; });
                if (string.IsNullOrEmpty(sName))
                {
                    // A blank slot deletes the stored category from the database and the list. Its
                    // goods stay until DeleteSubMenuOfBlankCategory.
                    if (category != null)
                    {
                        mDao.DeleteGoods(category.GOODS_CODE);
                        mGoodsCategory.Remove(category);
                    }
                    continue;
                }
                if (category == null)
                {
                    // The middle code comes from the position: ORDER_IDX 4 gives "005".
                    category = CreateCategoryItem(nOrderIdx + 1, sName);
                    mGoodsCategory.Add(category);
                }
                category.GOODS_NAME = sName;
                SaveGoods(category);
            }
            // Re-sorting keeps mGoodsCategory in ORDER_IDX order after additions.
            mGoodsCategory.Sort(delegate (Goods a, Goods b) { return a.ORDER_IDX.CompareTo(b.ORDER_IDX); });
        }

        /// <summary> saves the goods slots of the current goods page under the category </summary>
        private void SaveCurrentSubMenu(string sMiddleCode)
        {
            if (string.IsNullOrEmpty(sMiddleCode)) return;
            // Goods are not saved for a category that is no longer in mGoodsCategory.
            if (mGoodsCategory.Find(delegate (Goods T) { return T.GOODS_GUBUN_CODE_M == sMiddleCode; }) == null) return;

            // A null list is replaced here and stored back at the end.
            List<Goods> lstGoods = mGoodsSubMenu ?? new List<Goods>();
            int nPerPage = GetItemCntPerPage();
            int nBegin = (mMenuPI.mCurPage - 1) * nPerPage;
            for (int i = 0; i < nPerPage; i++)
            {
                int nOrderIdx = nBegin + i;
                if (nOrderIdx >= MAX_MENU_CNT) break;
                // Slot controls use 1-based two-digit suffixes: slot 0 is "panelMenu01".
                string sIdx = (i + 1).ToString("00");
                Panel sub = groupBoxMenu.Controls["panelMenu" + sIdx] as Panel;
                if (sub == null) continue;
                string sName = MenuText(sub, "tbMenuText" + sIdx, STR_PRODUCT);
                long nPrice;
                // Commas are removed first, so "12,000" gives 12000. Text that does not parse
                // leaves nPrice at 0.
                long.TryParse(MenuText(sub, "tbMenuPrice" + sIdx, STR_PRICE).Replace(",", ""), out nPrice);

                Goods goods = lstGoods.Find(delegate (Goods T) { return T.ORDER_IDX == nOrderIdx; });
                if (string.IsNullOrEmpty(sName))
                {
                    if (goods != null)
                    {
                        mDao.DeleteGoods(goods.GOODS_CODE);
                        lstGoods.Remove(goods);
                    }
                    continue;
                }
                if (goods == null)
                {
                    goods = new Goods();
                    goods.GOODS_GUBUN_CODE_L = mDefaultBigCode;
                    goods.GOODS_GUBUN_CODE_M = sMiddleCode;
                    // Example: ORDER_IDX 2 under middle "005" gives S "003" and the code
                    // L+"005"+"003".
                    goods.GOODS_GUBUN_CODE_S = (nOrderIdx + 1).ToString("000");
                    goods.GOODS_CODE = goods.GOODS_GUBUN_CODE_L + goods.GOODS_GUBUN_CODE_M + goods.GOODS_GUBUN_CODE_S;
                    goods.ORDER_IDX = nOrderIdx;
                    lstGoods.Add(goods);
                }
                goods.GOODS_NAME = sName;
                // Negative prices are stored as 0.
                goods.GOODS_AMOUNT = Math.Max(0, nPrice);
                SaveGoods(goods);
            }
            mGoodsSubMenu = lstGoods;
        }

        /// <summary> deletes the goods whose category no longer exists </summary>
        private void DeleteSubMenuOfBlankCategory()
        {
            // Every middle code from 001 to MAX_CATEGORY_CNT is checked, so goods of a category
            // deleted earlier are found even when not loaded.
            for (int n = 1; n <= MAX_CATEGORY_CNT; n++)
            {
                string sMiddle = n.ToString("000");
                if (mGoodsCategory.Find(delegate (Goods T) { return T.GOODS_GUBUN_CODE_M == sMiddle; }) != null) continue;
                IList<Goods> lstOrphans = mDao.GetGoodsGroupList(mDefaultBigCode, sMiddle, -1, -1);
                if (lstOrphans == null) continue;
                foreach (Goods g in lstOrphans)
                {
                    mDao.DeleteGoods(g.GOODS_CODE);
                }
            }
        }

        private void SaveGoods(Goods goods)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("GOODS_CODE", goods.GOODS_CODE);
            ht.Add("GOODS_NAME", goods.GOODS_NAME);
            ht.Add("GOODS_DISCOUNT", goods.GOODS_DISCOUNT);
            ht.Add("GOODS_AMOUNT", goods.GOODS_AMOUNT);
            ht.Add("ORDER_IDX", goods.ORDER_IDX);
            ht.Add("GOODS_GUBUN_CODE_L", goods.GOODS_GUBUN_CODE_L);
            ht.Add("GOODS_GUBUN_CODE_M", goods.GOODS_GUBUN_CODE_M);
            ht.Add("GOODS_GUBUN_CODE_S", goods.GOODS_GUBUN_CODE_S);
            ht.Add("RELATION_CODE", goods.RELATION_CODE);
            mDao.InsertData("Manager.AddGoodsItem2", ht);
        }

        private static string MenuText(Panel sub, string sName, string sPlaceholder)
        {
            // A missing control or the placeholder text both count as blank, which deletes the
            // slot's goods on save.
            Control c = sub.Controls[sName];
            if (c == null) return "";
            string s = c.Text.Trim();
            return s == sPlaceholder ? "" : s;
        }
        #endregion [저장]

        #region [상품 표시]
        /// <summary> shows the goods of the current goods page in the slots </summary>
        private void FillGoodsItemInGroup(List<Goods> lData)
        {
            ClearUISubMenu();
            if (lData == null) return;
            int nPerPage = GetItemCntPerPage();
            int nBegin = (mMenuPI.mCurPage - 1) * nPerPage;
            foreach (Goods g in lData)
            {
                // Only goods on the current page are shown. Example: page 2 with 8 per page puts
                // ORDER_IDX 10 in "panelMenu03".
                if (g == null || g.ORDER_IDX < nBegin || g.ORDER_IDX >= nBegin + nPerPage) continue;
                string sIdx = (g.ORDER_IDX - nBegin + 1).ToString("00");
                Panel sub = groupBoxMenu.Controls["panelMenu" + sIdx] as Panel;
                if (sub == null) continue;
                if (sub.Controls["tbMenuText" + sIdx] != null) sub.Controls["tbMenuText" + sIdx].Text = (g.GOODS_NAME ?? "").TrimEnd();
                // The price is shown without thousands separators. Saving also accepts them.
                if (sub.Controls["tbMenuPrice" + sIdx] != null) sub.Controls["tbMenuPrice" + sIdx].Text = g.GOODS_AMOUNT.ToString();
            }
        }
        #endregion [상품 표시]

        #region [버튼]
        private void btnApply_Click(object sender, EventArgs e)
        {
            SaveData();
            ToastsManager.toastsInformation("상품 정보를 저장 했습니다.", 2000);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel drops unsaved edits by reloading stored data and clearing the modified flag.
            mModifiedMenu = false;
            InitGoodsList();
            UpdateCurCategoryPage();
            FillCategoryItemInGroup(mGoodsCategory);
            UpdateCurrentPage();
        }

        private void btnCategoryDel_Click(object sender, EventArgs e)
        {
            DeleteCategoryString(((Control)sender).Name);
            mModifiedMenu = true;
        }

        /// <summary> shows the goods of the slot's category (saving the shown ones first when edited) </summary>
        private void btnCategorySel_Click(object sender, EventArgs e)
        {
            int nSlot;
            // The slot comes from the name suffix: "btnCategorySel03" gives 3. A non-numeric
            // suffix ignores the click.
            if (!int.TryParse(((Control)sender).Name.Substring("btnCategorySel".Length), out nSlot)) return;
            // Answering No discards the edits, because the flag is cleared regardless.
            if (mModifiedMenu && MsgBox.AskYesNo("수정한 내용을 저장 하시겠습니까?") == DialogResult.Yes)
            {
                SaveData();
            }
            mModifiedMenu = false;
            mMenuPI.mCurPage = 1;
            UpdateCurrentPage();
            // Example: category page 2, 8 per page, slot 3 gives ORDER_IDX 10.
            int nOrderIdx = (mCategoryPI.mCurPage - 1) * GetCatItemCntPerPage() + nSlot - 1;
            if (!FillGoodsItemInGroup(nOrderIdx))
            {
                ClearUISubMenu();
            }
        }

        private void btnMenuDel_Click(object sender, EventArgs e)
        {
            DeleteMenuString(((Control)sender).Name);
            mModifiedMenu = true;
        }

        private void btnPagePrev_Click(object sender, EventArgs e)
        {
            mMenuPI.PagePrev();
            UpdateCurrentPage();
            FillGoodsItemInGroup(mGoodsSubMenu);
        }

        private void btnPageNext_Click(object sender, EventArgs e)
        {
            mMenuPI.PageNext();
            UpdateCurrentPage();
            FillGoodsItemInGroup(mGoodsSubMenu);
        }

        private void buttonGoodsUpgrade_Click(object sender, EventArgs e)
        {
            ToastsManager.toastsInformation(string.Format("새 상품구성으로의 변환은 마이벨을 '{0}' 인자로 시작하여 진행 합니다.", Program.argumentGoodsV2Upgrade), 5000);
        }

        private void buttonUpdateFromPosGoods_Click(object sender, EventArgs e)
        {
            // Without a POS manager nothing happens. After the refresh, the cancel path reloads
            // the lists.
            if (Program.gPosManager == null) return;
            Program.gPosManager.invalidateFillGoodsWaitDialog(null, true);
            btnCancel_Click(sender, e);
        }

        private void m_btnGoodsPropMgr_Click(object sender, EventArgs e)
        {
            ToastsManager.toastsInformation("상품 속성 관리는 이 버전에서 제공되지 않습니다.", 3000);
        }
        #endregion [버튼]

        #region [입력칸]
        private void tbCategory_Enter(object sender, EventArgs e) { ClearPlaceholder(sender, STR_CATEGORY); }
        private void tbCategory_Leave(object sender, EventArgs e) { RestorePlaceholder(sender, STR_CATEGORY); }
        private void tbMenuText_Enter(object sender, EventArgs e) { ClearPlaceholder(sender, STR_PRODUCT); }
        private void tbMenuText_Leave(object sender, EventArgs e) { RestorePlaceholder(sender, STR_PRODUCT); }
        private void tbMenuPrice_Enter(object sender, EventArgs e) { ClearPlaceholder(sender, STR_PRICE); }
        private void tbMenuPrice_Leave(object sender, EventArgs e) { RestorePlaceholder(sender, STR_PRICE); }

        private void ClearPlaceholder(object sender, string sPlaceholder)
        {
            Control c = (Control)sender;
            if (c.Text == sPlaceholder) c.Text = "";
        }

        private void RestorePlaceholder(object sender, string sPlaceholder)
        {
            Control c = (Control)sender;
            if (c.Text.Trim().Length == 0) c.Text = sPlaceholder;
            // Every leave marks the page modified, even without a change, so a category switch
            // then asks whether to save.
            mModifiedMenu = true;
        }
        #endregion [입력칸]
    }
}
