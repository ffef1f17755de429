/*
 * Lets the user arrange goods categories, and the goods under each category, on paged grids of
 * text-box panels. It also lets the user choose whether categories are hidden, shown four per page
 * or shown eight per page. That layout choice is stored as 0, 1 or 2 in
 * Settings.Default.ORDER_CATEGORY_COLCNT, and it drives MoveMenuControls and the per-page counts,
 * which in turn feed both PageInfo objects and the page labels. On load, categories are read
 * through DaoBaseCRM and written into the panelCategoryNN text boxes by ORDER_IDX, and the
 * category whose ORDER_IDX is 0 is selected, which loads its goods. Saving writes the layout
 * setting, persists categories and the current category's goods, then redraws both grids.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.GoodsProperty;
using QUADARIO.MyCall.App.Properties;


namespace QUADARIO.MyCall.App
{
	/// <summary> 상품관리 </summary>
    public partial class FormManagerGoods3 : Form
    {
        /// <summary>
        /// Placeholder texts written into empty category, product name and price slots;
        /// GetCategoryTextBox treats a category box still holding STR_CATEGORY as empty.
        /// </summary>
        private const String STR_CATEGORY = "카테고리명";
        private const String STR_PRODUCT = "상품명";
        private const String STR_PRICE = "가격";

        /// <summary>
        /// Fixed capacities, 280 goods and 80 categories, used as the total item counts for both
        /// page infos and for the page-count labels.
        /// </summary>
        private const int MAX_MENU_CNT = 280;
        private const int MAX_CATEGORY_CNT = 80;

        /// <summary>
        /// Top-level code shared by every category: categories are queried with it plus a middle
        /// code of "000", and CreateCategoryItem starts every GOODS_CODE with it.
        /// </summary>
        private const string mDefaultBigCode = "001";
        /// <summary>
        /// Holds categories matched by ORDER_IDX rather than by list position; LoadCategoryList
        /// replaces it with the list returned by the DAO.
        /// </summary>
        private List<Goods> mGoodsCategory;
        /// <summary>
        /// Set by FillGoodsItemInGroup(int) after that category's goods load; SaveData reads its
        /// GOODS_GUBUN_CODE_M, so a category must have been selected before saving.
        /// </summary>
        private Goods mCurSelectCategory;
        private bool mModifiedMenu = false;
        /// <summary>
        /// Goods of the selected category; nulled and reloaded on each category selection, and left
        /// null when the category has no middle code.
        /// </summary>
        private List<Goods> mGoodsSubMenu;

        private DaoBaseCRM mDao;
        private PageInfo mCategoryPI;   //우측 카테고리 메뉴 변경시 현재 페이지
        private PageInfo mMenuPI;       //좌측 상품 메뉴 변경시 현재 페이지
        /// <summary>
        /// ORDER_IDX of the selected category, stored together with mCurSelectCategory.
        /// </summary>
        private int m_iOrderIDX;

        #region controls
        private IContainer components;
        private TRTextBox tbCategory;
        #endregion controls

        #region constructor, destructor

        /// <summary>
        /// 생성자
        /// </summary>
        public FormManagerGoods3()
        {
            InitializeComponent();
            // Double buffering with user painting reduces flicker while many panels are moved,
            // shown or hidden.
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            mDao = new DaoBaseCRM();
                        
            this.mGoodsCategory = new List<Goods>();
            this.mGoodsSubMenu = new List<Goods>();
            // Lays out the panels from the designer's radio state before the page infos are built,
            // so their per-page counts match the visible slots.
            MoveMenuControls();

            mMenuPI = new PageInfo(MAX_MENU_CNT, GetItemCntPerPage());
            mCategoryPI = new PageInfo(MAX_CATEGORY_CNT, GetCatItemCntPerPage());

            // When POS interworking is "astems", goods are managed on the server, so the title
            // says so and the category, goods, paging and apply/cancel controls are disabled.
            if (!String.IsNullOrEmpty(Program.gPosInterworking) && Program.gPosInterworking == "astems")
            {
                m_lblTopTitle.Text = "상품 목록은 서버에서 관리 됩니다. 최신 상품 정보로 설정 하려면 'POS 상품 업데이트' 버튼을 클릭 해 주세요.";
                label3.Enabled = labelPage.Enabled = groupBoxCategoryCnt.Enabled = groupBoxCategory.Enabled = groupBoxMenu.Enabled = btnApply.Enabled = btnCancel.Enabled = false;
                m_btnGoodsPropMgr.Enabled = false;
            }
        }

        /// <summary>
        /// destructor
        /// </summary>
        ~FormManagerGoods3()
        {
            // The finalizer calls the private Dispose below, which only clears the two lists and
            // drops the DAO reference.
            Dispose();
        }

        private void Dispose()
        {
            // After this runs, the lists are null; the category paging handlers check for that and
            // return early.
            if (this.mGoodsCategory != null)
            {
                this.mGoodsCategory.Clear();
                this.mGoodsCategory = null;
            }

            if (this.mGoodsSubMenu != null)
            {
                this.mGoodsSubMenu.Clear();
                this.mGoodsSubMenu = null;
            }
            this.mDao = null;
        }
        #endregion constructor, destructor

        #region event handler
        private void FormManagerGoods3_Load(object sender, EventArgs e)
        {
            InitGoodsList();
            //Page
            UpdateCurrentPage();

            // POS연동가능 여부 체크
            buttonUpdateFromPosGoods.Visible = CommonUtil.isPosEnabled();
            // The POS update button is both shown and enabled only when CommonUtil.isPosEnabled
            // returns true.
            buttonUpdateFromPosGoods.Enabled = CommonUtil.isPosEnabled();
        }

        /// <summary>
        /// 저장하기
        /// </summary>
        private void SaveData()
        {
            // Resets the modified flag before the save steps run.
            mModifiedMenu = false;

            //컬럼 저장
            if (radioButtonCateNone.Checked)
            {
                // Radio state maps to 0 for no categories, 1 for four and 2 for eight;
                // InitGoodsList reads the same values back. The else branch also stores 2 when no
                // radio is checked.
                Settings.Default.ORDER_CATEGORY_COLCNT = 0;
            }
            else if (radioButtonCate4.Checked)
            {
                Settings.Default.ORDER_CATEGORY_COLCNT = 1;
            }
            else
            {
                Settings.Default.ORDER_CATEGORY_COLCNT = 2;
            }
            // Persists the layout choice before the category and goods data are saved, so it
            // survives even though those steps follow.
            Settings.Default.Save();

            //카테고리 메뉴 저장
            SaveCategoryMenu();
            //현재 카테고리의 서브 메뉴별 상품명 저장//////////////////////
            SaveCurrentSubMenu(mCurSelectCategory.GOODS_GUBUN_CODE_M);
            //빈 카테고리를 갖는 서브 메뉴 삭제
            DeleteSubMenuOfBlankCategory();
            
            // PAGE 뿌려주기 
            // 1. 카테고리 1-8번에 뿌리기
            UpdateCurCategoryPage();
            // After saving, redraws the category page label and slots from mGoodsCategory, then
            // the goods page label.
            FillCategoryItemInGroup(mGoodsCategory);
            // 2. 서브 메뉴 뿌려주기
            UpdateCurrentPage();
        }

        /// <summary>
        /// On a layout change, relays the panels and updates mItemPerPage on both page infos so
        /// paging follows the new counts. The null checks cover a call before the constructor has
        /// created them.
        /// </summary>
        private void radioButtonCategory_CheckedChanged(object sender, EventArgs e)
        {
            MoveMenuControls();
            if (mMenuPI != null)
            {
                mMenuPI.mItemPerPage = GetItemCntPerPage();
            }
            if (mCategoryPI != null)
            {
                mCategoryPI.mItemPerPage = GetCatItemCntPerPage();
            }
            UpdateCurCategoryPage();
            FillCategoryItemInGroup(mGoodsCategory);
            UpdateCurrentPage();
        }
        
        #endregion event handler

        private void btnCatPagePrev_Click(object sender, EventArgs e)
        {
            // Skips paging when the list or page info is missing, such as after Dispose has run.
            if (mGoodsCategory == null || mCategoryPI == null)
            {
                return;
            }
            // PagePrev and PageNext move mCurPage inside PageInfo; the label and slots are then
            // redrawn for the new page.
            mCategoryPI.PagePrev();
            UpdateCurCategoryPage();
            FillCategoryItemInGroup(mGoodsCategory);
        }

        private void btnCatPageNext_Click(object sender, EventArgs e)
        {
            if (mGoodsCategory == null || mCategoryPI == null)
            {
                return;
            }
            mCategoryPI.PageNext();
            UpdateCurCategoryPage();
            FillCategoryItemInGroup(mGoodsCategory);
        }

        //카테고리 페이지 관련
        private void UpdateCurCategoryPage()
        {
            // Total category pages is the ceiling of 80 over the slots per page: 80/4 gives 20 and
            // 80/8 gives 10, with no remainder in either case.
            int nMaxPage = GetCatItemCntPerPage();
            int nTotPage = MAX_CATEGORY_CNT / nMaxPage;
            if (MAX_CATEGORY_CNT % nMaxPage != 0)
            {
                nTotPage += 1;
            }
            labelCatPage.Text = String.Format("{0}/{1}", mCategoryPI.mCurPage, nTotPage);
        }

        private void FillCategoryItemInGroup(List<Goods> lData)
        {
            ClearUICategory();
            if (lData == null || lData.Count < 1)
            {
                return;
            }
            // Example: with 4 per page on page 2, nBegin = 4 and nEnd = min(8, mItemCnt), so
            // ORDER_IDX 4 to 7 are drawn. Slots start from the placeholders set by
            // ClearUICategory.
            int nBegin = (mCategoryPI.mCurPage - 1) * mCategoryPI.mItemPerPage;
            int nEnd = ((mCategoryPI.mCurPage * mCategoryPI.mItemPerPage) >= mCategoryPI.mItemCnt) ? mCategoryPI.mItemCnt : (mCategoryPI.mCurPage * mCategoryPI.mItemPerPage);
            int nMaxCntOfCurPage = GetCatItemCntPerPage();

            for (int nIdx = nBegin; nIdx < nEnd; nIdx++)
            {
                // Looks up each index in the page range by ORDER_IDX. An index with no category
                // leaves its slot showing the placeholder.
                Goods item = lData.Find(
                delegate(Goods T)
                {
                    return T.ORDER_IDX == nIdx;
                }
                );
                if (item != null)
                {
                    // Maps the absolute index to a slot on the page: with 4 per page, ORDER_IDX 5
                    // gives 5 % 4 = 1, which is written to tbCategory02.
                    int nRelIdx = item.ORDER_IDX % nMaxCntOfCurPage;
                    SetCategoryItemString((nRelIdx + 1).ToString("00"), item.GOODS_NAME);
                }
            }
        }

        //카테고리 항목 이름 보여주기
        private void SetCategoryItemString(string sSubEnd, string sMenuText)
        {
            if (!String.IsNullOrEmpty(sSubEnd))
            {
                String strSubBtn = String.Format("panelCategory{0}", sSubEnd);

                // Controls are found by name inside panelCategoryNN; a missing panel or text box
                // is silently skipped.
                Panel sub = groupBoxCategory.Controls[strSubBtn] as Panel;
                if (sub != null)
                {
                    String sTxt = String.Format("tbCategory{0}", sSubEnd);
                    if (sub.Controls[sTxt] != null)
                    {
                        // A blank name shows the placeholder instead, so GetCategoryTextBox later
                        // reads it back as empty.
                        if (string.IsNullOrEmpty(sMenuText))
                        {
                            sub.Controls[sTxt].Text = STR_CATEGORY;
                        }
                        else
                        {
                            sub.Controls[sTxt].Text = sMenuText;
                        }
                    }
                }
            }
        }

        //메뉴 페이지 관련
        //카테고리 사용 유무에 == > 한 페이지에 보여줘야 하는 객체수
        private int GetItemCntPerPage()
        {
            // Goods slots per page are 28 with no categories, 24 with four and 20 with eight; 28
            // is also returned when no radio is checked.
            int nRet = 28;
            if (radioButtonCateNone.Checked)
            {
                nRet = 28;
            }
            else if (radioButtonCate4.Checked)
            {
                nRet = 24;
            }
            else if (radioButtonCate8.Checked)
            {
                nRet = 20;
            }

            return nRet;
        }

        /// <summary> 카테고리 사용 유무에 == > 한 페이지에 보여줘야 하는 객체수 </summary>
        private int GetCatItemCntPerPage()
        {
            // Category slots per page are 8, 4 or 8. With no categories the value stays 8 even
            // though the category box is hidden.
            int nRet = 8;
            if (radioButtonCateNone.Checked)
            {
                nRet = 8;
            }
            else if (radioButtonCate4.Checked)
            {
                nRet = 4;
            }
            else if (radioButtonCate8.Checked)
            {
                nRet = 8;
            }

            return nRet;
        }

        //페이지 정보 갱신
        private void UpdateCurrentPage()
        {
            // Ceiling of 280 over the slots per page: 280/28 = 10, 280/24 = 11 with remainder 16,
            // so 12 pages, and 280/20 = 14.
            int nMaxPage = GetItemCntPerPage();
            int nTotPage = MAX_MENU_CNT / nMaxPage;
            if (MAX_MENU_CNT % nMaxPage != 0)
            {
                nTotPage += 1;
            }
            labelPage.Text = String.Format("{0}/{1}", mMenuPI.mCurPage, nTotPage);
        }

        /// <summary>
        /// 카테고리별 행 갯수에 따라 ==>좌측 상품메뉴, 우측 카테고리 메뉴 가로 사이즈 조절 및 위치 이동
        /// </summary>
        private void MoveMenuControls()
        {
            // Combined width budget shared by the category box and the goods box.
            const int nWidthofMenu = 950;
            if (radioButtonCateNone.Checked)//카테고리 없는 경우
            {
                // With categories hidden, the goods box takes the category box's left edge and the
                // full width, and slots 21 to 28 are shown.
                this.groupBoxMenu.Left = this.groupBoxCategory.Left;
                this.groupBoxMenu.Width = nWidthofMenu;

                this.groupBoxCategory.Visible = false;
                ShowMenuPannel(21, 28, true);

                this.btnPagePrev.Left = this.btnPageNext.Left = this.panelMenu25.Right + 10;
            }
            else if (radioButtonCate4.Checked)//카테고리 4행인 경우
            {
                this.groupBoxCategory.Visible = true;
                // Four-category mode uses a single column of category panels, so the box is one
                // panel wide plus margin and panels 05 to 08 are hidden.
                this.groupBoxCategory.Width = this.panelCategory01.Width + 60;
                this.btnCatPagePrev.Left = this.btnCatPageNext.Left = this.groupBoxCategory.Right - this.btnCatPageNext.Width - 20;
                this.panelCategory05.Visible = false;
                this.panelCategory06.Visible = false;
                this.panelCategory07.Visible = false;
                this.panelCategory08.Visible = false;

                this.groupBoxMenu.Left = this.groupBoxCategory.Right + 10;
                // Width shrinks by as much as Left moved, so Right = Left + 950 - Left + 15 always
                // ends at 965. Slots 25 to 28 are hidden, matching 24 goods per page.
                this.groupBoxMenu.Width = nWidthofMenu - (this.groupBoxMenu.Left - 15);
                ShowMenuPannel(21, 28, true);
                ShowMenuPannel(25, 28, false);
                this.btnPagePrev.Left = this.btnPageNext.Left = this.panelMenu25.Left;
            }
            else if (radioButtonCate8.Checked) // 카테고리 8행인 경우
            {
                this.groupBoxCategory.Visible = true;
                // Eight-category mode uses two columns of panels, so the box is twice a panel's
                // width plus margin, and all eight are shown.
                this.groupBoxCategory.Width = this.panelCategory01.Width * 2 + 60;
                this.btnCatPagePrev.Left = this.btnCatPageNext.Left = this.groupBoxCategory.Right - this.btnCatPageNext.Width - 20;
                this.panelCategory05.Visible = true;
                this.panelCategory06.Visible = true;
                this.panelCategory07.Visible = true;
                this.panelCategory08.Visible = true;

                this.groupBoxMenu.Left = this.groupBoxCategory.Right + 10;
                this.groupBoxMenu.Width = nWidthofMenu - (this.groupBoxMenu.Left - 15);
                // Hides slots 21 to 28, matching the 20 goods per page for this mode.
                ShowMenuPannel(21, 28, false);

                this.btnPagePrev.Left = this.btnPageNext.Left = this.panelMenu21.Left;
            }
        }

        //일부 패널을 감추지거나 다시 보여질때는 체크 box index와 gui 설계시 index를 위한 수정이 필요함
        private void ShowMenuPannel(int nStart, int nEnd, bool bShow)
        {
            // The range is inclusive at both ends; names are two-digit padded, such as
            // panelMenu21, and absent panels are skipped.
            for (int i = nStart; i <= nEnd; i++)
            {
                String panelName = String.Format("panelMenu{0}", i.ToString("00"));
                if (this.groupBoxMenu.Controls[panelName] != null)
                {
                    this.groupBoxMenu.Controls[panelName].Visible = bShow;
                }
            }
        }

        /// <summary>
        /// 저장되어 있던 설정을 로딩
        /// </summary>
        private void InitGoodsList()
        {
            // Wait cursor is shown while the DAO loads the categories and the goods of the first
            // category.
            Cursor.Current = Cursors.WaitCursor;
            
            // 1. 카테고리 목록 불러오기
            LoadCategoryList();
            // Restores the saved layout choice; values other than 0, 1 or 2 leave the radio
            // buttons as designed.
            switch (Settings.Default.ORDER_CATEGORY_COLCNT)
            {
                case 0:
                    radioButtonCateNone.Checked = true;
                    break;
                case 1:
                    radioButtonCate4.Checked = true;
                    break;
                case 2:
                    radioButtonCate8.Checked = true;
                    break;
            }

            // Selects the category with ORDER_IDX 0, if one exists, and loads its goods.
            if ((this.mGoodsCategory != null) && (this.mGoodsCategory.Count > 0))
            {
                FillGoodsItemInGroup(0);    // 첫번째 항목
            }

            Cursor.Current = Cursors.Default;
        }

        private void LoadCategoryList()
        {
            //카테고리 설정 부분
            if (this.mGoodsCategory != null)
            {
                this.mGoodsCategory.Clear();
            }
            // Categories are the rows under the top code whose middle-level argument is "000".
            IList<Goods> lstCategory = mDao.GetGoodsGroupList(mDefaultBigCode, "000", -1, -1);
            if (lstCategory == null || lstCategory.Count < 1)//아무 자료가 없을때
            {
                // With no rows, one default category is created at slot 1 with ORDER_IDX 0, so the
                // first-category selection in InitGoodsList still finds it.
                Goods category = CreateCategoryItem(1, CGoodPropDefine.CATEGORY_ALL);
                this.mGoodsCategory.Add(category);
            }
            else
            {
                // The DAO's list replaces the field outright instead of being copied into it.
                this.mGoodsCategory = lstCategory as List<Goods>;
            }
            //Category처리(8개)
            FillCategory(this.mGoodsCategory);
        }

        /// <summary>대분류 카테고리 초기화 </summary>
        /// <param name="nCtrlNum"> 카테고리 번호 1~8</param>
        private Goods CreateCategoryItem(int nCtrlNum, string sTitle)
        {
            Goods category = new Goods();

            category.GOODS_NAME = sTitle;
            
            // ORDER_IDX is zero-based while nCtrlNum is one-based. Example: nCtrlNum 1 gives
            // ORDER_IDX 0, middle code "001" and GOODS_CODE "001001000".
            category.ORDER_IDX = nCtrlNum - 1;
            category.GOODS_GUBUN_CODE_L = mDefaultBigCode;
            category.GOODS_GUBUN_CODE_M = nCtrlNum.ToString("000");
            category.GOODS_GUBUN_CODE_S = "000";

            category.GOODS_CODE = category.GOODS_GUBUN_CODE_L + category.GOODS_GUBUN_CODE_M + category.GOODS_GUBUN_CODE_S;

            return category;
        }

        /// <summary> 대분류 카테고리 최대 8개 이름 출력 </summary>
        private void FillCategory(IList<Goods> lstGoodsCategory)
        {
            //category 
            ClearUICategory();
            if (lstGoodsCategory == null || lstGoodsCategory.Count < 1)
            {
                return;
            }
            foreach (Goods item in lstGoodsCategory)
            {
                if (item != null)
                {
                    // Slot number is ORDER_IDX + 1 regardless of the current page. An ORDER_IDX of
                    // 8 or more has no panel and is skipped.
                    int nIdx = item.ORDER_IDX + 1;
                    String strSubBtn = String.Format("panelCategory{0}", nIdx.ToString("00"));

                    Panel sub = groupBoxCategory.Controls[strSubBtn] as Panel;
                    if (sub != null)
                    {
                        String sTxt = String.Format("tbCategory{0}", nIdx.ToString("00"));
                        TextBox tbCategory = sub.Controls[sTxt] as TextBox;
                        // Trailing spaces are trimmed before the blank check, so an all-space name
                        // shows the placeholder.
                        String sName = item.GOODS_NAME.TrimEnd();
                        if (tbCategory == null)
                        {
                            continue;
                        }
                        if (String.IsNullOrEmpty(sName))
                        {
                            tbCategory.Text = STR_CATEGORY;
                        }
                        else
                        {
                            tbCategory.Text = sName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// UI 초기화
        /// </summary>
        private void ClearUISubMenu()
        {
            // Resets all 28 goods slots, including ones hidden by the current layout.
            for (int i = 1; i <= 28; i++)
            {
                String sButtnName = String.Format("btnMenuDel{0}", i.ToString("00"));
                DeleteMenuString(sButtnName);
            }
        }

        private void ClearUICategory()
        {
            // Resets all eight category slots to the placeholder through the same name-parsing
            // path used by the delete buttons.
            for (int i = 1; i <= 8; i++)
            {
                String sButtnName = String.Format("btnCategoryDel{0}", i.ToString("00"));
                DeleteCategoryString(sButtnName);
            }
        }

        /// <summary>
        /// 카테고리 항목 초기화
        /// </summary>
        private void DeleteCategoryString(String sButtnName)
        {
            if (String.IsNullOrEmpty(sButtnName))
            {
                return;
            }

            // "btnCategoryDel" is 14 characters long, so "btnCategoryDel05" yields "05", which
            // names panelCategory05 and tbCategory05.
            String sIdxTxt = sButtnName.Substring(14); ;
            if (!String.IsNullOrEmpty(sIdxTxt))
            {
                String strSubBtn = String.Format("panelCategory{0}", sIdxTxt);
                Panel sub = groupBoxCategory.Controls[strSubBtn] as Panel;
                if (sub != null)
                {
                    String sTxt = String.Format("tbCategory{0}", sIdxTxt);
                    if (sub.Controls[sTxt] != null)
                    {
                        sub.Controls[sTxt].Text = STR_CATEGORY;
                    }
                }
            }

        }

        private void DeleteMenuString(String sButtnName)
        {
            if (String.IsNullOrEmpty(sButtnName))
            {
                return;
            }

            //2. 삭제 당시 객체 인덱스 값 -> 객체 확인
            String sIdxTxt = sButtnName.Substring(10);
            // "btnMenuDel" is 10 characters long, so "btnMenuDel12" yields "12", which names
            // panelMenu12 and its text and price boxes.
            if (!String.IsNullOrEmpty(sIdxTxt))
            {
                String strSubBtn = String.Format("panelMenu{0}", sIdxTxt);
                Panel sub = groupBoxMenu.Controls[strSubBtn] as Panel;
                if (sub != null)
                {
                    String sTxt = String.Format("tbMenuText{0}", sIdxTxt);
                    if (sub.Controls[sTxt] != null)
                    {
                        sub.Controls[sTxt].Text = STR_PRODUCT;
                    }
                    sTxt = String.Format("tbMenuPrice{0}", sIdxTxt);
                    if (sub.Controls[sTxt] != null)
                    {
                        sub.Controls[sTxt].Text = STR_PRICE;
                        // The price box is re-enabled along with the reset, so a slot cleared here
                        // is editable again.
                        sub.Controls[sTxt].Enabled = true;
                    }
                }
            }
        }

        private String GetCategoryTextBox(int nIdx)
        {
            // A negative index returns an empty string without touching any control.
            if (nIdx < 0)
            {
                return "";
            }
            String strSubBtn = String.Format("panelCategory{0}", (nIdx + 1).ToString("00"));
            Panel sub = groupBoxCategory.Controls[strSubBtn] as Panel;
            if (sub != null)
            {
                String sTxt = String.Format("tbCategory{0}", (nIdx + 1).ToString("00"));
                if (sub.Controls[sTxt] != null)
                {
                    String sRtnValue = sub.Controls[sTxt].Text;
                    // Placeholder text is reported as an empty string, so callers see no name.
                    return STR_CATEGORY == sRtnValue ? "" : sRtnValue;
                }
            }
            return "";
        }

        /// <summary> 상품진열 셋팅 
        /// <para> 카테고리를 선택(변경) 했을 때 호출 </para></summary>
        /// <param name="nOrderIDX">카테고리 index</param>
        private bool FillGoodsItemInGroup(int nOrderIDX)
        {
            if (this.mGoodsCategory != null && this.mGoodsCategory.Count > 0)
            {
                Goods goodsSelectedCategory = mGoodsCategory.Find(
                delegate(Goods T)
                {
                    return T.ORDER_IDX == nOrderIDX;
                }
                );
                if (goodsSelectedCategory == null)
                {
                    return false;
                }
                // Reads the name from the on-page slot: with 8 per page, ORDER_IDX 9 gives 9 % 8 =
                // 1, which reads tbCategory02.
                int nMaxPage = GetCatItemCntPerPage();
                String sCategoryText = GetCategoryTextBox(nOrderIDX % nMaxPage);
                if (String.IsNullOrEmpty(sCategoryText))
                {
                    groupBoxMenu.Text = "상품 진열";
                }
                else
                {
                    groupBoxMenu.Text = "상품 진열 (" + sCategoryText + ")";
                }
                // Loads the goods before recording the selection, so mCurSelectCategory and
                // m_iOrderIDX only change when the category was found.
                FillGoodsItemInGroup(goodsSelectedCategory);
                mCurSelectCategory = goodsSelectedCategory;
                m_iOrderIDX = nOrderIDX;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 보조 메뉴 표시 ( 카테고리에 따른 소분류 메뉴 )
        /// </summary>
        /// <param name="goodsCategory">선택된 [카테고리]</param>
        private void FillGoodsItemInGroup(Goods goodsCategory)
        {
            //sub menu 목록
            if (this.mGoodsSubMenu != null)
            {
                // The old goods list is cleared and dropped before the query, so it stays null if
                // the middle code is empty.
                this.mGoodsSubMenu.Clear();
                this.mGoodsSubMenu = null;
            }
            String sMembers = goodsCategory.GOODS_GUBUN_CODE_M;
            //카테고리 레벨에 키(대분류, 중분류, 소분류)가 001001000 ==>소분류 000
            //카테고리 레벨에 키(대분류, 중분류)가 001 ==>소분류 000, 중분류 000
            if (!String.IsNullOrEmpty(sMembers))
            {
                // Goods are queried under the top code with the category's middle code, such as
                // "001" from "001001000".
                IList<Goods> lstResult = mDao.GetGoodsGroupList(mDefaultBigCode, sMembers, -1, -1);
                this.mGoodsSubMenu = lstResult as List<Goods>;
                FillGoodsItemInGroup(this.mGoodsSubMenu);
            }
        }
    }
}
