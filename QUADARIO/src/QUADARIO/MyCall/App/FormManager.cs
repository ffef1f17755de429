/*
 * Hosts a settings screen whose tab pages are filled on demand, with an embedded borderless form
 * or with controls driven by a DAO. The selected tab's caption decides which init routine runs,
 * and tab 0 is filled from Load. Delivery areas are shown eight to a page. Their numeric codes map
 * onto eight fixed buttons, and missing codes are inserted as blank rows while the page is drawn.
 * Blank trailing pages are deleted when the user goes home. The delivery-staff section lists,
 * filters and registers delivery staff through the same DAO. It tracks the employee type as a
 * code/name pair from a shared item list.
 */
namespace QUADARIO.MyCall.App
{
    using Ionic.Zip;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Web;
    using System.Windows.Forms;
    using QUADARIO.MyCall.App.DAO;
    using QUADARIO.MyCall.App.GUIControl;
    using QUADARIO.MyCall.App.Model;
    using QUADARIO.MyCall.App.Printer;
    using QUADARIO.MyCall.App.Utils;
    using QUADARIO.MyCall.App.V2;
    using QUADARIO.MyCall.App.V2.Forms;

    public partial class FormManager : Form, IMainFormChildFrm
	{
        public FormManager()
        {
            this.sDBPath = CommonUtil.GetContentsPath() + "myBell.sqlite";
            this.mCom0ComBaemin = 100;
            this.mCom0ComYogiyo = 110;
            this.mCom0ComCoupangEats = 120;
            this.mCom0ComSpecialDelivery = 130;
            this.mCom0ComDdangyo = 140;
            this.aMemoTitle = new string[6];
            this.aMemoText = new string[6];
            this.isThisInvoked = true;
            this.bts = new byte[2048];
            this.sMode = string.Empty;
            this.sTargetDataPath = string.Empty;
            // Each entry pairs a minute count with its display label. The first entry is 0, and
            // the steps go by 5 up to 50, then jump to 60.
            this.COOKING_TIMES = new System.Collections.Generic.List<ItemDataInt>()
            {
                new ItemDataInt(0, "즉시"),
                new ItemDataInt(5, "5분"),
                new ItemDataInt(10, "10분"),
                new ItemDataInt(15, "15분"),
                new ItemDataInt(20, "20분"),
                new ItemDataInt(25, "25분"),
                new ItemDataInt(30, "30분"),
                new ItemDataInt(35, "35분"),
                new ItemDataInt(40, "40분"),
                new ItemDataInt(45, "45분"),
                new ItemDataInt(50, "50분"),
                new ItemDataInt(60, "60분"),
            };
            this.InitializeComponent();

            // mDao serves both the delivery-area paging and the delivery-staff list below. These
            // objects exist only after the constructor, so no handler may use them earlier.
            this.mDao = new DaoBaseCRM();
            this.mDaoZipCode = new DaoBaseZipcode();
            this.mDaoJusoBasic = new DaoBaseJusoBasic();
            // With the default 0, Load fills the goods tab directly. SetActiveTabIdx has to run
            // before Load to open another tab.
            this.mInitActiveTab = 0;
            // Double buffering with user painting makes the form paint off-screen first, which
            // keeps custom painting such as panel_Paint from flickering.
            base.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.UserPaint, true);
        }

		#region IMainFormChildFrm 멤버
		public void SetParentPanel(Panel P)
		{
			this.mParentPanel = P;
		}

		public void SetMainfrom(FrmMain pMainFrm)
		{
			this.mMainFrm = pMainFrm;
		}
		#endregion

		#region Custom Method 
		/// <summary>
		/// Only stores the index; it is read once, in FormManager_Load, so calling it after the
		/// form is shown changes nothing on screen.
		/// </summary>
		public void SetActiveTabIdx(int nIDX = 0)
		{
			this.mInitActiveTab = nIDX;
		}
		#endregion

		#region formManager_Load
		private void FormManager_Load(object sender, EventArgs e)
		{
			this.InitUIControl();
			// Tab 0 is loaded directly. Other indexes are only selected, which relies on the
			// SelectedIndexChanged handler to load that tab's panel.
			if (this.mInitActiveTab < 1)
			{
				this.InitGoodsList();
			}
			else
			{
                this.tabPageMgr.SelectedIndex = this.mInitActiveTab;
			}

			this.onUpdateLocationMenuTitle("환경설정");
			this.mDeliveryCompany = DeliveryAgency.Util.DeliveryAgencyCommon.getFirstUserDeliveryCompany();
		}

		private void InitUIControl()
		{
			this.panelHeaderbar.BackColor = Color.FromArgb(252, 177, 80);
			this.InitPaymentTab();
		}

		#endregion

