/*
 * Embeds several management screens as child forms inside tab pages and runs the delivery-area
 * tab, where numbered delivery areas are shown eight per page. It also fills apartment and
 * building lists for the selected area and loads and saves the bell type and mode settings.
 * Delivery areas flow from mDao into mLstDeliveryArea_BD, and mDeliveryAreaPI_BD holds the current
 * page. ShowDeliveryAreaPerPage_BD writes titles onto eight fixed buttons and inserts blank rows
 * for any missing codes. Clicking an area button sets mCurDA, whose first address line then keys
 * both list fills and the building editor dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    public partial class FormManager : Form, IMainFormChildFrm
    {
        /// <summary>
        /// Embeds the my-info form in its tab, replacing whatever the tab held before. It returns
        /// early with a toast when the internet check fails, so the tab keeps its previous content.
        /// Unlike the other embed methods it sets no size and copies its colour from the goods tab
        /// page.
        /// </summary>
        private void InitMyInfo()
        {
            if (Utils.CommonUtil.IsConnectedToInternet() == false)
            {
                Notification.ToastsManager.toastsInformation("인터넷에 연결 상태를 확인해 주세요", 5000);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            FormManager_MyInfo frm = new FormManager_MyInfo();
            frm.FormBorderStyle = FormBorderStyle.None;
            // TopLevel must be false before the form is added to a tab's Controls, because
            // WinForms refuses to add a top-level form as a child control.
            frm.TopLevel = false;
            // Rebuilding the colour from R, G and B alone gives an opaque copy of the tab's
            // background, dropping any alpha it had.
            frm.BackColor = Color.FromArgb(this.tabPageMgrGoods.BackColor.R, this.tabPageMgrGoods.BackColor.G, this.tabPageMgrGoods.BackColor.B);

            tabPageMgrMyInfo.Controls.Clear();
            tabPageMgrMyInfo.Controls.Add(frm);
            frm.Location = new Point(0, 0);
            frm.Show();

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Embeds the building management form in the delivery-building tab and sizes it to the
        /// tab's size at this moment; it does not resize later with the tab.
        /// </summary>
        private void InitDeliveryBuilding()
        {
            Cursor.Current = Cursors.WaitCursor;

            FormManagerBuilding frm = new FormManagerBuilding();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.BackColor = Color.FromArgb(this.tabPageMgrDeliveryBuilding.BackColor.R, this.tabPageMgrDeliveryBuilding.BackColor.G, this.tabPageMgrDeliveryBuilding.BackColor.B);

            tabPageMgrDeliveryBuilding.Controls.Clear();
            tabPageMgrDeliveryBuilding.Controls.Add(frm);
            frm.Location = new Point(0, 0);
            frm.Size = new Size(tabPageMgrDeliveryBuilding.Width, tabPageMgrDeliveryBuilding.Height);
            frm.Show();

            Cursor.Current = Cursors.Default;
        }

        private void InitDeliveryArea_BD()
        {
            InitDeliveryAreaButtons_BD();
        }

        /// <summary>
        /// Returns the selected area's first address line with trailing spaces trimmed. This string
        /// is the filter key for all four list fills and the guard in btnAddBuilding_Click. It
        /// returns an empty string when no area is selected.
        /// </summary>
        private string getEupMyeonDong()
        {
            if (mCurDA == null)
            {
                return "";
            }

            return mCurDA.DELIVERY_AREA_ADDRESS_1.TrimEnd();
        }

        /// <summary>
        /// Reloads every delivery area whose GUBUN is "D" and redraws the current page. The paging
        /// object is created with (8, 8) on first use. After that, its item count is set to the
        /// DELIVERY_AREA_CODE of the last row returned rather than to the row count. When the query
        /// returns nothing, the list field and paging keep their old values.
        /// </summary>
        private void GetDeliveryArea_BD()
        {
            IList<DeliveryArea> vTp = null;

            if (mDeliveryAreaPI_BD == null)
                mDeliveryAreaPI_BD = new PageInfo(8, 8);

            Hashtable hsParams = new Hashtable();
            hsParams.Add("DELIVERY_AREA_GUBUN", "D");

            vTp = mDao.getDeliveryAreas(hsParams);
            if (vTp != null && vTp.Count > 0)
            {
                // The as-cast yields null if the DAO returns some other IList implementation, and
                // the later null checks then treat the list as absent.
                mLstDeliveryArea_BD = vTp as List<DeliveryArea>;
                int lastIdVal = mLstDeliveryArea_BD[mLstDeliveryArea_BD.Count - 1].DELIVERY_AREA_CODE;

                if (mDeliveryAreaPI_BD == null)
                {
                    mDeliveryAreaPI_BD = new PageInfo(lastIdVal, 8);
                }
                else
                {
                    mDeliveryAreaPI_BD.mItemCnt = lastIdVal;
                }
            }
            ShowDeliveryAreaPerPage_BD();
        }

        /// <summary>
        /// Empties the cached list before reloading. InsertEmptyDA_BD calls this after each insert,
        /// so a new blank row is picked up before the page is drawn again.
        /// </summary>
        private void InitDeliveryAreaButtons_BD()
        {
            if (mLstDeliveryArea_BD != null)
            {
                mLstDeliveryArea_BD.Clear();
            }

            GetDeliveryArea_BD();
        }

        /// <summary>
        /// Draws the current page. Codes run from (page-1)*perPage+1 up to but not including
        /// start+perPage. With page 2 and eight per page that gives codes 9 through 16. Each code
        /// found has its title written onto a button. Each missing code is inserted as a blank row
        /// and the list is reloaded, which redraws the page again before this loop moves on. Paging
        /// forward onto codes that do not exist therefore creates them.
        /// </summary>
        private void ShowDeliveryAreaPerPage_BD()
        {
            // Blanks all eight buttons first, so slots with no title show empty text instead of
            // the previous page's titles.
            this.ClearDeliveryAreaBtnText_BD();

            int startIdx = (mDeliveryAreaPI_BD.mCurPage - 1) * mDeliveryAreaPI_BD.mItemPerPage + 1;
            int endIdx = startIdx + mDeliveryAreaPI_BD.mItemPerPage;

            this.labelPage_BD.Text = string.Format("{0}/{1}", mDeliveryAreaPI_BD.mCurPage, mDeliveryAreaPI_BD.GetTotalPages());

            int localIdVal = 0;
            for (int idVal = startIdx; idVal < endIdx; idVal++)
            {
                if (mLstDeliveryArea_BD != null)
                {
                    DeliveryArea da = mLstDeliveryArea_BD.Find(T => T.DELIVERY_AREA_CODE == idVal);

                    if (da != null)
                    {
                        // Maps a code to a button slot from 1 to 8 with a fixed modulus of 8. Code
                        // 9 gives 9 % 8 = 1, so btnDeliveryArea1_BD. Code 16 gives 0, which is
                        // turned into 8. The mapping only lines up with the page range while
                        // mItemPerPage is 8.
                        localIdVal = idVal % 8 == 0 ? 8 : idVal % 8;
                        string btnName = string.Format("btnDeliveryArea{0}_BD", localIdVal);

                        // Buttons are looked up by name inside the groupBoxArea control, and a
                        // missing button is skipped without error.
                        if (this.tabPageMgrDeliveryBuilding.Controls["groupBoxArea"].Controls[btnName] != null)
                        {
                            this.tabPageMgrDeliveryBuilding.Controls["groupBoxArea"].Controls[btnName].Text = da.DELIVERY_AREA_TITLE.TrimEnd();
                        }
                    }
                    else
                    {
                        this.InsertEmptyDA_BD(idVal);
                        this.GetDeliveryArea_BD();
                    }
                }
                else
                {
                    this.InsertEmptyDA_BD(idVal);
                    this.GetDeliveryArea_BD();
                }
            }
        }

        /// <summary>
        /// Inserts a delivery area with the given code, GUBUN "D" and every text field empty, then
        /// reloads and redraws through InitDeliveryAreaButtons_BD. The return value stays false on
        /// every path, so callers cannot use it to detect success.
        /// </summary>
        private bool InsertEmptyDA_BD(int idVal)
        {
            bool bRet = false;

            Hashtable hsParams = new Hashtable();
            hsParams.Add("DELIVERY_AREA_CODE", idVal);
            hsParams.Add("DELIVERY_AREA_TITLE", string.Empty);
            hsParams.Add("DISPLAY_ADDR", string.Empty);
            hsParams.Add("ZIPCODE", string.Empty);
            hsParams.Add("DELIVERY_AREA_ADDRESS_1", string.Empty);
            hsParams.Add("DELIVERY_AREA_ADDRESS_2", "");
            hsParams.Add("NEW_ZIPCODE", string.Empty);
            hsParams.Add("ROAD_NAME_ADDRESS_1", string.Empty);
            hsParams.Add("ROAD_NAME_ADDRESS_2", "");
            hsParams.Add("DELIVERY_AREA_GUBUN", "D");

            mDao.InsertDeliveryArea(hsParams);

            this.InitDeliveryAreaButtons_BD();

            return bRet;
        }

        /// <summary>
        /// Clears the text of buttons 1 through 8. The fixed count matches the eight slots that the
        /// modulus in ShowDeliveryAreaPerPage_BD addresses.
        /// </summary>
        private void ClearDeliveryAreaBtnText_BD()
        {
            for (int localIdVal = 1; localIdVal <= 8; localIdVal++)
            {
                string btnName = string.Format("btnDeliveryArea{0}_BD", localIdVal);

                if (this.tabPageMgrDeliveryBuilding.Controls["groupBoxArea"].Controls[btnName] != null)
                {
                    this.tabPageMgrDeliveryBuilding.Controls["groupBoxArea"].Controls[btnName].Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Checks whether the current page is entirely blank, meaning every area has both an empty
        /// first address line and an empty zip code. If it is, the method steps back one page,
        /// deletes those eight codes and reloads. It returns true only in that case. It expects
        /// every code in the page range to be present in the cached list.
        /// </summary>
        private bool chkIsEmpty_BD()
        {
            bool bRet = false;

            int startIdx = (mDeliveryAreaPI_BD.mCurPage - 1) * mDeliveryAreaPI_BD.mItemPerPage + 1;
            int endIdx = startIdx + mDeliveryAreaPI_BD.mItemPerPage;

            int blankCnt = 0;
            for (int idVal = startIdx; idVal < endIdx; idVal++)
            {
                DeliveryArea da = mLstDeliveryArea_BD.Find(T => T.DELIVERY_AREA_CODE == idVal);

                if (da.DELIVERY_AREA_ADDRESS_1.Length < 1 && da.ZIPCODE.Length < 1)
                {
                    blankCnt++;
                }
            }
            // The test compares against a literal 8, so a page only counts as blank when exactly
            // eight of its codes are blank.
            if (blankCnt == 8)
            {
                bRet = true;
                // The page moves back before the deletes and the reload, so the reload draws the
                // previous page rather than the one just removed.
                this.mDeliveryAreaPI_BD.PagePrev();
                for (int idVal = startIdx; idVal < endIdx; idVal++)
                {
                    Hashtable hTable = new Hashtable();
                    // The code is passed as a string here, while the insert paths pass it as an
                    // int.
                    hTable.Add("DELIVERY_AREA_CODE", idVal.ToString());

                    mDao.DeleteData("Manager.DeleteDeliveryArea", hTable);
                }
                this.GetDeliveryArea_BD();
            }
            return bRet;
        }

        /// <summary>
        /// Removes trailing blank pages. It walks from the last page down and runs the blank check
        /// on each one, stopping at the first page that holds any data. With pages 1 to 3 where
        /// only page 3 is blank, page 3 is deleted, the current page ends at 2, and the loop stops
        /// there.
        /// </summary>
        private void chkDeliveryAreaIsEmptyPage_BD()
        {
            if (mDeliveryAreaPI_BD == null)
                return;

            for (int i = mDeliveryAreaPI_BD.GetTotalPages(); i > 0; i--)
            {
                mDeliveryAreaPI_BD.mCurPage = i;

                if (this.chkIsEmpty_BD() == false)
                    break;
            }
        }

        /// <summary>
        /// When the current page is blank, chkIsEmpty_BD has already stepped back, deleted the page
        /// and redrawn, so the explicit step back only happens for pages that hold data.
        /// </summary>
        private void imgBtnDAPrev_BD_Click(object sender, EventArgs e)
        {
            if (this.chkIsEmpty_BD() == false)
            {
                this.mDeliveryAreaPI_BD.PagePrev();
                this.ShowDeliveryAreaPerPage_BD();
            }
        }

        /// <summary>
        /// Has no upper bound; reaching a page past the stored codes makes
        /// ShowDeliveryAreaPerPage_BD insert blank rows for those codes.
        /// </summary>
        private void imgBtnDANext_BD_Click(object sender, EventArgs e)
        {
            this.mDeliveryAreaPI_BD.mCurPage++;
            this.ShowDeliveryAreaPerPage_BD();
        }

        /// <summary>
        /// Converts the clicked button back into an area code by taking its slot number and adding
        /// 8 per preceding page. On page 2, btnDeliveryArea3_BD gives 3 + 8 = 11. The area is then
        /// looked up in the cached list. When the code has no row, a blank row is inserted, but da
        /// is still null, so SetDeliveryAddress returns without changing the selection.
        /// </summary>
        private void btnDeliveryArea_BD_Click(object sender, EventArgs e)
        {
            Button clicked = sender as Button;
            string btnName = clicked.Name;
            int id = int.Parse(btnName.Replace("btnDeliveryArea", string.Empty).Replace("_BD", string.Empty)) + 8 * (mDeliveryAreaPI_BD.mCurPage - 1);

            DeliveryArea da = mLstDeliveryArea_BD.Find(T => T.DELIVERY_AREA_CODE == id);
            if (da == null)
            {
                Hashtable hsParams = new Hashtable();
                hsParams.Add("DELIVERY_AREA_CODE", id);
                hsParams.Add("DELIVERY_AREA_TITLE", string.Empty);
                hsParams.Add("DISPLAY_ADDR", string.Empty);
                hsParams.Add("ZIPCODE", string.Empty);
                hsParams.Add("DELIVERY_AREA_ADDRESS_1", string.Empty);
                hsParams.Add("DELIVERY_AREA_ADDRESS_2", "");
                hsParams.Add("NEW_ZIPCODE", string.Empty);
                hsParams.Add("ROAD_NAME_ADDRESS_1", string.Empty);
                hsParams.Add("ROAD_NAME_ADDRESS_2", "");
                hsParams.Add("DELIVERY_AREA_GUBUN", "D");

                mDao.InsertDeliveryArea(hsParams);
            }

            SetDeliveryAddress(da);
        }

        /// <summary>
        /// Stores the area as the current selection, reloads both lists for it, and shows its first
        /// address line in tbAddress1. The order matters: mCurDA must be set before the fills,
        /// because they read it through getEupMyeonDong.
        /// </summary>
        private void SetDeliveryAddress(DeliveryArea DA)
        {
            if (DA == null)
                return;

            mCurDA = DA;

            InitDeliveryAptBlg();

            tbAddress1.Text = getEupMyeonDong();
        }

        /// <summary>
        /// Clears both list views before filling. Each fill appends and takes its numbering from
        /// the current item count, so skipping the clear would continue the previous area's rows.
        /// </summary>
        private void InitDeliveryAptBlg()
        {
            this.listViewApt.Items.Clear();
            this.listViewBld.Items.Clear();
            FillAptList();
            FillBlgList();
        }

        /// <summary>
        /// The zip-code source must run before the CRM source, because the CRM fill starts its
        /// numbering and total count from the items already in the list.
        /// </summary>
        private void FillAptList()
        {
            FillAptList_ZipCode();
            FillAptList_CRM();
            
        }

        /// <summary>
        /// Fills the apartment list from the zip-code DAO for the current first address line. Each
        /// row carries four cells: number, APT_BLG, zip code and address. Rows are numbered from 1,
        /// with even numbers light gray and odd numbers white smoke.
        /// </summary>
        private void FillAptList_ZipCode()
        {
            IList<Zipcode> lstApt1 = null;

            Hashtable htAptBlgParams = new Hashtable();

            htAptBlgParams.Add("EUPMYEONDONG", this.getEupMyeonDong());

            lstApt1 = mDaoZipCode.GetAptList(htAptBlgParams);
            
            // The label count here covers only this source; FillAptList_CRM overwrites it with the
            // combined total.
            this.lblApt.Text = "아파트 (" + (lstApt1 == null ? 0 : lstApt1.Count).ToString() + ")";

            if (lstApt1 != null && lstApt1.Count >= 1)
            {
                int item_num = 1;
                
                foreach (Zipcode zip in lstApt1)
                {
                    ListViewItem item = new ListViewItem(item_num.ToString());
                    item.SubItems.Add(zip.APT_BLG);
                    item.SubItems.Add(zip.ZIPCODE);
                    item.SubItems.Add(zip.ADDRESS);

                    if (item_num % 2 == 0)
                    {
                        item.BackColor = Color.LightGray;
                    }
                    else
                    {
                        item.BackColor = Color.WhiteSmoke;
                    }
                    item_num++;
                    this.listViewApt.Items.Add(item);
                }
            }

        }

        string getAddress(DeliveryBuilding item)
        {
            return item.ADDRESS_1;
        }

        /// <summary>
        /// Appends the apartments stored through mDao under the same first address line and GUBUN
        /// "D". Each row carries eight cells in the order that GetDelivertyBuilding reads them
        /// back. Numbering and colouring continue from the existing rows. With three zip-code rows,
        /// the first CRM row is numbered 4 and coloured light gray.
        /// </summary>
        private void FillAptList_CRM()
        {
            IList<DeliveryBuilding> lstApt2 = null;

            Hashtable htAptBlgParams = new Hashtable();

            htAptBlgParams.Add("ADDRESS_1", this.getEupMyeonDong());
            htAptBlgParams.Add("ADDRESS_GUBUN", "D");

            lstApt2 = mDao.GetAptList(htAptBlgParams);
            // The label shows the combined total of existing rows plus this query's rows. It reads
            // lstApt2.Count before the null check that follows.
            this.lblApt.Text = "아파트 (" + (listViewApt.Items.Count + lstApt2.Count).ToString() + ")";

            if (lstApt2 != null && lstApt2.Count >= 1)
            {
                int item_num = listViewApt.Items.Count + 1;
                foreach (DeliveryBuilding zip in lstApt2)
                {
                    ListViewItem item = new ListViewItem(item_num.ToString());
                    item.SubItems.Add(zip.NAME_ALIAS);
                    item.SubItems.Add(zip.ZIPCODE);
                    item.SubItems.Add(this.getAddress(zip));
                    item.SubItems.Add(zip.NAME);
                    item.SubItems.Add(zip.ADDRESS_BUNJI_DORO);
                    item.SubItems.Add(zip.BUILDING_TYPE);
                    item.SubItems.Add(zip.ADDRESS_GUBUN);

                    if (item_num % 2 == 0)
                    {
                        item.BackColor = Color.LightGray;
                    }
                    else
                    {
                        item.BackColor = Color.WhiteSmoke;
                    }
                    item_num++;
                    this.listViewApt.Items.Add(item);
                }
            }
        }

        private void FillBlgList()
        {
            FillBlgList_ZipCode();
            FillBlgList_CRM();            
        }

        /// <summary>
        /// Fills the building list from the zip-code DAO, with the same four-cell layout and
        /// colouring as the apartment fill.
        /// </summary>
        private void FillBlgList_ZipCode()
        {
            IList<Zipcode> lstApt1 = null;

            Hashtable htAptBlgParams = new Hashtable();

            htAptBlgParams.Add("EUPMYEONDONG", this.getEupMyeonDong());

            lstApt1 = mDaoZipCode.GetBlgList(htAptBlgParams);
            
            this.lblBlg.Text = "주요건물 (" + (lstApt1 == null ? 0 : lstApt1.Count).ToString() + ")";

            if (lstApt1 != null && lstApt1.Count >= 1)
            {
                int item_num = 1;
                foreach (Zipcode zip in lstApt1)
                {
                    ListViewItem item = new ListViewItem(item_num.ToString());
                    // Shortens the address by removing the SIDO and SIGUNGU values, each followed
                    // by a space, then the EUPMYEONDONG value, and trims the result. With SIDO
                    // "A", SIGUNGU "B", EUPMYEONDONG "C" and address "A B C D 12", the result is
                    // "D 12". Replace removes every match, not just a leading one.
                    string address = zip.ADDRESS.Replace(zip.SIDO + " ", string.Empty).Replace(zip.SIGUNGU + " ", string.Empty).Replace(zip.EUPMYEONDONG, string.Empty).Trim();
                    item.SubItems.Add(address);
                    item.SubItems.Add(zip.ZIPCODE);
                    item.SubItems.Add(zip.ADDRESS);

                    if (item_num % 2 == 0)
                    {
                        item.BackColor = Color.LightGray;
                    }
                    else
                    {
                        item.BackColor = Color.WhiteSmoke;
                    }
                    item_num++;
                    this.listViewBld.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Appends the buildings stored through mDao with the same eight-cell layout, continuing
        /// numbering and colouring from the zip-code rows. The label then shows the combined total.
        /// </summary>
        private void FillBlgList_CRM()
        {
            IList<DeliveryBuilding> lstApt2 = null;

            Hashtable htAptBlgParams = new Hashtable();

            htAptBlgParams.Add("ADDRESS_1", this.getEupMyeonDong());
            htAptBlgParams.Add("ADDRESS_GUBUN", "D");

            lstApt2 = mDao.GetBlgList(htAptBlgParams);

            this.lblBlg.Text = "주요건물 (" + (listViewBld.Items.Count + lstApt2.Count).ToString() + ")";
            
            if (lstApt2 != null && lstApt2.Count >= 1)
            {
                int item_num = listViewBld.Items.Count + 1;
                foreach (DeliveryBuilding zip in lstApt2)
                {
                    ListViewItem item = new ListViewItem(item_num.ToString());
                    item.SubItems.Add(zip.NAME_ALIAS);
                    item.SubItems.Add(zip.ZIPCODE);
                    item.SubItems.Add(this.getAddress(zip));
                    item.SubItems.Add(zip.NAME);
                    item.SubItems.Add(zip.ADDRESS_BUNJI_DORO);
                    item.SubItems.Add(zip.BUILDING_TYPE);
                    item.SubItems.Add(zip.ADDRESS_GUBUN);

                    if (item_num % 2 == 0)
                    {
                        item.BackColor = Color.LightGray;
                    }
                    else
                    {
                        item.BackColor = Color.WhiteSmoke;
                    }
                    item_num++;
                    this.listViewBld.Items.Add(item);
                }
            }
        }

        private void listViewApt_Click(object sender, EventArgs e)
        {
            
        }

        private void listViewApt_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the building editor for the selected row, passing false as the third argument, and
        /// reloads both lists once the modal dialog closes. Zip-code rows yield no building, so
        /// double-clicking one does nothing.
        /// </summary>
        private void listViewApt_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.listViewApt.SelectedItems.Count < 1)
                return;

            DeliveryBuilding db = this.GetDelivertyBuilding(this.listViewApt.SelectedItems[0]);

            if (db != null)
            {
                new FormInputDeliveryBuilding(this.mCurDA, db, false).ShowDialog();
                this.InitDeliveryAptBlg();
            }
        }

        private void listViewBld_Click(object sender, EventArgs e)
        {

        }

        private void listViewBld_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Rebuilds a DeliveryBuilding from a list row's cells, with cells 1 to 7 mapped in the
        /// order the CRM fills wrote them. Only rows with more than six subitems are converted. CRM
        /// rows have eight, while zip-code rows have four and return null. Every rebuilt object is
        /// marked with SetUserBuilding(true).
        /// </summary>
        private DeliveryBuilding GetDelivertyBuilding(ListViewItem item)
        {
            DeliveryBuilding db = null;

            if (item != null && item.SubItems.Count > 6)
            {
                db = new DeliveryBuilding();
                db.NAME_ALIAS = item.SubItems[1].Text;
                db.ZIPCODE = item.SubItems[2].Text;
                db.ADDRESS_1 = item.SubItems[3].Text;
                db.NAME = item.SubItems[4].Text;
                db.ADDRESS_BUNJI_DORO = item.SubItems[5].Text;
                db.BUILDING_TYPE = item.SubItems[6].Text;
                db.ADDRESS_GUBUN = item.SubItems[7].Text;
                db.SetUserBuilding(true);
            }

            return db;
        }

        private void listViewBld_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.listViewBld.SelectedItems.Count < 1)
                return;

            DeliveryBuilding db = this.GetDelivertyBuilding(this.listViewBld.SelectedItems[0]);

            if (db != null)
            {
                new FormInputDeliveryBuilding(this.mCurDA, db, false).ShowDialog();
                this.InitDeliveryAptBlg();
            }
        }

        /// <summary>
        /// Requires a selected area with a non-empty first address line. It then opens the editor
        /// with no building and true as the third argument, and reloads both lists after the dialog
        /// closes.
        /// </summary>
        private void btnAddBuilding_Click(object sender, EventArgs e)
        {
            if(mCurDA == null || getEupMyeonDong().Length == 0)
            {
                Notification.ToastsManager.toastsInformation("배달지역을 선택하세요.", 5000);
                return;
            }

            new FormInputDeliveryBuilding(this.mCurDA, null, true).ShowDialog();
            this.InitDeliveryAptBlg();
        }

        private void btnDeliveryAreaRoad_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Embeds the Smart shop-table form in the shop-table tab and hands it this form's DAO.
        /// Both shop-table methods clear the same tab page, so whichever ran last is the one shown.
        /// </summary>
        private void InitShopTable_Smart()
        {
            Cursor.Current = Cursors.WaitCursor;

            TabPage tabPage = tabPageMgrShopTable;

            FormManager_ShopTableSmart frm = new FormManager_ShopTableSmart(this.mDao);
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.BackColor = Color.FromArgb(tabPage.BackColor.R, tabPage.BackColor.G, tabPage.BackColor.B);
            tabPage.Controls.Clear();
            tabPage.Controls.Add(frm);
            frm.Location = new Point(0, 0);
            frm.Size = new Size(tabPage.Width, tabPage.Height);
            frm.Show();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Embeds the Smart Pro shop-table form in the same shop-table tab page as
        /// InitShopTable_Smart, replacing whatever that tab held.
        /// </summary>
        private void InitShopTable_SmartPro()
        {
            Cursor.Current = Cursors.WaitCursor;

            TabPage tabPage = tabPageMgrShopTable;

            FormManager_ShopTableSmartPro frm = new FormManager_ShopTableSmartPro(this.mDao);
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.BackColor = Color.FromArgb(tabPage.BackColor.R, tabPage.BackColor.G, tabPage.BackColor.B);
            tabPage.Controls.Clear();
            tabPage.Controls.Add(frm);
            frm.Location = new Point(0, 0);
            frm.Size = new Size(tabPage.Width, tabPage.Height);
            frm.Show();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads the saved bell type and mode into the radio buttons and picture. Any type other
        /// than "SMART_PRO" falls into the Smart branch. Mode letters are compared upper-cased.
        /// Under both types only "S" shows the _s image and every other known letter shows _d. An
        /// unknown letter leaves the mode radios and picture unchanged.
        /// </summary>
        private void InitMyBellMode()
        {
            try
            {
                if (Properties.Settings.Default.MYBELL_TYPE.ToUpper() == "SMART_PRO")
                {
                    this.rdoMybellTypeSmartPro.Checked = true;

                    if (Properties.Settings.Default.MYBELL_MODE.ToUpper() == "A")
                    {
                        this.radioButtonMybellModeAll.Checked = true;
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmartPro_d.jpg"));
                    }
                    else if (Properties.Settings.Default.MYBELL_MODE.ToUpper() == "S")
                    {
                        this.radioButtonMybellModeShop.Checked = true;
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmartPro_s.jpg"));
                    }
                    else if (Properties.Settings.Default.MYBELL_MODE.ToUpper() == "D")
                    {
                        this.radioButtonMybellModeDelivery.Checked = true;
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmartPro_d.jpg"));
                    }
                    else if (Properties.Settings.Default.MYBELL_MODE.ToUpper() == "T")
                    {
                        this.radioButtonMybellModeTogo.Checked = true;
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmartPro_d.jpg"));
                    }
                    else if (Properties.Settings.Default.MYBELL_MODE.ToUpper() == "K")
                    {
                        this.radioButtonMybellModeKiosk.Checked = true;
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmartPro_d.jpg"));
                    }
                }
                else
                {
                    this.rdoMybellTypeSmart.Checked = true;

                    if (Properties.Settings.Default.MYBELL_MODE.ToUpper() == "A")
                    {
                        this.radioButtonMybellModeAll.Checked = true;
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmart_d.jpg"));
                    }
                    else if (Properties.Settings.Default.MYBELL_MODE.ToUpper() == "S")
                    {
                        this.radioButtonMybellModeShop.Checked = true;
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmart_s.jpg"));
                    }
                    else if (Properties.Settings.Default.MYBELL_MODE.ToUpper() == "D")
                    {
                        this.radioButtonMybellModeDelivery.Checked = true;
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmart_d.jpg"));
                    }
                    else if (Properties.Settings.Default.MYBELL_MODE.ToUpper() == "T")
                    {
                        this.radioButtonMybellModeTogo.Checked = true;
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmart_d.jpg"));
                    }
                    else if (Properties.Settings.Default.MYBELL_MODE.ToUpper() == "K")
                    {
                        this.radioButtonMybellModeKiosk.Checked = true;
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmart_d.jpg"));
                    }
                }

                // The POS-mode panel is disabled whenever Program.UseV2 is set.
                this.panelMyBellPosMode.Enabled = !Program.UseV2;

                this.checkBoxUseFullScreenMaximize.Checked = Properties.Settings.Default.USE_FULLSCREEN_MAXIMAIZE;
                // An ADDRESS_MODE outside the combo's item range throws here. The catch below then
                // swallows it, and the relay checkbox on the next line is left unset.
                this.comboBoxAddressMode.SelectedIndex = Properties.Settings.Default.ADDRESS_MODE;

                this.checkBoxRelayNaverApi.Checked = Common.Settings.Data.UseRelayNaverApi;
            }
            catch (Exception)
            {
                // .. Ignore
            }
        }

        /// <summary>
        /// Saves the bell type from the radio buttons and updates the preview image. The image
        /// depends only on whether the delivery mode is checked: _d when it is and _s otherwise.
        /// The previous type is captured first, so the restart warning toast only appears when the
        /// type actually changed. The settings are saved on every call.
        /// </summary>
        private void rdoMybellTypeSmart_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string bf = Properties.Settings.Default.MYBELL_TYPE;

                if (this.rdoMybellTypeSmartPro.Checked == true)
                {
                    Properties.Settings.Default.MYBELL_TYPE = "SMART_PRO";

                    if (this.radioButtonMybellModeDelivery.Checked == true)
                    {
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmartPro_d.jpg"));
                    }
                    else
                    {
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmartPro_s.jpg"));
                    }
                }
                else
                {
                    Properties.Settings.Default.MYBELL_TYPE = "SMART";

                    if (this.radioButtonMybellModeDelivery.Checked == true)
                    {
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmart_d.jpg"));
                    }
                    else
                    {
                        this.pictureBoxMybellMode.Image = Image.FromFile(System.IO.Path.Combine(Program.mAppPath, @"images/v3.0/modeSmart_s.jpg"));
                    }
                }

                if (bf != Properties.Settings.Default.MYBELL_TYPE)
                {
                    Notification.ToastsManager.toastsWarning("마이벨 모드 설정이 변경되었습니다.\r\n마이벨을 종료 하신 후 다시 실행 하십시오.", 10000);
                }

                Properties.Settings.Default.Save();
            }
            catch(Exception)
            {
                // .. Ignore
            }
        }
    }
}
