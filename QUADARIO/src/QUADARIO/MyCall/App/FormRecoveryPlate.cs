/*
 * Lists orders whose dishes are due for collection, ten rows per page, and lets the user filter
 * them by date, delivery area or delivery worker and by collection stage (not started, in
 * progress, finished). A single SearchedOption holds the active filter, sort column and sort
 * direction. Each search path sets its fields, sets mRecoveryPlatePI to null and calls
 * FillRecoveryPlateList, which gets a count and one page of rows through LoadRecoveryPlateData.
 * Checked rows are kept by ORDER_NO in m_chkListRecoveryPlate across page changes; the start,
 * finish, not-recovered and print actions work on that list, then clear it and reload. Delivery
 * workers and delivery areas are loaded into lists and shown a page at a time on fixed button
 * sets, and a clicked button's text is matched back to its item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.V2.Model;


namespace QUADARIO.MyCall.App
{
    /*-------------------------- 23. 그릇 회수 주문 관리  --------------------------  */
    public partial class FormRecoveryPlate : Form, IMainFormChildFrm
    {
        /// <summary>
        /// Host panel supplied through SetParentPanel; imgBtnHome_Click hides it through the main
        /// form's ShowHidePanel delegate.
        /// </summary>
        private System.Windows.Forms.Panel mParentPanel;
        private FrmMain mMainFrm;
        /// <summary>
        /// Data access object used for every count, list, detail and status-update query on this
        /// screen.
        /// </summary>
        private DaoBaseCRM mDao;
        /// <summary>
        /// Current search state, read in full by LoadRecoveryPlateData on every reload; the search
        /// and sort handlers change it in place.
        /// </summary>
        SearchedOption mSearchOpn;

        /// <summary>
        /// Orders on the page now shown; each FillRecoveryPlateList call replaces it.
        /// </summary>
        List<Order> m_listRecoveryPlate;
        /// <summary>
        /// Orders the user has checked, which can span several pages, with at most one entry per
        /// ORDER_NO. Null means nothing is checked, and InitCheckedLstRecoveryPlate sets it back to
        /// null.
        /// </summary>
        List<Order> m_chkListRecoveryPlate;

        /// <summary>
        /// Workers returned by the STATUS = "Y" query; imgBtnDelMan_Click matches button text
        /// against the trimmed EMPLOYEE_NAME of each entry.
        /// </summary>
        private List<DeliveryMan> mLstDeliveryMan;
        /// <summary>
        /// Delivery areas for the current mAddressType; reloaded whenever setAddressType changes
        /// the type.
        /// </summary>
        List<DeliveryArea> mLstDeliveryPlace;

        /// <summary>
        /// Paging state for the order list. Setting it to null makes the next LoadRecoveryPlateData
        /// build a new PageInfo from the fresh count instead of keeping the current page.
        /// </summary>
        PageInfo mRecoveryPlatePI;
        /// <summary>
        /// Paging state for the worker buttons; created once, after which only its item count is
        /// refreshed.
        /// </summary>
        PageInfo mDeliveryManPI;
        /// <summary>
        /// Paging state for the area buttons; created once, after which only its item count is
        /// refreshed.
        /// </summary>
        PageInfo mDeliveryPlacePI;

        /// <summary>
        /// Rows per page. It is both the PageInfo page size and the LIMITCNT query value, so the
        /// two stay in step.
        /// </summary>
        private int PAGE_PER_CNT = 10;

        /*-----------------사용오더는 항상10개, 배달원은 가변적 (8,10 모두 사용할 수 있도록 수정)-----------------*/
        private int m_nDeliveryManPagePerCount = 8;
        /*--------------------------------------------*/
        DeliveryMan mSelectedDM;

        //2016-02-24 배달지 리스트 추가
        String mAddressType = "D";  // D: bunji, R : Road
        /// <summary>
        /// Matches the six imgBtnDelArea buttons; ClearDeliveryBtnText clears exactly this many by
        /// name.
        /// </summary>
        int m_nDeliveryPlacePagePerCount = 6;



        /// <summary>
        /// Sets the starting search state and turns on double-buffered painting. The Load handler
        /// later replaces mClean and the date through InitRecoveryData.
        /// </summary>
        public FormRecoveryPlate()
        {
            InitializeComponent();
            mDao = new DaoBaseCRM();

            mSearchOpn = new SearchedOption();
            // With mClean true, LoadRecoveryPlateData sends only the filter and the sort keys,
            // with no worker, address or date conditions.
            mSearchOpn.mClean = true;
            mSearchOpn.mFilterIdx = 1;
            mSearchOpn.mOrder_Col = "ADDRESS";
            mSearchOpn.mOrder_Way = 0;

            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Must be called before a Home action, because imgBtnHome_Click passes this panel to the
        /// main form.
        /// </summary>
        public void SetParentPanel(Panel P)
        {
            mParentPanel = P;
        }
        public void SetMainFrame(FrmMain frmMain)
        {
            mMainFrm = frmMain;
        }

        /// <summary>
        /// Order matters: InitUIControls loads images and stacks the search panels first, then
        /// checks are cleared, the worker and area buttons are filled, and the default not-started
        /// list is queried.
        /// </summary>
        private void FormRecoveryPlate_Load(object sender, EventArgs e)
        {
            InitUIControls();
            InitCheckedLstRecoveryPlate();

            InitSearchFilterData();
            InitRecoveryData();
            onUpdateLocationMenuTitle("그릇회수");
        }

        void InitSearchFilterData()
        {
            InitDeliveryPlaceButtons();
            InitDeliveryManButtons();
        }

        /// <summary>
        /// Drops the checked set and resets the counter label. Callers run it after every status
        /// change and on every stage switch, so checks do not carry over into a different view.
        /// </summary>
        private void InitCheckedLstRecoveryPlate()
        {
            if (m_chkListRecoveryPlate != null)
            {
                m_chkListRecoveryPlate.Clear();
                m_chkListRecoveryPlate = null;
            }
            labelChecked.Text = "선택 : 0";
        }

        /// <summary>
        /// Runs the default search: not-started orders for one date, with no worker or address.
        /// Before noon the date is yesterday; otherwise it is today.
        /// </summary>
        void InitRecoveryData()
        {
            SetShowTogglePrintNotStart(true);

            mSearchOpn.mClean = false;
            mSearchOpn.mFilterIdx = 1;
            mSearchOpn.mAddress1 = mSearchOpn.mAddress2 = mSearchOpn.mDManID = string.Empty;
            // For example, at 09:30 on the 5th the search date is the 4th, and at 14:00 on the 5th
            // it is the 5th.
            if (System.DateTime.Now.Hour < 12)
            {
                mSearchOpn.mdtSearch = System.DateTime.Now.AddDays(-1).Date;
            }
            else
            {
                mSearchOpn.mdtSearch = System.DateTime.Now.Date;
            }

            // Forces LoadRecoveryPlateData to create fresh paging from the new count.
            mRecoveryPlatePI = null;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList(-1);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Applies colours, texts and button images, and places the three search panels on one spot
        /// so that UpdateSearchTypePannel can show just the chosen one.
        /// </summary>
        void InitUIControls()
        {
            this.BackColor = Color.FromArgb(74, 108, 142);
            panelHeaderbar.BackColor = Color.FromArgb(236, 179, 27);
            panelListHeader.BackColor = panelListFooter.BackColor = Color.FromArgb(146, 154, 157);
            panelSearcher.BackColor = Color.FromArgb(74, 108, 142);
            panelSearchType.BackColor = Color.FromArgb(91, 155, 213);

            // The area, worker and day panels share the day panel's location; only their Visible
            // flags tell them apart.
            panelSearchArea.Location = panelSearchDelivMan.Location = panelSearchDay.Location;

            // Matches the not-started stage (filter 1) that InitRecoveryData queries.
            imageRadioBtnNotstarted.mChecked = true;
            SetImageRadioButton(ref imageRadioBtnNotstarted, "./images/rbtn_retrieve_bowl_n.png", "./images/rbtn_retrieve_bowl_f.png", "./images/rbtn_retrieve_bowl_f.png", "./images/rbtn_retrieve_bowl_s.png");
            SetImageRadioButton(ref imageRadioBtnStarted, "./images/rbtn_retrieve_bowl_in_progress_n.png", "./images/rbtn_retrieve_bowl_in_progress_f.png", "./images/rbtn_retrieve_bowl_in_progress_f.png", "./images/rbtn_retrieve_bowl_in_progress_s.png");
            SetImageRadioButton(ref imageRadioBtnFinished, "./images/rbtn_retrieve_bowl_completed_n.png", "./images/rbtn_retrieve_bowl_completed_f.png", "./images/rbtn_retrieve_bowl_completed_f.png", "./images/rbtn_retrieve_bowl_completed_s.png");

            panel_line1.BackColor = panel_line2.BackColor = Color.FromArgb(236, 179, 27);

            imgBtnStart.Text = "출발";
            imgBtnFinish.Text = "완료";
            imgBtnPrint.Text = "인쇄";
            imgBtnNotRecovered.Text = "미회수";

            imgBtnPrint.BackColor = imgBtnNotRecovered.BackColor =
                imgBtnStart.BackColor = imgBtnFinish.BackColor = System.Drawing.Color.Transparent;

            imgBtnPrint.ForeColor = imgBtnNotRecovered.ForeColor = 
                imgBtnStart.ForeColor = imgBtnFinish.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);


            // The four action buttons share one image set, passed in the same order to each.
            imgBtnStart.setImage(CommonResources.nine_button_lb_n, CommonResources.nine_button_lb_n, CommonResources.nine_button_lb_f);
            imgBtnFinish.setImage(CommonResources.nine_button_lb_n, CommonResources.nine_button_lb_n, CommonResources.nine_button_lb_f);
            imgBtnPrint.setImage(CommonResources.nine_button_lb_n, CommonResources.nine_button_lb_n, CommonResources.nine_button_lb_f);
            imgBtnNotRecovered.setImage(CommonResources.nine_button_lb_n, CommonResources.nine_button_lb_n, CommonResources.nine_button_lb_f);

            /* 지번 주소 & 도로명 주소 버튼*/
            SetImageButton(ref imgBtnAddressBunji, "./images/bu_ad02_n.png", "./images/bu_ad02_s.png", "./images/bu_ad02_f.png");
            SetImageButton(ref imgBtnAddressRoad, "./images/bu_ad01_n.png", "./images/bu_ad01_s.png", "./images/bu_ad01_f.png");
            
            

            
            // Image paths are relative to Program.mAppPath; Image.FromFile throws if a file is
            // missing, which stops the rest of this setup.
            Image pictureBoxSearchAreaBgImage = System.Drawing.Image.FromFile(Program.mAppPath + "./images/bgimgline215_3.png");
            pictureBoxBgSearchArea.Image = pictureBoxSearchAreaBgImage;

            SetImageButton(ref imgBtnSearchByAddr, "./images/bu_recoveryplate_search_n.png", "./images/bu_recoveryplate_search_s.png", "./images/bu_recoveryplate_search_f.png");

            SetImageButton(ref imgBtnDelArea1, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelArea2, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelArea3, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelArea4, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelArea5, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelArea6, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            
            SetImageButton(ref imgBtnDeliveryAreaPgUp, "./images/list02_up_f.png", "./images/list02_up_n.png", "./images/list02_up_s.png");
            SetImageButton(ref imgBtnDeliveryAreaPgDn, "./images/list02_down_f.png", "./images/list02_down_n.png", "./images/list02_down_s.png");





            Image pictureBoxSearchDManBgImage = System.Drawing.Image.FromFile(Program.mAppPath + "./images/bgimgline215_4.png");
            pictureBoxBgSearchDMan.Image = pictureBoxSearchDManBgImage;

            this.InitimgBtnDeliveryMan();

            SetImageButton(ref imgBtnDeliveryManPgUp, "./images/list02_up_f.png", "./images/list02_up_n.png", "./images/list02_up_s.png");
            SetImageButton(ref imgBtnDeliveryManPgDn, "./images/list02_down_f.png", "./images/list02_down_n.png", "./images/list02_down_s.png");





           // In Details view a ListView row is as tall as its small image list, so an empty 1x47
           // list makes each row 47 pixels high.
           ImageList imglist = new ImageList();
           imglist.ImageSize = new Size(1, 47);
           listViewRecoveryPlate.SmallImageList = imglist;

            SetImageButton(ref imgBtnListPgUp, "./images/list_up_n.png", "./images/list_up_s.png", "./images/list_up_f.png");
            SetImageButton(ref imgBtnListPgDn, "./images/list_down_n.png", "./images/list_down_s.png", "./images/list_down_f.png");

            // The arrow matches the constructor's default sort, ADDRESS ascending.
            labelAddress.Text = "주소 ▲";

            // colouredRadioDay starts checked in the designer, so the day panel is the one shown
            // at first.
            UpdateSearchTypePannel();
        }

        /// <summary>
        /// Puts all eight worker buttons back on their normal images; imgBtnDelMan_Click uses it to
        /// remove the previous selection highlight.
        /// </summary>
        void InitimgBtnDeliveryMan()
        {
            SetImageButton(ref imgBtnDelMan1, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan2, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan3, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan4, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan5, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan6, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan7, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
            SetImageButton(ref imgBtnDelMan8, "./images/selectbar104_n.png", "./images/selectbar104_s.png", "./images/selectbar104_f.png");
        }
                

        /// <summary>
        /// Only the normal image is required; an empty path for the pressed, hover or checked image
        /// leaves that property as it was.
        /// </summary>
        void SetImageRadioButton(ref GUI_Windows.UIControl.ImageRadioButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "",string sImagChecked = "")
        {
            btn.NormalImage = System.Drawing.Image.FromFile(Program.mAppPath + sImagNormal);
            if (!string.IsNullOrEmpty(sImagPress))
            {
                btn.DownImage = System.Drawing.Image.FromFile(Program.mAppPath + sImagPress);
            }
            if (!string.IsNullOrEmpty(sImagHover))
            {
                btn.HoverImage = System.Drawing.Image.FromFile(Program.mAppPath + sImagHover);
            }
            if (!string.IsNullOrEmpty(sImagChecked))
            {
                btn.CheckedImage= System.Drawing.Image.FromFile(Program.mAppPath + sImagChecked);
            }
        }

        /// <summary>
        /// Same as SetImageRadioButton but without a checked image; an empty path skips that image.
        /// </summary>
        void SetImageButton(ref ImageButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "")
        {
            btn.NormalImage = System.Drawing.Image.FromFile(Program.mAppPath + sImagNormal);
            if (!string.IsNullOrEmpty(sImagPress))
            {
                btn.DownImage = System.Drawing.Image.FromFile(Program.mAppPath + sImagPress);
            }
            if (!string.IsNullOrEmpty(sImagHover))
            {
                btn.HoverImage = System.Drawing.Image.FromFile(Program.mAppPath + sImagHover);
            }

        }


        /// <summary>
        /// Hides the host panel through the main form and then disposes this form. onClickHome
        /// calls it with null arguments.
        /// </summary>
        private void imgBtnHome_Click(object sender, EventArgs e)
        {
            new ShowHidePanel(FrmMain.gMain.ShowHidePanel).Invoke(this.mParentPanel, false);
            this.Dispose();
            this.Close();
        }



        /// <summary>
        /// Resets the search through SearchedOption.clear, which leaves the sort column and
        /// direction as they were.
        /// </summary>
        void ClearSearchVar()
        {
            mSearchOpn.clear();
        }

        /// <summary>
        /// Clears the list, loads one page and adds a row per order. The first cell stays blank for
        /// the checkbox column, and the subitems follow the designer's column order. A null load
        /// leaves the list empty. An nStartIdx of -1 lets LoadRecoveryPlateData compute the offset
        /// from the current page.
        /// </summary>
        private void FillRecoveryPlateList(int nStartIdx = -1)
        {
            listViewRecoveryPlate.Items.Clear();
            m_listRecoveryPlate = LoadRecoveryPlateData(nStartIdx);
            if (m_listRecoveryPlate == null) return;

            listViewRecoveryPlate.BeginUpdate();
            foreach (Order oItem in m_listRecoveryPlate)
            {
                ListViewItem item = new ListViewItem();
                // Shown as month.day hour:minute, for example 03.07 18:45.
                item.SubItems.Add(oItem.ORDER_DATE.ToString("MM.dd HH:mm"));
                // Drops the first four characters of the order number, so ORDER_NO must be at
                // least four characters long or Substring throws.
                item.SubItems.Add(oItem.ORDER_NO.Substring(4));
                item.SubItems.Add(oItem.ADDRESS);
                item.SubItems.Add(oItem.RECOVERY_MAN_NAME);
                item.SubItems.Add(GetRecoveryStatusStr(oItem));
                // listViewRecoveryPlate_ItemChecked reads the order back from Tag.
                item.Tag = oItem;
                // Restores checks made on other visits to this page, matching by ORDER_NO because
                // the reloaded Order objects are new.
                if (m_chkListRecoveryPlate != null && m_chkListRecoveryPlate.Find(T => T.ORDER_NO == oItem.ORDER_NO) != null)
                {
                    // Setting Checked may raise ItemChecked, which adds an order only once.
                    item.Checked = true;
                }
                listViewRecoveryPlate.Items.Add(item);
            }
            listViewRecoveryPlate.EndUpdate();
        }




        /// <summary>
        /// Turns the stored recovery code into the status column text. "N" gives an empty string,
        /// or only the pre-delivery suffix when ORDER_STATUS is "S". "R" gives the not-recovered
        /// label plus that same suffix. "P" and "D" give fixed labels. Any other code is returned
        /// raw, and a null or empty code is returned unchanged.
        /// </summary>
        public string GetRecoveryStatusStr(Order oItem)
        {
            string status = oItem.RECOVERY_STATUS;
            if (string.IsNullOrEmpty(status)) return status;

            switch (status)
            {
                //미회수
                case "N":
                    status = (oItem.ORDER_STATUS == "S" ? "(배송전)" : "") ?? "";
                    break;
                case "R":
                    status = string.Format("미회수{0}", (oItem.ORDER_STATUS == "S" ? "(배송전)" : ""));
                    break;
                //회수중
                case "P":
                    status = "회수중";
                    break;
                case "D":
                    status = "완료";
                    break;

            }

            return status;
        }

        /// <summary>
        /// Builds the query parameters from mSearchOpn, counts the matching rows, updates paging
        /// and the page label, then fetches one page. The count is taken before STARTIDX and
        /// LIMITCNT are added, so it covers every matching row.
        /// </summary>
        private List<Order> LoadRecoveryPlateData(int nStartIdx = -1)
        {
            IList<Order> ret = null;
            Hashtable inputParam = new Hashtable();
            // The filter is passed as a key named after its index with the same text as value; for
            // example, mFilterIdx 2 adds key and value "FILTER2".
            string sFilterName = string.Format("FILTER{0}", mSearchOpn.mFilterIdx);
            inputParam.Add(sFilterName, sFilterName);
            inputParam.Add("ORDERCOLUMN", string.IsNullOrEmpty(mSearchOpn.mOrder_Col) ? "ADDRESS" : mSearchOpn.mOrder_Col);
            // mOrder_Way 0 means ascending; any other value means descending.
            inputParam.Add("SORTMETHOD", mSearchOpn.mOrder_Way == 0 ? "ASC" : "DESC");
            if (!mSearchOpn.mClean)
            {
                if (!string.IsNullOrEmpty(mSearchOpn.mDManID))
                {
                    inputParam.Add("DELIVERY_MAN", mSearchOpn.mDManID);
                }
                if (!string.IsNullOrEmpty(mSearchOpn.mAddress1))
                {
                    // Wrapped in % wildcards so the trimmed text matches anywhere in the address.
                    inputParam.Add("ADDRESS_1", "%" + mSearchOpn.mAddress1.Trim() + "%");
                }
                if (!string.IsNullOrEmpty(mSearchOpn.mAddress2))
                {
                    inputParam.Add("ADDRESS_2", "%" + mSearchOpn.mAddress2.Trim() + "%");
                }

                // Dates in year 2000 or earlier mean no date condition. The 1900-01-01 value set
                // by the "all", worker and address searches relies on this, and so does
                // default(DateTime).
                if (mSearchOpn.mdtSearch.Year > 2000)
                {
                    // The time of day is removed, so only the calendar date is sent.
                    inputParam.Add("ORDER_DATE", new DateTime(mSearchOpn.mdtSearch.Year, mSearchOpn.mdtSearch.Month, mSearchOpn.mdtSearch.Day, 0, 0, 0));
                }
            }


            int nCnt = mDao.SelectRecoveryPlateListCnt(inputParam);
            // A null PageInfo gets one built from the count; otherwise only the count changes and
            // the current page is kept.
            if (mRecoveryPlatePI == null)
            {
                mRecoveryPlatePI = new PageInfo(nCnt, PAGE_PER_CNT);
            }
            else
            {
                mRecoveryPlatePI.mItemCnt = nCnt;
            }


            if (nStartIdx < 0)
            {
                // For example, page 3 with 10 rows per page gives a start index of 20.
                nStartIdx = (mRecoveryPlatePI.mCurPage - 1) * mRecoveryPlatePI.mItemPerPage;
            }

            inputParam.Add("STARTIDX", nStartIdx);
            inputParam.Add("LIMITCNT", PAGE_PER_CNT);


            // Shows the current page, the total pages and the total row count.
            labelPage.Text = string.Format("{0} / {1}   (총 {2}건)", mRecoveryPlatePI.mCurPage, mRecoveryPlatePI.GetTotalPages(), mRecoveryPlatePI.mItemCnt);

            ret = mDao.SelectRecoveryPlateList(inputParam);
            // A null result makes FillRecoveryPlateList stop and leave the list empty.
            if (ret == null) return null;

            return ret.ToList();
        }

        /// <summary>
        /// Keeps m_chkListRecoveryPlate and the counter label in step with the checkboxes. It also
        /// fires when code sets Checked, as in labelCheckAll_Click and FillRecoveryPlateList.
        /// </summary>
        private void listViewRecoveryPlate_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ListViewItem item = e.Item;
            if (item != null)
            {
                Order orderItem = (Order)item.Tag;
                if (orderItem == null)
                    return;

                if (item.Checked)
                {
                    if (m_chkListRecoveryPlate == null)
                    {
                        m_chkListRecoveryPlate = new List<Order>();
                    }
                    // Guards against duplicates, because FillRecoveryPlateList re-checks orders
                    // that are already in the set.
                    if (m_chkListRecoveryPlate.Find(T => T.ORDER_NO == orderItem.ORDER_NO) == null)
                    {
                        m_chkListRecoveryPlate.Add(orderItem);
                    }

                }
                else if (m_chkListRecoveryPlate != null)
                {
                    // Removes by ORDER_NO rather than by reference, because the row's Order may be
                    // a newer object than the stored one.
                    Order oItem = m_chkListRecoveryPlate.Find(T => T.ORDER_NO == orderItem.ORDER_NO);
                    if (oItem != null)
                    {
                        m_chkListRecoveryPlate.Remove(oItem);
                    }
                }

                labelChecked.Text = string.Format("선택 : {0}", (m_chkListRecoveryPlate == null) ? 0 : m_chkListRecoveryPlate.Count);
            }
        }

        //V2 전환
        public void FillOrderDetail(ref Order OrderItem)
        {
            // Attaches line items to an order before printing. A null order does nothing.
            if (null == OrderItem)
                return;

            // With Program.UseV2 the goods go into OrderGoodsList; otherwise the details go into
            // mLstOrderDetail. An empty or null result leaves the existing field untouched.
            if (Program.UseV2)
            {
                List<V2OrderGoods> v2OrderGoodsList = mDao.V2SelectOrderGoods(OrderItem);

                if (null != v2OrderGoodsList && 0 < v2OrderGoodsList.Count)
                {
                    OrderItem.OrderGoodsList = v2OrderGoodsList;
                }
                
            }
            else
            {
                IList<OrderDetail> il = mDao.SelectOrderDetail(OrderItem);
                if (il != null && il.Count > 0)
                {
                    OrderItem.mLstOrderDetail = new List<OrderDetail>();
                    OrderItem.mLstOrderDetail.AddRange(il);
                }
            }
        }



        /// <summary>
        /// Replaces the box text with a line break followed by sText; it does not append.
        /// </summary>
        void AddNewLineTextBox(TextBox tb, string sText)
        {
            tb.Text = System.Environment.NewLine + sText;
        }

        /// <summary>
        /// Moves paging back one page, then reloads from the offset of the resulting page; from
        /// page 2 with 10 per page that is offset 0.
        /// </summary>
        private void imgBtnListPgUp_Click(object sender, EventArgs e)
        {
            mRecoveryPlatePI.PagePrev();
            int nstartIdx = (mRecoveryPlatePI.mCurPage - 1) * mRecoveryPlatePI.mItemPerPage;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList(nstartIdx);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Moves paging forward one page and reloads from that page's offset; from page 1 to page 2
        /// with 10 per page that is offset 10.
        /// </summary>
        private void imgBtnListPgDn_Click(object sender, EventArgs e)
        {
            mRecoveryPlatePI.PageNext();
            int nstartIdx = (mRecoveryPlatePI.mCurPage - 1) * mRecoveryPlatePI.mItemPerPage;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList(nstartIdx);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Applies one status to every checked order, one update per order. Per-order failures are
        /// not collected; an empty set only shows a notice.
        /// </summary>
        void SetRecoveryStatus(string sStatus, string sRecovManID = "")
        {
            if (m_chkListRecoveryPlate == null || m_chkListRecoveryPlate.Count < 1)
            {
                MsgBox.Inform("적어도 하나 이상은 체크하셔야 사용 가능합니다.", false);

                return;
            }
            for (int i = 0; i < m_chkListRecoveryPlate.Count; i++)
            {
                Order oItem = m_chkListRecoveryPlate[i];
                SetRecoveryStatus(oItem, sStatus, sRecovManID);
            }
        }

        /// <summary>
        /// Builds one update keyed by ORDER_NO. For "D" it requires the loaded status to be "P"
        /// with a recovery worker set, and it leaves RECOVERY_MAN out so the assigned worker is
        /// kept. Any other status also writes RECOVERY_MAN, which is empty for "R". Returns false
        /// when the order is null or is refused.
        /// </summary>
        bool SetRecoveryStatus(Order oItem, string sStatus, string sRecovManID = "")
        {
            bool bRet = false;
            if (oItem != null)
            {
                Hashtable inputParam = new Hashtable();
                inputParam.Add("ORDER_NO", oItem.ORDER_NO);

                inputParam.Add("RECOVERY_STATUS", sStatus);


                //완료는 RECOVERY_MAN만 갱신하면 된다.
                if (sStatus.ToUpper() == "D")
                {
                    // This checks the status held in the Order object from when it was loaded, not
                    // a fresh database value.
                    if (oItem.RECOVERY_STATUS != "P" || string.IsNullOrEmpty(oItem.RECOVERY_MAN))
                    {
                        MsgBox.Inform(string.Format("{0}는 그릇회수가 시작되지 않아 완료시킬 수 없습니다.\n그릇 회수 시작 먼저 해 주세요", oItem.ORDER_NO), false);
                        return bRet;
                    }

                }
                else
                {
                    inputParam.Add("RECOVERY_MAN", sRecovManID);
                }

                // Runs the named statement RecoveryPlate.UpdateRecoveryStatus and returns its
                // result.
                bRet = mDao.UpdateData("RecoveryPlate.UpdateRecoveryStatus", inputParam);
            }

            return bRet;
        }

        /// <summary>
        /// Starts collection for the checked orders. It is allowed only in the not-started view and
        /// needs at least one check. It asks whether to print (Cancel aborts, No continues without
        /// printing), then asks for a worker. Only when the worker dialog returns OK are the orders
        /// set to "P" and the sheet printed.
        /// </summary>
        private void btnStartRecovery_Click(object sender, EventArgs e)
        {
            if (mSearchOpn.mFilterIdx != 1)
            {
                MsgBox.Inform("출발은 미회수 상태에서만 가능합니다.", false);
                return;
            }

            if (m_chkListRecoveryPlate == null || m_chkListRecoveryPlate.Count < 1)
            {
                MsgBox.Inform("적어도 하나 이상은 체크하셔야 사용 가능합니다.", false);
                return;
            }

            bool bPrint = false;
            DialogResult msgRet = MsgBox.AskYesNoCancel("선택한 그릇 회수 주소를 인쇄할까요?", false);
            if (msgRet == DialogResult.Yes)
            {
                bPrint = true;
            }
            else if (msgRet == DialogResult.Cancel) 
                return;

            FormRecoveryPlateMan frmSelDM = new FormRecoveryPlateMan();
            if (frmSelDM.ShowDialog() == DialogResult.OK)
            {
                // Status is set before printing. The print still sees the checked set because
                // InitCheckedLstRecoveryPlate runs only afterwards.
                SetRecoveryStatus("P", frmSelDM.sDeliveryManID);

                if (bPrint)
                {
                    PrintRecovrySheet(frmSelDM.sDeliveryManName);
                }

                InitCheckedLstRecoveryPlate();
                Cursor.Current = Cursors.WaitCursor;
                FillRecoveryPlateList();
                Cursor.Current = Cursors.Default;
            }
            else
            {
                // Without a worker nothing is updated and the checks stay in place.
                MsgBox.Inform("수거 사원을 지정하지 않으면 회수 시작을 할 수 없습니다.", false);
                return;
            }

        }

        /// <summary>
        /// Blocked in the finished view (filter 3). Each checked order not yet in progress gets its
        /// own message and is skipped, while the rest are set to "D".
        /// </summary>
        private void btnFinishRecovery_Click(object sender, EventArgs e)
        {
            if (mSearchOpn.mFilterIdx == 3)
            {
                MsgBox.Inform("이미 완료된 상태입니다.", false);
                return;
            }

            SetRecoveryStatus("D");
            InitCheckedLstRecoveryPlate();
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// After confirmation, every checked order goes back to "R" whatever its current stage, and
        /// its recovery worker is cleared to empty.
        /// </summary>
        private void btnNotRecovered_Click(object sender, EventArgs e)
        {
            if (MsgBox.AskYesNo("그릇 회수 상태를 미회수로 돌려 놓을까요?\n" + "현재 상태와 상관없이 진행됩니다.", false) != DialogResult.Yes)
            {
                return;
            }
            SetRecoveryStatus("R");

            InitCheckedLstRecoveryPlate();
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList();
            Cursor.Current = Cursors.Default;
        }

        private void btnSelectWorker_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prints with no worker name, so PrintRecovrySheet takes the name from the first checked
        /// order.
        /// </summary>
        private void btnPrintRecovrySheet_Click(object sender, EventArgs e)
        {
            PrintRecovrySheet();
        }

        /// <summary>
        /// Loads line items for each checked order and prints one sheet on the first printer slot
        /// that connects.
        /// </summary>
        private void PrintRecovrySheet(string sRECOVERY_MAN_NAME = "")
        {
            List<Order> lstOrderInfo = new List<Order>();

            if (m_chkListRecoveryPlate == null || m_chkListRecoveryPlate.Count < 1)
            {
                MsgBox.Inform("그릇을 수거할 주문을 선택하세요.", false);
                return;
            }


            for (int i = 0; i < m_chkListRecoveryPlate.Count; i++)
            {
                Order oItem = m_chkListRecoveryPlate[i];
                FillOrderDetail(ref oItem);
                lstOrderInfo.Add(oItem);
            }

            if (lstOrderInfo != null && lstOrderInfo.Count > 0 )
            {
                // Used by the print button path: for example, three checked orders print under the
                // worker name stored on the first of them.
                if (string.IsNullOrEmpty(sRECOVERY_MAN_NAME))
                    sRECOVERY_MAN_NAME = lstOrderInfo[0].RECOVERY_MAN_NAME;

                bool Flag = false;

                // Walks slots 0 to 5. Slots set to PRINTER_NONE are skipped, and a failed
                // connection shows the 1-based slot number before the next slot is tried. For
                // example, if slot 0 is none, slot 1 fails and slot 2 connects, there is one error
                // for printer 2, the sheet prints on slot 2 and the loop stops.
                for (int i = 0; i < 6; i++)
                {
                    // 프린터가 설정되어 있지 않으면 아래 작업은 skip하도록 진행함
                    if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal() == CPrinterStatic.PRINTER_NONE)
                    {
                        continue;
                    }

                    // Any manager already in the slot is shut down and replaced with a new one for
                    // this print.
                    if (Program.gPrintMgrList[i] != null)
                    {
                        Program.gPrintMgrList[i].DeInitPrinter();
                        Program.gPrintMgrList[i] = null;
                    }

                    Program.gPrintMgrList[i] = new PrinterMgr((EPRINTER_NO)i);
                    if (Program.gPrintMgrList[i].ConnectPrinter(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal()))
                    {
                        Program.gPrintMgrList[i].PrintRecoveryPlate(sRECOVERY_MAN_NAME, lstOrderInfo);
                        Flag = true;
                    }
                    else
                    {
                        MsgBox.Error(string.Format("[{0}]번 프린터 연결 에러 : 프린터 연결 및 설정을 확인 해 주세요.", i + 1), false);
                    }

                    /*------------------같은 프린터로 여러오더를 한번에 출력한 뒤 객체 제거-------------------*/
                    Program.gPrintMgrList[i].DeInitPrinter();
                    Program.gPrintMgrList[i] = null;
                    // 모두 출력후 결과 확인 
                    if (Flag == true)
                        break;

                    /*--------------------------------------------------------------------------------*/
                }
            }

           
        }

        /// <summary>
        /// If no row on the current page is checked, it checks every row; otherwise it unchecks
        /// every row. Each change passes through ItemChecked, so the set and counter follow, and
        /// checks on other pages stay in the set.
        /// </summary>
        private void labelCheckAll_Click(object sender, EventArgs e)
        {
            if (listViewRecoveryPlate.Items == null || listViewRecoveryPlate.Items.Count < 1) return;

            if (listViewRecoveryPlate.CheckedItems != null && listViewRecoveryPlate.CheckedItems.Count < 1)
            {
                for (int i = 0; i < listViewRecoveryPlate.Items.Count; i++)
                {
                    listViewRecoveryPlate.Items[i].Checked = true;
                }
                return;
            }
            else
            {
                for (int i = 0; i < listViewRecoveryPlate.Items.Count; i++)
                {
                    listViewRecoveryPlate.Items[i].Checked = false;
                }
            }
        }

        /// <summary>
        /// Removes every sort arrow so that only the clicked header gets one.
        /// </summary>
        void ColLabelReset()
        {
            labelAddress.Text = "주소";
            labelOrderDate.Text = "주문날짜";
            labelRecovMan.Text = "수거사원";
            labelRecvStat.Text = "상태";
        }

        /// <summary>
        /// Sorts by order date and flips the shared direction flag. Because the flag is not per
        /// column, coming from address ascending (0) gives date descending (1).
        /// </summary>
        private void labelOrderDate_Click(object sender, EventArgs e)
        {
            ColLabelReset();
            mSearchOpn.mOrder_Col = "ORDER_DATE";
            if (mSearchOpn.mOrder_Way == 0)
            {
                mSearchOpn.mOrder_Way = 1;
                labelOrderDate.Text = "주문날짜▼";
            }
            else
            {
                mSearchOpn.mOrder_Way = 0;
                labelOrderDate.Text = "주문날짜▲";
            }
            // Sorting restarts paging from the new count.
            mRecoveryPlatePI = null;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sorts by address with the same shared direction toggle used by the other headers.
        /// </summary>
        private void labelAddress_Click(object sender, EventArgs e)
        {
            ColLabelReset();
            mSearchOpn.mOrder_Col = "ADDRESS";
            if (mSearchOpn.mOrder_Way == 0)
            {
                mSearchOpn.mOrder_Way = 1;
                labelAddress.Text = "주소 ▼";
            }
            else
            {
                mSearchOpn.mOrder_Way = 0;
                labelAddress.Text = "주소 ▲";
            }
            mRecoveryPlatePI = null;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sorts by recovery worker name and toggles the shared direction.
        /// </summary>
        private void labelRecovMan_Click(object sender, EventArgs e)
        {
            ColLabelReset();
            mSearchOpn.mOrder_Col = "RECOVERY_MAN_NAME";
            if (mSearchOpn.mOrder_Way == 0)
            {
                mSearchOpn.mOrder_Way = 1;
            }
            else
            {
                mSearchOpn.mOrder_Way = 0;
            }
            mRecoveryPlatePI = null;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sorts by recovery status code and toggles the shared direction.
        /// </summary>
        private void labelRecvStat_Click(object sender, EventArgs e)
        {
            ColLabelReset();
            mSearchOpn.mOrder_Col = "RECOVERY_STATUS";
            if (mSearchOpn.mOrder_Way == 0)
            {
                mSearchOpn.mOrder_Way = 1;
                labelRecvStat.Text = "상태 ▼";
            }
            else
            {
                mSearchOpn.mOrder_Way = 0;
                labelRecvStat.Text = "상태 ▲";
            }
            mRecoveryPlatePI = null;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The print and not-recovered buttons share one footer spot; print shows only in the
        /// not-started view, and not-recovered shows in the other two.
        /// </summary>
        void SetShowTogglePrintNotStart(bool bPrint = true)
        {
            imgBtnPrint.Visible = bPrint;
            imgBtnNotRecovered.Visible = !bPrint;
        }


        /// <summary>
        /// Resets the stage controls, then re-queries the not-started stage using whatever date,
        /// area or worker conditions are already in mSearchOpn.
        /// </summary>
        private void imageRadioBtnNotstarted_Click(object sender, EventArgs e)
        {
            ShowNotStarted();
            ShowSearchedRecoveryPlateList();
        }

        /// <summary>
        /// Keeps mClean false, so earlier date, address and worker conditions still apply to the
        /// not-started query.
        /// </summary>
        void ShowSearchedRecoveryPlateList()
        {
            mSearchOpn.mClean = false;
            mSearchOpn.mFilterIdx = 1;
            mRecoveryPlatePI = null;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Changes only the stage controls, button toggle and checks, and runs no query; each
        /// caller follows it with its own search.
        /// </summary>
        void ShowNotStarted()
        {
            
            imageRadioBtnNotstarted.mChecked = true;
            imageRadioBtnStarted.mChecked = false;
            imageRadioBtnFinished.mChecked = false;
            InvalidateImageRdoBtns();

            SetShowTogglePrintNotStart(true);
            InitCheckedLstRecoveryPlate();
        }

        /// <summary>
        /// Sets mClean true, so every in-progress order is listed whatever date, area or worker was
        /// chosen before.
        /// </summary>
        private void imageRadioBtnStarted_Click(object sender, EventArgs e)
        {
            imageRadioBtnNotstarted.mChecked = false;
            imageRadioBtnStarted.mChecked = true;
            imageRadioBtnFinished.mChecked = false;

            InvalidateImageRdoBtns();
            SetShowTogglePrintNotStart(false);
            InitCheckedLstRecoveryPlate();

            mSearchOpn.mClean = true;
            mSearchOpn.mFilterIdx = 2;
            mRecoveryPlatePI = null;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets mClean true, so every finished order is listed with no date, area or worker
        /// condition.
        /// </summary>
        private void imageRadioBtnFinished_Click(object sender, EventArgs e)
        {
            imageRadioBtnNotstarted.mChecked = false;
            imageRadioBtnStarted.mChecked = false;
            imageRadioBtnFinished.mChecked = true;

            InvalidateImageRdoBtns();
            SetShowTogglePrintNotStart(false);
            InitCheckedLstRecoveryPlate();

            mSearchOpn.mClean = true;
            mSearchOpn.mFilterIdx = 3;
            mRecoveryPlatePI = null;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// mChecked is set directly, so the image radio buttons need a repaint to show their new
        /// state.
        /// </summary>
        void InvalidateImageRdoBtns()
        {
            imageRadioBtnFinished.Invalidate();
            imageRadioBtnStarted.Invalidate();
            imageRadioBtnNotstarted.Invalidate();
        }

        /// <summary>
        /// Runs for both the radio that loses its check and the one that gains it. Each run reads
        /// the current Checked flags and re-runs the search for the visible panel: the checked day
        /// option, the chosen area without the detail text, or the selected worker. A null worker
        /// just empties the list.
        /// </summary>
        private void RecoverySearchType_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSearchTypePannel();
            ShowNotStarted();

            if (colouredRadioDay.Checked)
            {
                // Finds the checked day option by scanning the panel and passes its Name to
                // SearchingByDays.
                foreach (Control C in panelSearchDay.Controls)
                {
                    ColouredRadioButton rdoBtn = C as ColouredRadioButton;
                    if (rdoBtn == null) continue;
                    if (rdoBtn.Checked)
                    {
                        SearchingByDays(rdoBtn.Name);
                        break;
                    }
                }
            }
            else if (colouredRadioAddress.Checked)
            {
                SearchingByAddress(false);
            }
            else if (colouredRadioDelivMan.Checked)
            {
                SearchRecoveryPlateByDM(mSelectedDM);
            }

        }



        /// <summary>
        /// Exactly one of the three stacked panels is visible, following the checked search-type
        /// radio.
        /// </summary>
        void UpdateSearchTypePannel()
        {
            panelSearchDay.Visible = colouredRadioDay.Checked;
            panelSearchArea.Visible = colouredRadioAddress.Checked;
            panelSearchDelivMan.Visible = colouredRadioDelivMan.Checked;

            panelSearchDay.Invalidate();
            panelSearchArea.Invalidate();
            panelSearchDelivMan.Invalidate();
        }

        /// <summary>
        /// Ignores the unchecking event so that each change of day runs a single search.
        /// </summary>
        private void rdoDay_CheckedChanged(object sender, EventArgs e)
        {
            ColouredRadioButton rdoBtn = (ColouredRadioButton)sender;

            if (rdoBtn.Checked) //이게 false 일때의 이벤트는 불필요하다.
            {
                ShowNotStarted();
                SearchingByDays(rdoBtn.Name);
            }
        }

        /// <summary>
        /// Clears the area and worker conditions, picks a date from the button name, and lists
        /// not-started orders for it.
        /// </summary>
        void SearchingByDays(string sBtnName)
        {
            mSearchOpn.mClean = false;
            mSearchOpn.mFilterIdx = 1;
            mSearchOpn.mAddress1 = mSearchOpn.mAddress2 = mSearchOpn.mDManID = string.Empty;

            // 정오 이전에는 하루 앞선 날짜를 기준으로 한다.
            switch (sBtnName)
            {
                // The first three options shift back one more day before noon. For example, "Day1"
                // at 10:00 on the 10th gives the 8th, and at 15:00 gives the 9th.
                case "colouredRadioDay0":
                    mSearchOpn.mdtSearch = (DateTime.Now.Hour < 12) ? DateTime.Now.AddDays(-1).Date : DateTime.Now.Date;
                    break;
                case "colouredRadioDay1":
                    mSearchOpn.mdtSearch = (DateTime.Now.Hour < 12) ? DateTime.Now.AddDays(-2).Date : DateTime.Now.AddDays(-1).Date;
                    break;
                case "colouredRadioDay2":
                    mSearchOpn.mdtSearch = (DateTime.Now.Hour < 12) ? DateTime.Now.AddDays(-3).Date : DateTime.Now.AddDays(-2).Date;
                    break;
                // The week and month options do not apply the noon shift.
                case "colouredRadioDay3":
                    mSearchOpn.mdtSearch = DateTime.Now.AddDays(-7).Date;
                    break;
                case "colouredRadioDay4":
                    mSearchOpn.mdtSearch = DateTime.Now.AddMonths(-1).Date;
                    break;
                case "colouredRadioDay5":
                    // The 1900 date is at or before year 2000, so LoadRecoveryPlateData sends no
                    // date condition.
                    mSearchOpn.mdtSearch = new DateTime(1900, 1, 1);
                    break;
            }

            mRecoveryPlatePI = null;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Loads workers whose STATUS is "Y" and shows the current button page. When the query
        /// returns nothing, the list is emptied and the buttons and paging are not touched.
        /// </summary>
        void InitDeliveryManButtons()
        {
            if (mLstDeliveryMan != null)
            {
                mLstDeliveryMan.Clear();
            }

            Hashtable inputParam = new Hashtable();
            inputParam.Add("STATUS", "Y");
            IList<DeliveryMan> il = mDao.getDeliveryManList(inputParam);
            if (il != null && il.Count > 0)
            {
                mLstDeliveryMan = il as List<DeliveryMan>;
                if (mDeliveryManPI == null)
                {
                    mDeliveryManPI = new PageInfo(mLstDeliveryMan.Count, m_nDeliveryManPagePerCount);
                }
                else
                {
                    mDeliveryManPI.mItemCnt = mLstDeliveryMan.Count;
                }
                ShowDeliveryManPerPage(mLstDeliveryMan);
            }
        }

        /// <summary>
        /// Fills buttons 1..n with the names on the current page and leaves the rest blank. For
        /// example, 19 workers at 8 per page on page 3 gives start 16 and end min(24, 19) = 19, so
        /// buttons 1 to 3 get names and buttons 4 to 8 stay blank.
        /// </summary>
        void ShowDeliveryManPerPage(List<DeliveryMan> lstDeliveryMan)
        {
            if (mDeliveryManPI == null) return;

            int nStartIdx = (mDeliveryManPI.mCurPage - 1) * mDeliveryManPI.mItemPerPage;
            int nEndIdx = (mDeliveryManPI.mCurPage * mDeliveryManPI.mItemPerPage >= mDeliveryManPI.mItemCnt) ? mDeliveryManPI.mItemCnt : mDeliveryManPI.mCurPage * mDeliveryManPI.mItemPerPage;

            labelDeliM.Text = string.Format("{0} / {1}", mDeliveryManPI.mCurPage, mDeliveryManPI.GetTotalPages());

            ClearDeliveryManBtnText();
            int nBtnIdx = 0;
            for (int i = nStartIdx; i < nEndIdx; i++)
            {
                DeliveryMan dm = lstDeliveryMan[i];
                nBtnIdx++;
                // Buttons are found by their designer names imgBtnDelMan1 to imgBtnDelMan8 within
                // the worker panel.
                string sBtnName = string.Format("imgBtnDelMan{0}", nBtnIdx);
                Control btn = panelSearchDelivMan.Controls[sBtnName];
                if (btn != null)
                {
                    btn.ForeColor = Color.White;
                    btn.Text = dm.EMPLOYEE_NAME.TrimEnd();
                }
            }
        }

        /// <summary>
        /// Blanks each worker button up to m_nDeliveryManPagePerCount, looked up by name.
        /// </summary>
        void ClearDeliveryManBtnText()
        {
            for (int i = 1; i <= m_nDeliveryManPagePerCount; i++)
            {
                string sBtnName = string.Format("imgBtnDelMan{0}", i);
                if (panelSearchDelivMan.Controls[sBtnName] != null)
                {
                    panelSearchDelivMan.Controls[sBtnName].Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Steps the worker buttons back one page and redraws them; this does not change the order
        /// search.
        /// </summary>
        private void imgBtnDeliveryManPgUp_Click(object sender, EventArgs e)
        {
            if (mDeliveryManPI == null || mDeliveryManPI.mCurPage == 0) return;

            mDeliveryManPI.PagePrev();
            ShowDeliveryManPerPage(mLstDeliveryMan);
        }

        /// <summary>
        /// Steps the worker buttons forward one page and redraws them; this does not change the
        /// order search.
        /// </summary>
        private void imgBtnDeliveryManPgDn_Click(object sender, EventArgs e)
        {
            if (mDeliveryManPI == null || mDeliveryManPI.mCurPage == 0) return;

            mDeliveryManPI.PageNext();
            ShowDeliveryManPerPage(mLstDeliveryMan);
        }

        /// <summary>
        /// Clears the previous selection and highlight, finds the worker whose trimmed name equals
        /// the button text, highlights that button and lists that worker's not-started orders. A
        /// blank button matches no one and leaves mSelectedDM null.
        /// </summary>
        private void imgBtnDelMan_Click(object sender, EventArgs e)
        {
            mSelectedDM = null;
            InitimgBtnDeliveryMan();

            ImageButton button = sender as ImageButton;
            if (button == null || string.IsNullOrEmpty(button.Name)) return;
            if (mLstDeliveryMan == null || mLstDeliveryMan.Count < 1) return;

            // If two workers have the same trimmed name, Find returns the first in the list.
            DeliveryMan dm = mLstDeliveryMan.Find(T => T.EMPLOYEE_NAME.TrimEnd() == button.Text);
            if (dm == null) return;

            mSelectedDM = dm;
            // The selected image is used for the normal, pressed and hover states, so the button
            // stays highlighted.
            SetImageButton(ref button, "./images/selectbar104_s.png", "./images/selectbar104_s.png", "./images/selectbar104_s.png");

            ShowNotStarted();
            SearchRecoveryPlateByDM(mSelectedDM);
        }

        /// <summary>
        /// Searches not-started orders by EMPLOYEE_NO over all dates with no address condition. A
        /// null worker only clears the rows and runs no query.
        /// </summary>
        void SearchRecoveryPlateByDM(DeliveryMan DM)
        {
            if (DM == null)
            {
                listViewRecoveryPlate.Items.Clear();
                return;
            }

            mSearchOpn.mClean = false;
            mSearchOpn.mFilterIdx = 1;
            mSearchOpn.mDManID = DM.EMPLOYEE_NO;
            mSearchOpn.mdtSearch = new DateTime(1900, 1, 1);
            mSearchOpn.mAddress1 = mSearchOpn.mAddress2 = string.Empty;

            mRecoveryPlatePI = null;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The designer wires both address-type buttons to this handler, so a click on either one
        /// flips the type.
        /// </summary>
        private void imgBtnAddressBunji_Click(object sender, EventArgs e)
        {
            toggleAddressType();
        }

        /// <summary>
        /// Flips between "D" and "R"; any other current value is left as it is.
        /// </summary>
        void toggleAddressType()
        {
            switch (mAddressType)
            {
                case "D":
                    setAddressType("R");
                    break;
                case "R":
                    setAddressType("D");
                    break;
            }
        }

        /// <summary>
        /// Normalises the input, with anything other than "D" or "R" becoming "D". Only an actual
        /// change swaps the visible type button and reloads the area buttons for the new type.
        /// </summary>
        void setAddressType(string inType)
        {
            string sType = inType.Trim().ToUpper();
            if (sType != "D" && sType != "R")
            {
                sType = "D";
            }

            if (sType != mAddressType)
            {
                mAddressType = sType;
                setAddressBoxGUI(sType);
                InitDeliveryPlaceButtons();
            }
        }

        /// <summary>
        /// Shows the button for the current type and hides the other; both sit at the same
        /// position.
        /// </summary>
        void setAddressBoxGUI(string addressType)
        {
            switch (addressType)
            {
                case "D":
                    imgBtnAddressBunji.Visible = true;
                    imgBtnAddressRoad.Visible = false;
                    break;
                case "R":
                    imgBtnAddressBunji.Visible = false;
                    imgBtnAddressRoad.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Loads the areas for mAddressType and shows the current button page. An empty result
        /// empties the list but leaves the buttons and paging as they were.
        /// </summary>
        void InitDeliveryPlaceButtons()
        {
            if (mLstDeliveryPlace != null)
            {
                mLstDeliveryPlace.Clear();
            }

            IList<DeliveryArea> il = mDao.SelectDeliveryPlace(mAddressType);
            if (il != null && il.Count > 0)
            {
                mLstDeliveryPlace = il as List<DeliveryArea>;
                if (mDeliveryPlacePI == null)
                {
                    mDeliveryPlacePI = new PageInfo(mLstDeliveryPlace.Count, m_nDeliveryPlacePagePerCount);
                }
                else
                {
                    mDeliveryPlacePI.mItemCnt = mLstDeliveryPlace.Count;
                }
                ShowDeliveryPlacePerPage(mLstDeliveryPlace);
            }
        }

        /// <summary>
        /// Same paging as the worker buttons, at six per page. For example, 14 areas on page 3
        /// gives start 12 and end min(18, 14) = 14, so buttons 1 and 2 get titles.
        /// </summary>
        void ShowDeliveryPlacePerPage(List<DeliveryArea> lstDeliveryPlace)
        {
            if (mDeliveryPlacePI == null) return;

            int nStartIdx = (mDeliveryPlacePI.mCurPage - 1) * mDeliveryPlacePI.mItemPerPage;
            int nEndIdx = (mDeliveryPlacePI.mCurPage * mDeliveryPlacePI.mItemPerPage >= mDeliveryPlacePI.mItemCnt) ? mDeliveryPlacePI.mItemCnt : mDeliveryPlacePI.mCurPage * mDeliveryPlacePI.mItemPerPage;

            labelDeliPage.Text = string.Format("{0} / {1}", mDeliveryPlacePI.mCurPage, mDeliveryPlacePI.GetTotalPages());

            ClearDeliveryBtnText();
            int nBtnIdx = 0;
            for (int i = nStartIdx; i < nEndIdx; i++)
            {
                DeliveryArea da = lstDeliveryPlace[i];
                nBtnIdx++;
                string sBtnName = string.Format("imgBtnDelArea{0}", nBtnIdx);
                Control btn = panelSearchArea.Controls[sBtnName];
                if (btn != null)
                {
                    btn.Text = da.DELIVERY_AREA_TITLE.TrimEnd();
                    btn.ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Blanks each area button up to m_nDeliveryPlacePagePerCount, looked up by name.
        /// </summary>
        void ClearDeliveryBtnText()
        {
            for (int i = 1; i <= m_nDeliveryPlacePagePerCount; i++)
            {
                string sBtnName = string.Format("imgBtnDelArea{0}", i);
                if (panelSearchArea.Controls[sBtnName] != null)
                {
                    panelSearchArea.Controls[sBtnName].Text = "";
                }
            }
        }

        /// <summary>
        /// Finds the area whose trimmed title equals the button text, copies its address into the
        /// boxes and searches without the detail text. Focus then moves to tbAddress2 for typing
        /// the rest.
        /// </summary>
        private void imgBtnDelArea_Click(object sender, EventArgs e)
        {
            ImageButton button = sender as ImageButton;
            if (button == null || string.IsNullOrEmpty(button.Name) || mLstDeliveryPlace == null || mLstDeliveryPlace.Count < 1) return;

            DeliveryArea da = mLstDeliveryPlace.Find(T => T.DELIVERY_AREA_TITLE != null && T.DELIVERY_AREA_TITLE.TrimEnd() == button.Text);
            // A null area leaves the boxes unchanged, and the search that follows still uses
            // whatever tbAddress1 already holds.
            SetDeliveryAddress(da);
            SearchingByAddress(false);
            tbAddress2.Focus();
        }

        /// <summary>
        /// Applies the area only when its DELIVERY_AREA_GUBUN equals the current type. tbAddress1
        /// is the hidden search text, and tbDispAddress1 is the visible copy.
        /// </summary>
        void SetDeliveryAddress(DeliveryArea DA)
        {
            if (DA == null) return;

            if (mAddressType == DA.DELIVERY_AREA_GUBUN)
            {
                if ("D" == mAddressType)
                {
                    tbAddress1.Text = string.IsNullOrEmpty(DA.DELIVERY_AREA_ADDRESS_1) ? "" : DA.DELIVERY_AREA_ADDRESS_1.TrimEnd();
                    tbDispAddress1.Text = string.IsNullOrEmpty(DA.DISPLAY_ADDR) ? "" : DA.DISPLAY_ADDR.TrimEnd();
                    if (!string.IsNullOrEmpty(DA.DELIVERY_AREA_ADDRESS_2))
                    {
                        // Appends rather than replaces, with a trailing space, so picking areas
                        // one after another adds to the text already there.
                        tbAddress2.Text += DA.DELIVERY_AREA_ADDRESS_2.TrimEnd() + " ";
                    }
                }
                else if ("R" == mAddressType)
                {
                    tbAddress1.Text = string.IsNullOrEmpty(DA.ROAD_NAME_ADDRESS_1) ? "" : DA.ROAD_NAME_ADDRESS_1.TrimEnd();
                    tbDispAddress1.Text = string.IsNullOrEmpty(DA.DISPLAY_ADDR) ? "" : DA.DISPLAY_ADDR.TrimEnd();
                    if (!string.IsNullOrEmpty(DA.ROAD_NAME_ADDRESS_2))
                    {
                        // Same appending as the "D" branch, using the road-name second part.
                        tbAddress2.Text += DA.ROAD_NAME_ADDRESS_2.TrimEnd() + " ";
                    }
                }
            }
        }

        /// <summary>
        /// Moves the area buttons back one page and redraws them; the list is not re-queried.
        /// </summary>
        private void imgBtnDeliveryAreaPgUp_Click(object sender, EventArgs e)
        {
            if (mDeliveryPlacePI == null || mLstDeliveryPlace == null) return;

            mDeliveryPlacePI.PagePrev();
            ShowDeliveryPlacePerPage(mLstDeliveryPlace);
        }

        /// <summary>
        /// Moves the area buttons forward one page and redraws them; the list is not re-queried.
        /// </summary>
        private void imgBtnDeliveryAreaPgDn_Click(object sender, EventArgs e)
        {
            if (mDeliveryPlacePI == null || mLstDeliveryPlace == null) return;

            mDeliveryPlacePI.PageNext();
            ShowDeliveryPlacePerPage(mLstDeliveryPlace);
        }

        /// <summary>
        /// The explicit search includes the detail text typed in tbAddress2.
        /// </summary>
        private void imgBtnSearchByAddr_Click(object sender, EventArgs e)
        {
            SearchingByAddress(true);
        }

        /// <summary>
        /// Resets the stage to not started, drops the date and worker conditions, and searches by
        /// the hidden tbAddress1 text, adding tbAddress2 only when asked. An empty box sends no
        /// condition for that part.
        /// </summary>
        void SearchingByAddress(bool bIncAddress2 = true)
        {
            ShowNotStarted();

            mSearchOpn.mClean = false;
            mSearchOpn.mFilterIdx = 1;
            mSearchOpn.mDManID = string.Empty;
            mSearchOpn.mdtSearch = new DateTime(1900, 1, 1);
            mSearchOpn.mAddress1 = tbAddress1.Text;
            if (bIncAddress2)
            {
                mSearchOpn.mAddress2 = tbAddress2.Text;
            }
            else
            {
                mSearchOpn.mAddress2 = "";
            }

            mRecoveryPlatePI = null;
            Cursor.Current = Cursors.WaitCursor;
            FillRecoveryPlateList();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Home 버튼 처리.
        /// </summary>
        public void onClickHome()
        {
            try
            {
                // Calls from another thread are re-posted to the UI thread through Invoke, and any
                // exception from the Home action is swallowed.
                if (this.InvokeRequired)
                {
                    Invoke(new onClickHomeDelegate(this.onClickHome));
                    return;
                }
                imgBtnHome_Click(null, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Delegate type that onClickHome uses to re-enter itself on the UI thread.
        /// </summary>
        private delegate void onClickHomeDelegate();

        /// <summary>
        /// MainFrame의 상단에 있는 Menu에 대한 Title 변경
        /// </summary>
        /// <param name="locationMenu"></param>
        public void onUpdateLocationMenuTitle(string locationMenu)
        {
            // Skipped when no main form has been registered in FrmMain.gMain.
            if (FrmMain.gMain != null)
            {
                FrmMain.gMain.updteLocationMenuText(locationMenu);
            }
        }

        /// <summary>
        /// Search state sent to the DAO. mClean true sends only the filter and sort; mFilterIdx
        /// becomes the FILTERn key; mOrder_Way 0 sorts ascending and any other value descending;
        /// mdtSearch is used only when its year is after 2000.
        /// </summary>
        public class SearchedOption
        {
            public bool mClean { get; set; }
            public int mFilterIdx { get; set; }
            public string mDManID { get; set; }
            public string mAddress1 { get; set; }
            public string mAddress2 { get; set; }
            public DateTime mdtSearch { get; set; }
            public string mOrder_Col { get; set; }
            public int mOrder_Way { get; set; }

            public void clear()
            {
                // Resets the filter to 0 and the date to default(DateTime), which gives no date
                // condition; the sort column and direction are kept.
                mClean = true;
                mFilterIdx = 0;
                mAddress1 = mAddress2 = mDManID = string.Empty;
                mdtSearch = default(DateTime);
            }
        }

    }
}
