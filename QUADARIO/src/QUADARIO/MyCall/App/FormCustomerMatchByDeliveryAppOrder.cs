/*
 * A borderless dialog that shows one delivery-app order (order number, phone, app, time and both
 * address forms), lets the user search the customer list page by page, and copies the order's
 * addresses onto a chosen customer. The constructor stores the order and attaches a button column
 * to the list, and the Load event then fills the header labels and sets the search defaults.
 * Searches go through doSearch, which snapshots the filter, type and text into the mLast* fields.
 * It then calls searchCustomer, which asks DaoBaseCRM for one page plus the total count and hands
 * both to fillCustomer. The page buttons reuse those snapshots with the shared mPageInfo, and a
 * match chosen by button or double-click goes to doMatchAddress, which saves through
 * BaeminOrderManager and closes the form on success. SortOrder is aliased to the SqlClient enum
 * because System.Windows.Forms, also imported, has a type of the same name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Baemin;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using SortOrder = System.Data.SqlClient.SortOrder;

namespace QUADARIO.MyCall.App
{
    public partial class FormCustomerMatchByDeliveryAppOrder : Form
    {
        /// <summary>
        /// Rows per page; the same value goes to the DAO page query and to PageInfo, so the page
        /// count and the rows shown agree.
        /// </summary>
        private const int PAGE_PER_CNT = 10;
        private string mMybellOrderNumber = null;
        private DeliveryAppOrderPaper mDeliveryAppOrder = null;
        private DaoBaseCRM mDao = null;
        /// <summary>
        /// Created on the first search whose DAO calls succeed and kept afterwards; while it is
        /// null, the page buttons and fillCustomer return without doing anything.
        /// </summary>
        private PageInfo mPageInfo = null;
        /// <summary>
        /// Sort column and direction passed to every search and page step; by default the newest
        /// CREATE_DATE comes first.
        /// </summary>
        private SortOrder mSortorder = SortOrder.Descending;
        private string mSortedColName = "CREATE_DATE";

        /// <summary>
        /// Filter, search type and text captured by doSearch at the moment of a search. The page
        /// buttons re-run the query with these, so edits made to the controls after a search do not
        /// affect paging until the next search.
        /// </summary>
        private int mLastSearchFilter = 0;
        private int mLastSearchType = 0;
        /// <summary>
        /// Hint text shown in labelDesc, indexed by cmbSearchType.SelectedIndex; its seven entries
        /// must stay in the same order as the seven items of that combo box, or the hint will not
        /// match the chosen type.
        /// </summary>
        private readonly string[] arraySearchDescription =
            {
                "검색의 예 => 01012345678", // 전화번호
				"검색의 예 => 10", // 이용회수
				"검색의 예 => 10000", // 이용 누적 금액
				"검색의 예 => 짜장면", // 메뉴
				"검색의 예 => 수", // 요일
				"검색의 예 => 샘플빌딩1호", // 주소
				"검색의 예 => 홍길동" // 이름
			};
        private string mLastSearchText = string.Empty;

        #region Border-less of the window

        /// <summary>
        /// Win32 message for a left button press in the non-client area and the hit-test code for
        /// the caption; sent together, they let the title panel drag this form, which has no system
        /// border.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        #endregion Border-less of the window

        /// <summary>
        /// Only wires controls and stores state here; the labels and defaults are filled in
        /// InitControl when the form loads, after these fields are set.
        /// </summary>
        public FormCustomerMatchByDeliveryAppOrder(string mybellOrderNumber, DeliveryAppOrderPaper deliveryAppOrder)
        {
            InitializeComponent();
            ListViewExtenderWithIcon extender =
                new ListViewExtenderWithIcon(listViewCustomer, false, null, StringFormatFlags.NoWrap, null);

            // Column index 4 is the Matching column, whose cells fillCustomer fills with a single
            // space so the button is drawn there instead of text.
            ListViewButtonColumn buttonCustomerMathcing =
                new ListViewButtonColumn(4);
            buttonCustomerMathcing.Click += listViewButtonColumnCustomerMatching_Click;
            buttonCustomerMathcing.FixedWidth = true;
            buttonCustomerMathcing.SetImageButton
            (
                "./images/matching_n.png",
                "./images/matching_n.png",
                "./images/matching_f.png"
            );
            extender.AddColumn(buttonCustomerMathcing);

            this.mMybellOrderNumber = mybellOrderNumber;
            this.mDeliveryAppOrder = deliveryAppOrder;
            this.mDao = new DaoBaseCRM();
        }

        private void SetImageButton(ref ImageButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "")
        {
            // Paths are appended to Program.mAppPath; the pressed and hover images are optional
            // and are left unchanged when their path is empty.
            btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);

            if (!string.IsNullOrEmpty(sImagPress))
            {
                btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
            }

            if (!string.IsNullOrEmpty(sImagHover))
            {
                btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
            }
        }

        private void InitControl()
        {
            // An image list with 30-pixel-high images makes the Details view use 30-pixel rows;
            // the 1-pixel width keeps it from taking visible space.
            ImageList MyImageList = new ImageList();
            MyImageList.ImageSize = new Size(1, 30);
            listViewCustomer.SmallImageList = MyImageList;
            
            panelScroll.BackColor = Color.FromArgb(250, 250, 250);

            SetImageButton(ref imgBtnDAPgUp, "./images/list_up_n.png", "./images/list_up_s.png", "./images/list_up_f.png");
            SetImageButton(ref imgBtnDAPgDn, "./images/list_down_n.png", "./images/list_down_s.png", "./images/list_down_f.png");

            cmbFilter.SelectedIndex = 0;
            // Index 5 is the address search; setting it raises cmbSearchType_SelectedIndexChanged,
            // which shows the text box and puts the address hint into labelDesc.
            cmbSearchType.SelectedIndex = 5;

            listViewCustomer.Items.Clear();
            ImageList MyImageList_Customer = new ImageList();
            MyImageList_Customer.ImageSize = new Size(1, 30);
            listViewCustomer.SmallImageList = MyImageList_Customer;

            labelCount.Text = string.Empty;
            labelPage.Text = string.Empty;

            // With no order, the placeholder texts from the designer are blanked; otherwise the
            // phone is formatted through StringUtil.toPhoneNumFormat and the rest is shown as
            // given.
            if (this.mDeliveryAppOrder == null)
            {
                labelMybellOrderNumber.Text = string.Empty;

                labelDeliveryAppOrderPhone.Text = string.Empty;
                labelDeliveryAppName.Text = string.Empty;
                labelDeliveryAppOrderDateTime.Text = string.Empty;

                labelDeliveryAppOrderLandLotBasedAddress.Text = string.Empty;
                labelDeliveryAppOrderroadNameAddress.Text = string.Empty;
            }
            else
            {
                labelMybellOrderNumber.Text = this.mMybellOrderNumber;

                labelDeliveryAppOrderPhone.Text = StringUtil.toPhoneNumFormat(mDeliveryAppOrder.phone);
                labelDeliveryAppName.Text = mDeliveryAppOrder.deliveryApp;
                labelDeliveryAppOrderDateTime.Text = mDeliveryAppOrder.orderDateTime;

                labelDeliveryAppOrderLandLotBasedAddress.Text = mDeliveryAppOrder.landLotBasedAddress;
                labelDeliveryAppOrderroadNameAddress.Text = mDeliveryAppOrder.roadNameAddress;
            }

            this.ActiveControl = tbSearch;
        }

        /// <summary>
        /// Replaces the list contents with one row per customer, between BeginUpdate and EndUpdate
        /// so the list redraws once. Requires mPageInfo, which supplies the current page and the
        /// page total for labelPage.
        /// </summary>
        private void fillCustomer(IList<CustomerInfo> listCustomerInfo, int totalCount)
        {
            try
            {
                labelCount.Text = string.Empty;
                labelPage.Text = string.Empty;

                if (this.mPageInfo == null)
                {
                    return;
                }

                listViewCustomer.Items.Clear();
                listViewCustomer.BeginUpdate();

                foreach (CustomerInfo customerInfo in listCustomerInfo)
                { 
                    ListViewItem item = new ListViewItem(StringUtil.toPhoneNumFormat(customerInfo.CUSTOMER_TEL_NUM));
                    item.Checked = false;
                    item.SubItems.Add(customerInfo.CUSTOMER_NAME);
                    // Each address is the two trimmed parts joined by one space, with null parts
                    // taken as empty, e.g. "A " and " B" give "A B"; two null parts give " ".
                    item.SubItems.Add((customerInfo.CUSTOMER_ADDRESS_1 ?? string.Empty).Trim() + " " + (customerInfo.CUSTOMER_ADDRESS_2 ?? string.Empty).Trim());
                    item.SubItems.Add((customerInfo.ROAD_NAME_ADDRESS_1 ?? string.Empty).Trim() + " " + (customerInfo.ROAD_NAME_ADDRESS_2 ?? string.Empty).Trim());
                    item.SubItems.Add(" ");
                    // The click and double-click handlers read the customer back from Tag to
                    // perform the match.
                    item.Tag = customerInfo;
                    foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                    {
                        subItem.Font = new Font("NanumBarunGothic", 8F);
                        subItem.ForeColor = Color.Black;
                    }
                    listViewCustomer.Items.Add(item);
                }
                // "#,##0" adds thousands separators, so a total of 1234 shows as 1,234.
                labelCount.Text = "총 " + totalCount.ToString("#,##0") + "명";
                labelPage.Text = this.mPageInfo.mCurPage.ToString("#,##0") + "/" + this.mPageInfo.GetTotalPages().ToString("#,##0") + " 페이지";

                listViewCustomer.EndUpdate();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads one page of customers and the total count for the same filter and search. It then
        /// updates mPageInfo's item count before drawing, so page totals reflect the latest count.
        /// </summary>
        private void searchCustomer(int nCurPage = 1, int nFilterKey = 0, int nSearchKey = 0, string SearchText = "", string sSortColumnName = "CREATE_DATE", SortOrder sort_order = SortOrder.Descending)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (this.mDao == null)
                {
                    return;
                }

                listViewCustomer.Items.Clear();

                // Without text there is nothing to match, so the search type is reset to 0 and the
                // DAO gets only the filter.
                if (string.IsNullOrEmpty(SearchText))
                {
                    nSearchKey = 0;
                }

                IList<CustomerInfo> customerInfoList;
                int totalCount;

                customerInfoList = this.mDao.SelectCustomerList(nCurPage, nFilterKey, nSearchKey, SearchText, sSortColumnName, sort_order, PAGE_PER_CNT, false);
                totalCount = this.mDao.SelectCustomerListCnt(nFilterKey, nSearchKey, SearchText, false);

                if (this.mPageInfo == null)
                {
                    // Only the first search creates PageInfo; later searches keep the object and
                    // its current page, which doSearch or the page buttons set before calling
                    // here.
                    this.mPageInfo = new PageInfo(totalCount, PAGE_PER_CNT);
                }
                else
                {
                    this.mPageInfo.mItemCnt = totalCount;
                }

                fillCustomer(customerInfoList, totalCount);
            }
            catch (Exception ex)
            {
                MsgBox.Error("고객 목록을 조회할 수 없습니다." + Environment.NewLine + ex.Message, false);
            }
            // This runs after the try block, so the wait cursor is also cleared when the DAO
            // throws and the exception is caught.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Starts a new search from page 1 using the current control values, which it stores for
        /// later paging.
        /// </summary>
        private void doSearch(string sSortColumnName = "CREATE_DATE", SortOrder sort_order = SortOrder.Descending)
        {
            try
            {
                if (this.mPageInfo != null)
                {
                    this.mPageInfo.mCurPage = 1;
                }

                this.mLastSearchText = tbSearch.Text;
                this.mLastSearchFilter = cmbFilter.SelectedIndex;
                this.mLastSearchType = cmbSearchType.SelectedIndex;

                if (string.IsNullOrEmpty(this.mLastSearchText))
                {
                    searchCustomer(1, mLastSearchFilter, mLastSearchType, this.mLastSearchText, this.mSortedColName, this.mSortorder);
                    return;
                }

                //검색어가 존재하면 검색 타입도 지정해 주어야한다.
                if (this.mLastSearchType < 0)
                {
                    // Reached only when there is search text; a SelectedIndex of -1 means no type
                    // is chosen, so the search is refused with a message.
                    MsgBox.Inform("검색할 항목을 먼저 선택하세요.", false);
                    return;
                }

                /*
                 * 전화번호 => 0, 
                 * 이용회수 => 1, 
                 * 이용 누적 금액 => 2, 
                 * 메뉴 => 3, 
                 * 요일 => 4, 
                 * 주소 => 5, (nSearchKey)
                 * 이름 => 6
                 */
                searchCustomer(1, this.mLastSearchFilter, this.mLastSearchType, this.mLastSearchText, this.mSortedColName, this.mSortorder);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Asks the user to confirm, then saves the order's lot-based and road-name addresses under
        /// the customer's phone number. Returns 0 after saving (and closes the form), 1 when the
        /// user answers No, -1 without an order or customer, -10 when the save returns a negative
        /// code, and -99 on an exception; the callers ignore the value.
        /// </summary>
        private int doMatchAddress(CustomerInfo customerInfo, DeliveryAppOrderPaper deliveryAppOrder)
        {
            try
            {
                if ((this.mDeliveryAppOrder == null) || (customerInfo == null))
                {
                    MsgBox.Error("묶을 정보가 없습니다.", false);
                    return -1;
                }
                
                string info = "\"" + StringUtil.toPhoneNumFormat(customerInfo.CUSTOMER_TEL_NUM) + "\"님의 " +
                              "\"" + deliveryAppOrder.deliveryApp + "\"의 주소를" + Environment.NewLine;
                info += "지번 주소 : " + deliveryAppOrder.landLotBasedAddress + Environment.NewLine;
                info += "도로명 주소 : " + deliveryAppOrder.roadNameAddress + Environment.NewLine;
                
                if (MsgBox.AskYesNo(info + "으로 설정 하시겠습니까?", false, false) == DialogResult.Yes)
                {
                    //마이벨에 배민 주소 저장하기.
                    BaeminOrderManager baeminOrderManager = new BaeminOrderManager();

                    // Dashes are removed so the number is saved in digit-only form, e.g.
                    // "010-1234-5678" becomes "01012345678"; any negative code from the save
                    // counts as failure.
                    int returnCode = baeminOrderManager.saveMybellCustomerAddress
                    (
                        customerInfo.CUSTOMER_TEL_NUM.Replace("-", string.Empty).Trim(),
                        this.mDeliveryAppOrder.landLotBasedAddress,
                        this.mDeliveryAppOrder.roadNameAddress
                    );

                    if (returnCode < 0)
                    {
                        MsgBox.Error(info + "고객 묶기를 할 수 없습니다." + "(" + returnCode.ToString() + ")", false);
                        return -10;
                    }

                    MsgBox.Inform(info + "으로 고객을 묶었습니다.", false);
                    this.Close();
                    return 0;
                }

                return 1;
            }
            catch (Exception ex)
            {
                return -99;
            }
        }

        private void FormCustomerMatchByDeliveryAppOrder_Paint(object sender, PaintEventArgs e)
        {
            // The form has no border style, so a 6-pixel frame is painted on all four edges of the
            // client area.
            int thickness = 6;
            ControlPaint.DrawBorder(
                e.Graphics, this.ClientRectangle,
                Color.FromArgb(200, 215, 220), thickness, ButtonBorderStyle.Solid,
                Color.FromArgb(200, 215, 220), thickness, ButtonBorderStyle.Solid,
                Color.FromArgb(200, 215, 220), thickness, ButtonBorderStyle.Solid,
                Color.FromArgb(200, 215, 220), thickness, ButtonBorderStyle.Solid);
        }

        private void panelTitleBack_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the mouse capture first lets Windows take over the press as a caption
                // drag, moving the window while the button is held.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void FormCustomerMatchByDeliveryAppOrder_Load(object sender, EventArgs e)
        {
            InitControl();
        }

        private void listViewButtonColumnCustomerMatching_Click(object sender, ListViewColumnMouseEventArgs e)
        {
            try
            {
                CustomerInfo customerInfo = e.Item.Tag as CustomerInfo;
                if (customerInfo == null)
                {
                    return;
                }

                doMatchAddress(customerInfo, this.mDeliveryAppOrder);
            }
            catch (Exception ex)
            {
            }
        }

        private void listViewCustomer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // MultiSelect is off, so at most one item is selected; a double-click on empty
                // space leaves none selected and does nothing.
                if (listViewCustomer.SelectedItems.Count < 1)
                {
                    return;
                }

                int selectedRowIndex = listViewCustomer.SelectedItems[0].Index;

                CustomerInfo customerInfo = listViewCustomer.Items[selectedRowIndex].Tag as CustomerInfo;
                if (customerInfo == null)
                {
                    return;
                }

                doMatchAddress(customerInfo, this.mDeliveryAppOrder);
            }
            catch (Exception ex)
            {
            }
        }

        private void tbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key, so pressing Enter in the box runs the same search as the
            // button.
            if (e.KeyChar == '\r')
            {
                doSearch();
            }
        }

        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.tbSearch.Text = "";

                // Index 4 is the weekday search. The day combo box replaces the text box at the
                // same spot, and its choice is written into tbSearch so doSearch still reads the
                // text box.
                if (this.cmbSearchType.SelectedIndex == 4)
                {
                    this.cmbDays.Visible = true;
                    this.tbSearch.Visible = false;

                    this.cmbDays.SelectedIndex = 0;
                }
                else
                {
                    this.cmbDays.Visible = false;
                    this.tbSearch.Visible = true;
                }

                if (this.cmbSearchType.SelectedIndex >= 0)
                {
                    this.labelDesc.Text = this.arraySearchDescription[this.cmbSearchType.SelectedIndex];
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void cmbDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The search text is the day's position in the list, starting at 0 for the first
            // entry, e.g. the third entry gives "2".
            this.tbSearch.Text = this.cmbDays.SelectedIndex.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgBtnDAPgUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.mPageInfo == null)
                {
                    return;
                }

                // Page 1 is the first page, so there is no previous page to load.
                if (this.mPageInfo.mCurPage < 2)
                {
                    return;
                }
                this.mPageInfo.PagePrev();

                searchCustomer
                (
                    this.mPageInfo.mCurPage,
                    this.mLastSearchFilter,
                    this.mLastSearchType,
                    this.mLastSearchText,
                    this.mSortedColName,
                    this.mSortorder
                );
            }
            catch (Exception ex)
            {

            }
        }

        private void imgBtnDAPgDn_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.mPageInfo == null)
                {
                    return;
                }

                // Stops at the last page, e.g. with mCurPage 3 and 3 total pages, 4 > 3, so
                // nothing is loaded.
                if ((this.mPageInfo.mCurPage + 1) > this.mPageInfo.GetTotalPages()) //최대 페이지 갯수 초과.
                {
                    return;
                }

                this.mPageInfo.PageNext();

                searchCustomer
                (
                    this.mPageInfo.mCurPage,
                    this.mLastSearchFilter,
                    this.mLastSearchType,
                    this.mLastSearchText,
                    this.mSortedColName,
                    this.mSortorder
                );
            }
            catch (Exception ex)
            {

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.doSearch();
        }
    }
}