		#region button event
		private void btnHome_Click(object sender, EventArgs e)
		{
			// Trailing delivery-area pages with no address data are pruned before the form closes,
			// while mDeliveryAreaPI is still set. After that the main form's delegate hides the
			// host panel with mode NONE.
			this.chkDeliveryAreaIsEmptyPage();
			new ShowHidePanelWithMode(FrmMain.gMain.ShowHidePanelWithMode).Invoke(this.mParentPanel, false, MYBELL_MODE.NONE);
			base.Close();
		}
		#endregion

		#region Custom Method
		private void tabControlManager_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Dispatch compares the visible tab caption, so renaming a tab page in the designer
			// stops its content from loading. Every selection rebuilds the tab from scratch, which
			// drops unsaved input on the page being left.
			if (this.tabPageMgr.SelectedTab.Text == "상품 관리")
			{
				this.InitGoodsList();
			}
            else if (this.tabPageMgr.SelectedTab.Text == "배달원 관리")
            {
                InitDeliveryMan(string.Empty);
            }
            else if (this.tabPageMgr.SelectedTab.Text == "배달지 관리")
            {
                this.InitDeliveryArea();
            }
            else if (this.tabPageMgr.SelectedTab.Text == "배달 건물관리")
            {
                this.InitDeliveryBuilding();
            }
            else if (this.tabPageMgr.SelectedTab.Text == "메모 관리")
            {
                this.InitMemo();
            }
            else if (this.tabPageMgr.SelectedTab.Text == "데이터 관리")
            {
                this.InitBackupRestore();
            }
            else if (this.tabPageMgr.SelectedTab.Text == "설정 관리")
            {
                this.InitMySetting();
            }
            else if (this.tabPageMgr.SelectedTab.Text == "매장 정보")
            {
                this.InitMyInfo();
            }
            else if (this.tabPageMgr.SelectedTab.Text == "매장 테이블")
            {
                // ToUpper makes the setting match case-insensitively. Any other value, including
                // an empty one, falls through to the Smart layout.
                if (QUADARIO.MyCall.App.Properties.Settings.Default.MYBELL_TYPE.ToUpper() == "SMART_PRO")
                {
                    this.InitShopTable_SmartPro();
                }
                else
                {
                    this.InitShopTable_Smart();
                }
            }
            else if (this.tabPageMgr.SelectedTab.Text == "모드 / 포인트")
            {
                // This one tab groups five independent sections, and each is re-initialized every
                // time the tab is selected.
                InitAutoSalesCloseUI();
                InitMyBellMode();
                InitRewardUI();
                InitCustomerScreenUI();
                InitOrderServerUI();
            }
            else if (this.tabPageMgr.SelectedTab.Text == "주문 호출")
            {
                InitOrderCall();
            }
            else if (this.tabPageMgr.SelectedTab.Text == "배달대행")
            {
                this.InitDeliveryAgency();
            }
        }

		// IMAGE BUTTON 적용
		private void SetImageButton(ref QUADARIO.MyCall.App.GUIControl.ImageButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "")
		{
			// Paths are joined directly to Program.mAppPath, so the relative names must carry any
			// needed separator. Image.FromFile throws if the file is missing. The press and hover
			// images are replaced only when a name is given; otherwise the button keeps its
			// current ones.
			btn.NormalImage = Image.FromFile((Program.mAppPath + sImagNormal));
			if (!string.IsNullOrEmpty(sImagPress))
			{
				btn.DownImage = Image.FromFile((Program.mAppPath + sImagPress));
			}
			if (!string.IsNullOrEmpty(sImagHover))
			{
				btn.HoverImage = Image.FromFile((Program.mAppPath + sImagHover));
			}
		}
		#endregion

		#region panel_Paint
		private void panel_Paint(object sender, PaintEventArgs e)
		{
			int nLineWidth = 1;
			// Draws a one-pixel solid border in a single color on all four sides of the form's
			// client rectangle, using the Graphics passed to this handler.
			ControlPaint.DrawBorder(e.Graphics, base.ClientRectangle, Color.FromArgb(200, 215, 220), nLineWidth, ButtonBorderStyle.Solid, Color.FromArgb(200, 215, 220), nLineWidth, ButtonBorderStyle.Solid, Color.FromArgb(200, 215, 220), nLineWidth, ButtonBorderStyle.Solid, Color.FromArgb(200, 215, 220), nLineWidth, ButtonBorderStyle.Solid);
		}
		#endregion

		#region Tab Button Events
		private void tabPageMgrGoods_Click(object sender, EventArgs e)
		{

		}
		#endregion  

		#region InitGoodsList
		private void InitGoodsList()
		{
			// The V2 branch resets the cursor itself because it returns early.
			Cursor.Current = Cursors.WaitCursor;

			if (Program.UseV2)
			{
				FormManagerV2Goods f = new FormManagerV2Goods();
				f.FormBorderStyle = FormBorderStyle.None;
				// A Form can only be added to another control's Controls collection when TopLevel
				// is false; WinForms rejects a top-level form there.
				f.TopLevel = false;
				// FromArgb with three components gives full opacity, so the child gets the tab's
				// color even if that color has transparency.
				f.BackColor = Color.FromArgb(this.tabPageMgrGoods.BackColor.R, this.tabPageMgrGoods.BackColor.G, this.tabPageMgrGoods.BackColor.B);
				// Clearing first keeps one hosted goods form per tab, since this runs on every
				// selection of the tab.
				this.tabPageMgrGoods.Controls.Clear();
				this.tabPageMgrGoods.Controls.Add(f);
				f.Location = new Point(0, 0);
				f.Show();
			
				Cursor.Current = Cursors.Default;
				return;
			}

			// Without V2 the older goods form is hosted the same way, but, like the V2 form, it
			// keeps its own size instead of being stretched to the tab.
			FormManagerGoods3 goodsForm = new FormManagerGoods3();
			goodsForm.FormBorderStyle = FormBorderStyle.None;
			goodsForm.TopLevel = false;
			goodsForm.BackColor = Color.FromArgb(this.tabPageMgrGoods.BackColor.R, this.tabPageMgrGoods.BackColor.G, this.tabPageMgrGoods.BackColor.B);
			this.tabPageMgrGoods.Controls.Clear();
			this.tabPageMgrGoods.Controls.Add(goodsForm);
			goodsForm.Location = new Point(0, 0);
			goodsForm.Show();


			Cursor.Current = Cursors.Default;
		}
		#endregion

		#region tabPageMgrDeliveryArea

		#region InitDeliveryArea
		private void InitDeliveryArea()
		{
			Cursor.Current = Cursors.WaitCursor;

			FormManagerArea f = new FormManagerArea();
			f.FormBorderStyle = FormBorderStyle.None;
			f.TopLevel = false;
			f.BackColor = Color.FromArgb(this.tabPageMgrDeliveryArea.BackColor.R, this.tabPageMgrDeliveryArea.BackColor.G, this.tabPageMgrDeliveryArea.BackColor.B);
			this.tabPageMgrDeliveryArea.Controls.Clear();
			this.tabPageMgrDeliveryArea.Controls.Add(f);
			f.Location = new Point(0, 0);
			// Unlike the goods forms, the area form is sized to fill the tab page.
			f.Size = new Size(this.tabPageMgrDeliveryArea.Width, this.tabPageMgrDeliveryArea.Height);
			f.Show();

			Cursor.Current = Cursors.Default;
		}
		#endregion

		#region GetDeliveryArea
		/// <summary>
		/// Loads the rows whose DELIVERY_AREA_GUBUN is "D", caches them, refreshes the pager's item
		/// count and redraws the current page. When the DAO returns null or no rows, the earlier
		/// cache and count stay and the page is still redrawn.
		/// </summary>
		private void GetDeliveryArea()
		{
			IList<DeliveryArea> list = null;

			if (this.mDeliveryAreaPI == null)
			{
				// The pager is created on first use with eight items per page, matching the eight
				// area buttons; the current page is kept across reloads.
				this.mDeliveryAreaPI = new PageInfo(8, 8);
			}

			Hashtable paramHash = new Hashtable();
			paramHash.Add("DELIVERY_AREA_GUBUN", "D");
			list = this.mDao.getDeliveryAreas(paramHash);

			if (list != null && list.Count > 0)
			{
				// The `as` cast leaves the cache null if the DAO returns another IList type.
				this.mLstDeliveryArea = list as List<DeliveryArea>;

				int nLastIdx = this.mLstDeliveryArea[this.mLstDeliveryArea.Count - 1].DELIVERY_AREA_CODE;

				if (this.mDeliveryAreaPI == null)
				{
					this.mDeliveryAreaPI = new PageInfo(this.mLstDeliveryArea.Count, 8);
				}
				else
				{
					this.mDeliveryAreaPI.mItemCnt = this.mLstDeliveryArea.Count;
				}
			}

			this.ShowDeliveryAreaPerPage();
		}
		#endregion

		/// <summary>
		/// Empties the cached list before reloading, so rows deleted in the database don't linger
		/// if the reload returns nothing.
		/// </summary>
		private void InitDeliveryAreaButtons()
		{
			if (this.mLstDeliveryArea != null)
			{
				this.mLstDeliveryArea.Clear();
			}

			this.GetDeliveryArea();

		} // private void InitDeliveryAreaButtons()

		/// <summary>
		/// Writes the titles for the current page onto the eight buttons. Any code in the page
		/// range that has no row is created as a blank row on the spot, so moving to a new page is
		/// enough to add its eight areas.
		/// </summary>
		private void ShowDeliveryAreaPerPage()
		{
			this.ClearDeliveryAreaBtnText();

			// Codes on a page are consecutive and start at 1. Page 2 with 8 per page gives nStart
			// 9 and nEnd 17, covering codes 9 to 16.
			int nStart = (this.mDeliveryAreaPI.mCurPage - 1) * this.mDeliveryAreaPI.mItemPerPage + 1;
			int nEnd = nStart + this.mDeliveryAreaPI.mItemPerPage;

			this.labelPage.Text = string.Format("{0}/{1}", this.mDeliveryAreaPI.mCurPage, this.mDeliveryAreaPI.GetTotalPages());

			int i = 0;
			for (int nIdx = nStart; nIdx < nEnd; nIdx++)
			{
				if (this.mLstDeliveryArea != null)
				{
					DeliveryArea chkModel = this.mLstDeliveryArea.Find(T => T.DELIVERY_AREA_CODE == nIdx);
					if (chkModel != null)
					{
						// Maps a code to its button slot in 1..8. Code 9 gives 9 % 8 = 1, which is
						// btnDeliveryArea1; code 16 gives 0, which becomes 8, btnDeliveryArea8.
						i = (nIdx % 8 == 0) ? 8 : (nIdx % 8);
						string sBtnName = string.Format("btnDeliveryArea{0}", i);

						// An indexer lookup by name returns null for a missing button, so only the
						// button is checked. The group box "groupBoxJibun" has to exist on the
						// tab.
						if (this.tabPageMgrDeliveryArea.Controls["groupBoxJibun"].Controls[sBtnName] != null)
						{
							this.tabPageMgrDeliveryArea.Controls["groupBoxJibun"].Controls[sBtnName].Text = chkModel.DELIVERY_AREA_TITLE.TrimEnd();
						}
					}
					else
					{
						// InsertEmptyDA itself reloads and redraws through
						// InitDeliveryAreaButtons, and GetDeliveryArea reloads and redraws again.
						// Each missing code therefore triggers nested redraws before this loop
						// moves on.
						bool isInsert = InsertEmptyDA(nIdx);
						this.GetDeliveryArea();
					}
				}
				else
				{
					bool isInsert = InsertEmptyDA(nIdx);
					this.GetDeliveryArea();
				}
			}

		} // private void ShowDeliveryAreaPerPage()

		/// <summary>
		/// Inserts a delivery-area row with the given code, blank text fields and group "D", then
		/// reloads the cached list and the page.
		/// </summary>
		private bool InsertEmptyDA(int idVal)
		{
			bool isInsert = false;

			Hashtable ht = new Hashtable();
			ht.Add("DELIVERY_AREA_CODE", idVal);
			ht.Add("DELIVERY_AREA_TITLE", "");
			ht.Add("DISPLAY_ADDR", "");
			ht.Add("ZIPCODE", "");
			ht.Add("DELIVERY_AREA_ADDRESS_1", "");
			ht.Add("DELIVERY_AREA_ADDRESS_2", "");
			ht.Add("NEW_ZIPCODE", "");
			ht.Add("ROAD_NAME_ADDRESS_1", "");
			ht.Add("ROAD_NAME_ADDRESS_2", "");
			ht.Add("DELIVERY_AREA_GUBUN", "D");
			this.mDao.InsertDeliveryArea(ht);

			this.InitDeliveryAreaButtons();

			return isInsert;
		}

		/// <summary>
		/// All eight buttons are blanked first, so a title from the previous page can't remain on a
		/// slot whose code has no title.
		/// </summary>
		private void ClearDeliveryAreaBtnText()
		{
			for (int nIdxArea = 1; nIdxArea <= 8; nIdxArea++)
			{
				string sControlName = string.Format("btnDeliveryArea{0}", nIdxArea);
				if (this.tabPageMgrDeliveryArea.Controls["groupBoxJibun"].Controls[sControlName] != null)
				{
					this.tabPageMgrDeliveryArea.Controls["groupBoxJibun"].Controls[sControlName].Text = string.Empty;
				}
			}
		}

		// 왼쪽 버튼 
		private bool chkIsEmpty()
		{
			// Checks whether every code on the current page is blank. If so, it steps the pager
			// back one page, deletes those eight rows and reloads. It returns true only when it
			// deleted the page.
			bool isDel = false;

			int nStart = (this.mDeliveryAreaPI.mCurPage - 1) * this.mDeliveryAreaPI.mItemPerPage + 1;
			int nEnd = nStart + this.mDeliveryAreaPI.mItemPerPage;

			int nCnt = 0;
			for (int i = nStart; i < nEnd; i++)
			{
				DeliveryArea chkModel = this.mLstDeliveryArea.Find(T => T.DELIVERY_AREA_CODE == i);
				// A row counts as blank when both DELIVERY_AREA_ADDRESS_1 and ZIPCODE are empty;
				// the title is not checked.
				if (chkModel.DELIVERY_AREA_ADDRESS_1.Length < 1 && chkModel.ZIPCODE.Length < 1)
				{
					nCnt++;
				}
			}

			// nStart and nEnd were taken before PagePrev, so the deletion hits the page that was
			// checked. If page 3 was all blank, codes 17 to 24 are deleted and the pager moves to
			// page 2.
			if (nCnt == 8)
			{
				isDel = true;

				this.mDeliveryAreaPI.PagePrev();
				for (int i = nStart; i < nEnd; i++)
				{
					Hashtable ht = new Hashtable();
					ht.Add("DELIVERY_AREA_CODE", i.ToString());
					this.mDao.DeleteData("Manager.DeleteDeliveryArea", ht);
				}

				this.GetDeliveryArea();
			}

			return isDel;
		}

		// 마지막 데이타가 없는 페이지는 제거하고 쿼리 날림
		private void chkDeliveryAreaIsEmptyPage()
		{
			// The pager is only created once delivery areas have been loaded, so if that never
			// happened there is nothing to prune.
			if (this.mDeliveryAreaPI == null)
			{
				return;
			}

			// Works backwards from the last page and stops at the first page holding any address
			// or zipcode. With three pages, where page 3 is blank and page 2 has one address,
			// codes 17 to 24 are deleted and the loop stops at page 2.
			int nLastPage = this.mDeliveryAreaPI.GetTotalPages();
			for (int i = nLastPage; i > 0; i--)
			{
				this.mDeliveryAreaPI.mCurPage = i;
				bool isDel = this.chkIsEmpty();
				if (isDel == false)
				{
					break;
				}
			}
		}

		#region imgBtnDAPrev_Click
		private void imgBtnDAPrev_Click(object sender, EventArgs e)
		{
			// If the page being left is entirely blank, chkIsEmpty has already deleted it and
			// stepped back, so the pager is moved back only in the other case.
			bool isDel = this.chkIsEmpty();

			if (!isDel)
			{
				this.mDeliveryAreaPI.PagePrev();
				this.ShowDeliveryAreaPerPage();
			}
		}
		#endregion

		#region imgBtnDANext_Click
		private void imgBtnDANext_Click(object sender, EventArgs e)
		{
			// No upper bound is checked. Going past the last page makes ShowDeliveryAreaPerPage
			// insert blank rows for the new page's codes, which is how extra pages come into
			// being.
			this.mDeliveryAreaPI.mCurPage++;
			this.ShowDeliveryAreaPerPage();
		}
		#endregion

		#region btnDeliveryArea_Click
		private void btnDeliveryArea_Click(object sender, EventArgs e)
		{


			// The button name gives the slot, and the current page gives the offset.
			// btnDeliveryArea3 on page 2 gives 3 + 8 × 1 = 11.
			string sName = (sender as Button).Name;
			int nOffset = 0;
			int id = int.Parse(sName.Replace("btnDeliveryArea", "")) + (8 * (this.mDeliveryAreaPI.mCurPage - 1) + nOffset);
			DeliveryArea c = this.mLstDeliveryArea.Find(T => T.DELIVERY_AREA_CODE == id);
			// A code with no row in the cached list is inserted as a blank row in the database
			// before the edit dialog opens.
			if (c == null)
			{
                Hashtable h = new Hashtable();
                h.Add("DELIVERY_AREA_CODE", id);
                h.Add("DELIVERY_AREA_TITLE", "");
                h.Add("DISPLAY_ADDR", "");
                h.Add("ZIPCODE", "");
                h.Add("DELIVERY_AREA_ADDRESS_1", "");
                h.Add("DELIVERY_AREA_ADDRESS_2", "");
                h.Add("NEW_ZIPCODE", "");
                h.Add("ROAD_NAME_ADDRESS_1", "");
                h.Add("ROAD_NAME_ADDRESS_2", "");
                h.Add("DELIVERY_AREA_GUBUN", "D");
                this.mDao.InsertDeliveryArea(h);
            }
			// The dialog is modal; when it closes, the cache and the page are reloaded so any
			// edits show on the buttons.
			FormInputDeliveryAreaJibun frmInputDeliveryAreaJibun = new FormInputDeliveryAreaJibun(c);
			frmInputDeliveryAreaJibun.ShowDialog();
			this.InitDeliveryAreaButtons();

		}
		#endregion

		#endregion
			
		#region tabPageMgrDeliveryMan
		// 배달원 관리 초기화
        public void InitDeliveryMan(string strEMPLOYEE_NO)
		{
            // Clears the registration inputs, refills the type combo, resets the search to name
            // with an empty word and selects "working". It then fills the list, highlighting
            // strEMPLOYEE_NO when it is found.
            this.tbDMno.Text = this.tbDMname.Text = this.tbDMContact.Text = this.tbDMmemo.Text = string.Empty;
			initializeDeliveryManEmployeeType(comboBoxDMEmployeeType);
			this.cboSrhCondition.Items.Clear();
			this.cboSrhCondition.Items.Add("배달원명");
			this.cboSrhCondition.Items.Add("연락처");
            this.cboSrhCondition.SelectedIndex = 0;
            this.txtSrhWord.Text = "";
			// Setting Checked raises CheckedChanged only when the value actually changes, so this
			// may already refill the list once before the explicit fill below.
			this.rdbWorking.Checked = true;
            FillDeliveryManList(true, strEMPLOYEE_NO);
        }

        /** 배달원종류 목록 표지
 */
        private void initializeDeliveryManEmployeeType(ComboBox comboBox)
        {
            try
            {
                // Items come from the shared ItemsDeliveryManEmployeeType list, skipping nulls,
                // and the first one is preselected.
                comboBox.Items.Clear();
                foreach (ItemDataString tmpItem in ItemsDeliveryManEmployeeType.m_listItems)
                {
                    if (tmpItem != null)
                    {
                        comboBox.Items.Add(tmpItem);
                    }
                }
                // On an empty list, setting index 0 throws ArgumentOutOfRangeException; the catch
                // writes it to the console and the combo is left empty.
                comboBox.SelectedIndex = 0;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /** 배달원 종류 코드 => 종류명
        */
        private string convertDeliveryManEmployeeTypeToName(string strDeliveryManEmployeeType)
        {
            try
            {
                // Maps a type code to its display text. Null or empty input, or a code with no
                // match, gives an empty string.
                if (string.IsNullOrEmpty(strDeliveryManEmployeeType))
                {
                    return string.Empty;
                }
                foreach (ItemDataString tmpItemDataString in ItemsDeliveryManEmployeeType.m_listItems)
                {
                    if (tmpItemDataString != null)
                    {
                        // This comparison is culture-sensitive and case-sensitive, and the first
                        // match wins.
                        if (string.Compare(tmpItemDataString.m_strValue, strDeliveryManEmployeeType) == 0)
                        {
                            return tmpItemDataString.m_strText;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return string.Empty;
        }

        /** 배달원 종류명 => 코드
    */
        private string convertDeliveryManEmployeeTypeNameToType(string strDeliveryManEmployeeTypeName)
        {
            try
            {
                // Reverse of the code-to-name mapping: it matches on the display text and returns
                // the code, or an empty string.
                if (string.IsNullOrEmpty(strDeliveryManEmployeeTypeName))
                {
                    return string.Empty;
                }
                foreach (ItemDataString tmpItemDataString in ItemsDeliveryManEmployeeType.m_listItems)
                {
                    if (tmpItemDataString != null)
                    {
                        if (string.Compare(tmpItemDataString.m_strText, strDeliveryManEmployeeTypeName) == 0)
                        {
                            return tmpItemDataString.m_strValue;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return string.Empty;
        }

        // 배달원 종류를 선택
        private int selectDeliveryManEmployeeType(ComboBox comboBox, string strEmployeeType)
        {
            try
            {
                // Return values: -1 when the combo is empty, -2 when no item matches, -99 when an
                // exception is caught (for example an item that isn't an ItemDataString),
                // otherwise the index it selected.
                if (comboBox.Items.Count < 1)
                {
                    return -1;
                }
                for (int i = 0; i < comboBox.Items.Count; i++)
                {
                    ItemDataString tmpItemDataString = (ItemDataString)comboBox.Items[i];
                    if (tmpItemDataString != null)
                    {
                        // Unlike the name conversions, this match ignores case.
                        if (string.Compare(strEmployeeType, tmpItemDataString.m_strValue, true) == 0)
                        {
                            comboBox.SelectedIndex = i;
                            return i;
                        }
                    }
                }
                return -2;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return -99;
            }
        }

        /** 선택된 배달원 종류 
*/
        private string getSelectedDeliveryManEmployeeType(ComboBox comboBox)
        {
            try
            {
                // With nothing selected, SelectedItem is null and the caller gets an empty string,
                // which the validators treat as "no type chosen".
                ItemDataString tmpItemDataString = ((ItemDataString)comboBox.SelectedItem);
                if (tmpItemDataString != null)
                {
                    return tmpItemDataString.m_strValue;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return string.Empty;
        }


        #region 재직 여부 radiobutton

        private void rdbWorking_CheckedChanged(object sender, System.EventArgs e)
        {
            // All three radio handlers refill with the same call; FillDeliveryManList reads the
            // radio states itself, so the handler's button doesn't matter.
            this.FillDeliveryManList(false, string.Empty);
        }

        private void rdbQuit_CheckedChanged(object sender, System.EventArgs e)
        {
            this.FillDeliveryManList(false, string.Empty);
        }


        private void rdbAll_CheckedChanged(object sender, System.EventArgs e)
        {
            this.FillDeliveryManList(false, string.Empty);
        }

        #endregion

        #region 배달원 리스트뷰 표시
        private void FillDeliveryManList(bool isSearched, string strEMPLOYEE_NO)
        {
            // This refills comboBoxDeliveryManEmployeeType, which is a different combo from
            // comboBoxDMEmployeeType used for registration.
            initializeDeliveryManEmployeeType(this.comboBoxDeliveryManEmployeeType);
            this.listViewDeliveryMan.Items.Clear();
            // Columns are rebuilt on each fill, so each column's subitem position must follow this
            // order.
            this.listViewDeliveryMan.Columns.Clear();
            this.listViewDeliveryMan.Columns.Add("사원번호", 60, HorizontalAlignment.Left);
            this.listViewDeliveryMan.Columns.Add("배달원명", 100, HorizontalAlignment.Center);
            this.listViewDeliveryMan.Columns.Add("연락처", 110, HorizontalAlignment.Left);
            this.listViewDeliveryMan.Columns.Add("등록일시", 136, HorizontalAlignment.Center);
            this.listViewDeliveryMan.Columns.Add("상태", 40, HorizontalAlignment.Center);
            // The memo and the raw work flag ("Y"/"N") sit in zero-width columns, so they are
            // stored in every row but not visible.
            this.listViewDeliveryMan.Columns.Add("비고", 0, HorizontalAlignment.Center);
            this.listViewDeliveryMan.Columns.Add("quit", 0, HorizontalAlignment.Center);
            this.listViewDeliveryMan.Columns.Add("종류", 60, HorizontalAlignment.Center);

            IList<DeliveryMan> list = null;
            Hashtable param = new Hashtable();
            // A search or initial load forces STATUS "Y", showing only working staff whatever
            // radio is checked. Otherwise the radios choose between "Y", "N" and "%%".
            if (isSearched)
            {
                param.Add("STATUS", "Y");
            }
            else if (this.rdbWorking.Checked == true)
            {
                param.Add("STATUS", "Y");
            }
            else if (this.rdbQuit.Checked == true)
            {
                param.Add("STATUS", "N");
            }
            else
            {
                param.Add("STATUS", "%%");
            }

            // The search word is wrapped in % on both sides. An empty word gives "%%" for the
            // chosen field.
            if ((this.cboSrhCondition.Text == "배달원명"))
            {
                param.Add("EMPLOYEE_NAME", "%" + this.txtSrhWord.Text.Trim() + "%");
            }
            else if (this.cboSrhCondition.Text == "연락처")
            {
                param.Add("EMPLOYEE_PHONE_NO", "%" + this.txtSrhWord.Text.Trim() + "%");
            }

            list = this.mDao.getDeliveryManList(param);
            // The cached list is replaced on every fill, including with an empty or null result.
            this.mLstDeliveryMan = list as List<DeliveryMan>;

            if (list != null && list.Count > 0)
            {
                int nSelectedIndex = 0;
                // When no employee number is given, or none matches, the first row ends up
                // selected.
                bool isSelected = !string.IsNullOrEmpty(strEMPLOYEE_NO);
                foreach (DeliveryMan model in list)
                {
                    ListViewItem item = new ListViewItem(model.EMPLOYEE_NO.ToString());
                    item.SubItems.Add(model.EMPLOYEE_NAME.TrimEnd());
                    // A null phone number shows as blank. Otherwise the stored digits are
                    // formatted by StringUtil for display.
                    if (model.EMPLOYEE_PHONE_NO == null)
                    {
                        item.SubItems.Add(string.Empty);
                    }
                    else
                    {
                        item.SubItems.Add(StringUtil.toPhoneNumFormat(model.EMPLOYEE_PHONE_NO.TrimEnd()));
                    }
                    item.SubItems.Add(model.CREATE_DATE.ToString("yyyy-MM-dd hh:mm:ss"));

                    string sEmployeeWork = string.Empty;
                    switch (model.EMPLOYEE_WORK)
                    {
                        case "Y":
                            sEmployeeWork = "워킹";
                            break;
                        case "N":
                            sEmployeeWork = "퇴사";
                            break;
                    }

                    item.SubItems.Add(sEmployeeWork);
                    item.SubItems.Add(model.EMPLOYEE_MEMO);
                    item.SubItems.Add(model.EMPLOYEE_WORK);
                    item.SubItems.Add(convertDeliveryManEmployeeTypeToName(model.EMPLOYEE_TYPE));

                    if (isSelected && (string.Compare(strEMPLOYEE_NO, model.EMPLOYEE_NO) == 0))
                    {
                        // Items.Count read before Add is the index this row is about to get.
                        nSelectedIndex = this.listViewDeliveryMan.Items.Count;
                    }

                    this.listViewDeliveryMan.Items.Add(item);
                }

                this.listViewDeliveryMan.Focus();

                // Focus is set before selecting so the highlighted row is visible as selected.
                if (this.listViewDeliveryMan.Items.Count > 0)
                {
                    this.listViewDeliveryMan.Items[nSelectedIndex].Selected = true;
                    this.listViewDeliveryMan.Items[nSelectedIndex].EnsureVisible();
                }
                this.listViewDeliveryMan.FullRowSelect = true;
            }
        }
        #endregion

        #region 배달원 검색
        public void btnSrh_Click(object sender, System.EventArgs e)
        {
            this.FillDeliveryManList(true, string.Empty);
        }

        private void txtSrhWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same search as the button, which also restricts the list to working
            // staff.
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.FillDeliveryManList(true, string.Empty);
            }
        }
        #endregion



        #region 배달원 추가

        private void btnReg_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region 배달원 수정

        private void btnMod_Click_1(object sender, EventArgs e)
        {
        }
        #endregion

        #region 배달원 등록 수정 입력값 체크
        private bool chkInputField()
        {
            // Checks run in order and stop at the first failure, which shows a message and moves
            // focus there. True is returned only when name, contact and type are all filled. These
            // are the txtDeliveryMan* fields, not the tbDM* fields used by btnRegDM_Click.
            bool isState = false;

            if (this.txtDeliveryManName.Text.Trim().Length < 1)
            {
                MessageBox.Show("배달사원명을 입력해주세요");
                this.txtDeliveryManName.Focus();
            }
            else if (this.txtDeliveryManContact.Text.Trim().Length < 1)
            {
                MessageBox.Show("연락처를 입력해주세요");
                this.txtDeliveryManContact.Focus();
            }
            else if (string.IsNullOrEmpty(getSelectedDeliveryManEmployeeType(this.comboBoxDeliveryManEmployeeType)))
            {
                MessageBox.Show("배달대행/배달원 종류를 선택 하십시오.");
                this.comboBoxDeliveryManEmployeeType.Focus();
            }
            else
            {
                isState = true;
            }

            return isState;
        }
        #endregion

        private void txtDeliveryManContact_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, '-' and backspace (char 8), and swallows any other typed key.
            // Char.IsDigit also accepts non-ASCII decimal digits.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar != 8)
            {
                e.Handled = true;
            }

        }

        private void btnRegDM_Click(object sender, EventArgs e)
        {
            // Validation runs in order (name, contact, then type), and each failure focuses its
            // field and stops before the confirmation prompt.
            if (this.tbDMname.Text.Trim().Length < 1)
            {
                MessageBox.Show("배달사원명을 입력해주세요");
                this.tbDMname.Focus();
                return;
            }
            else if (this.tbDMContact.Text.Trim().Length < 1)
            {
                MessageBox.Show("연락처를 입력해주세요");
                this.tbDMContact.Focus();
                return;
            }
            string strSelectedEmployeeType = getSelectedDeliveryManEmployeeType(this.comboBoxDMEmployeeType);
            if (string.IsNullOrEmpty(strSelectedEmployeeType))
            {
                MessageBox.Show("배달대행/배달원 종류를 선택 하십시오.");
                this.comboBoxDMEmployeeType.Focus();
                return;
            }

            if (MsgBox.AskYesNo("배달원을 등록하시겠습니까?") == DialogResult.Yes)
            {
                // The employee number comes from the query's "SEQ" value. With no rows it is "1".
                // A row without "SEQ" leaves whatever tbDMno held.
                IList<System.Collections.Hashtable> list = this.mDao.SelectData("Manager.SelectMaxEmployeeNo", null);
                if (list == null || list.Count < 1)
                {
                    this.tbDMno.Text = "1";
                }

                System.Collections.Hashtable hashtable = (list == null || list.Count < 1) ? null : list[0];

                if (hashtable != null && hashtable.ContainsKey("SEQ"))
                {
                    string currEmployeeNo = hashtable["SEQ"].ToString();
                    // Going through int.Parse normalizes the text, so "007" becomes "7", and
                    // non-numeric text throws here.
                    this.tbDMno.Text = int.Parse(currEmployeeNo).ToString();
                }

                DeliveryMan deliveryman = new DeliveryMan();
                deliveryman.EMPLOYEE_NO = this.tbDMno.Text;
                deliveryman.EMPLOYEE_NAME = this.tbDMname.Text.Trim();
                // Dashes are stripped before saving; the list puts the formatting back for
                // display.
                deliveryman.EMPLOYEE_PHONE_NO = this.tbDMContact.Text.Replace("-", string.Empty).Trim();
                deliveryman.EMPLOYEE_MEMO = this.tbDMmemo.Text.Trim();
                // New staff always start as working, so the reload below, which shows only working
                // staff, includes them.
                deliveryman.EMPLOYEE_WORK = "Y";
                deliveryman.EMPLOYEE_TYPE = strSelectedEmployeeType;

                bool isRst = this.mDao.InsertDeliveryMan(deliveryman);

                if (isRst == false)
                {
                    MessageBox.Show("배달원 등록에 실패하였습니다!");
                    return;
                }
                else
                {
                    // Reloads with the new number so the new row is selected and scrolled into
                    // view, and clears the input boxes.
                    InitDeliveryMan(this.tbDMno.Text);
                }
            }
        }

        #endregion

    } //public partial class  FormManager
}
