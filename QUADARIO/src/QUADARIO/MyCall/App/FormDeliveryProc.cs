/*
 * Shows two paged lists for one courier: orders waiting for delivery, read with status "S" from
 * the start date given by FrmMain, and today's orders assigned to this courier for settlement.
 * Each list has a detail panel that its selection handler fills from hidden subitem columns.
 * Buttons start a delivery, close it with a payment choice, return it to waiting, open the order
 * detail or show a map of every waiting address. Each DAO write is followed by InitDelivery, which
 * reloads both lists so the screen shows what the DAO now holds. The two PageInfo fields keep each
 * list's current page between reloads and are cleared on Load. Closing hides the parent panel
 * given by SetParentPanel through FrmMain.gMain.
 */
using GUI_Windows.UIControl;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App
{
	public class FormDeliveryProc : Form, IMainFormChildFrm
	{
		/// <summary>
		/// Lets onClickHome call itself again on the UI thread through Invoke.
		/// </summary>
		private delegate void onClickHomeDelegate();

		/// <summary>
		/// The panel that GoHome and btnHome_Click hide through FrmMain.gMain.ShowHidePanel, so
		/// SetParentPanel has to be called before either of them runs.
		/// </summary>
		private Panel mParentPanel;

		private FrmMain mMainFrm;

		private DaoBaseCRM mDao;

		/// <summary>
		/// The whole waiting list from the last FillOrderList, not only the visible page;
		/// btnViewMap_Click reads indexes 0 to nDelWaitCnt - 1 from it.
		/// </summary>
		private IList<Order> lDelWaitData;

		private OpenAPIDeliveryManBridge mBridge;

		private DeliveryMan mExDMInfo;

		/// <summary>
		/// Sent to the DAO as DELIVERY_MAN both when a delivery starts and when today's settlement
		/// list is filtered.
		/// </summary>
		private string sDeliveryManID = string.Empty;

		/// <summary>
		/// Shown in column 2 of every settlement row and in lblDelName; it is not read from the
		/// orders.
		/// </summary>
		private string sDeliveryManName = string.Empty;

		/// <summary>
		/// The size of the whole waiting list, not of the visible page; 0 when the DAO returns null
		/// or nothing.
		/// </summary>
		private int nDelWaitCnt;

		/// <summary>
		/// The size of the whole settlement list, used as the item count of mSalesClosePI.
		/// </summary>
		private int nSalesCloseCnt;

		/// <summary>
		/// Rebuilt by btnViewMap_Click on each click, one entry per waiting order, so that index i
		/// matches aNo[i] when both are passed to FormMap.
		/// </summary>
		public string[] aAddr = new string[0];

		/// <summary>
		/// Shortened order numbers for the map, in the same order as aAddr.
		/// </summary>
		public string[] aNo = new string[0];

		/// <summary>
		/// Paging state for the waiting list, five rows per page; it is created on the first fill
		/// after Load and then kept across reloads.
		/// </summary>
		private PageInfo mDelWaitPI;

		/// <summary>
		/// Paging state for the settlement list, five rows per page, handled like mDelWaitPI.
		/// </summary>
		private PageInfo mSalesClosePI;

		/// <summary>
		/// Full order number of the waiting row last selected, set by
		/// listViewDelWait_SelectedIndexChanged from column 8.
		/// </summary>
		private string sOrderNo = string.Empty;

		private IContainer components;

		private ListView listViewDelWait;

		private ColumnHeader chOrderNo;

		private ColumnHeader chOrderPerson;

		private ColumnHeader chOrderTime;

		private ColumnHeader chAddr;

		private ColumnHeader chDeliveryDate;

		private ColumnHeader chAmount;

		private ColumnHeader chPaymentMethod;

		private Button btnDelFin;

		private ListView listViewDelSalesClose;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		private ColumnHeader columnHeader3;

		private ColumnHeader columnHeader4;

		private ColumnHeader columnHeader5;

		private ColumnHeader columnHeader6;

		private ColumnHeader columnHeader7;

		private ColumnHeader columnHeader8;

		private ColumnHeader chOrgOrderNo;

		private ColumnHeader chRoadAddr;

		private ColumnHeader chNo;

		private RadioButton rdbPayCard;

		private RadioButton rdbPayCash;

		private RadioButton rdbUnpaid;

		private GroupBox groupBox6;

		private PictureBox pbDelWait;

		private PictureBox pbSalesClose;

		private ImageButton imgBtnDelWaitPgDn;

		private ImageButton imgBtnDelWaitPgUp;

		private Panel pnlDelWait;

		private Panel pnlSalesClose;

		private ImageButton imgBtnSalesClosePgUp;

		private ImageButton imgBtnSalesClosePgDn;

		private ColumnHeader columnHeader9;

		private Panel pnlDelWaitDetail;

		private ImageButton btnStart;

		private ImageButton btnOrderlist;

		private ImageButton btnViewMap;

		private Label lblWaitAddr2;

		private Label lblWaitOrder;

		private Label lblWaitPay;

		private Label lblWaitAddr1;

		private Label lbt1;

		private Label lblWaitOrderNo;

		private Label lbt2;

		private Button btnDelStart;

		private Label lbt3;

		private Button btnOrderDetail;

		private Label lbt4;

		private Panel pnlSalesCloseDetail;

		private ImageRadioButton imgradioBtnUnpaid;

		private ImageRadioButton imgradioBtnCash;

		private ImageRadioButton imgradioBtnCard;

		private ImageButton btnDeliveryEnd;

		private Label lbPaidWon;

		private TextBox tbPaid;

		private Label lbPaid;

		private Label lblDelName;

		private Label lblDelAmount;

		private Label lblDelOrderNo;

		private Label lblDelAddr;

		private Label lbt9;

		private Label lbt5;

		private Label lbt8;

		private Label lbt6;

		private Label lbt7;

		private PictureBox pbCard;

		private Label lblWaitTitle;

		private Label label2;

		private Panel panel2;

		private Panel panelHeaderbar;

		private Label lblDelSalesClose;

		private Panel panelHeaderbar2;

		private Label lblWaitCnt;

		private Panel panel1;

		private ImageButton btnDeliveryCancel;

		private Panel panel3;

		private Panel panel4;

		private ImageRadioButton imgradioBtnPrepaid;

		public FormDeliveryProc(string sDMid, string sDMnm)
		{
			// The controls are built first. The lists are filled only on Load, which also needs
			// the DAO created on the next line.
			this.InitializeComponent();
			this.mDao = new DaoBaseCRM();
			this.sDeliveryManID = sDMid;
			this.sDeliveryManName = sDMnm;
			// Double buffering together with UserPaint keeps the two lists and image buttons from
			// flickering when they are repainted.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		}

		/// <summary>
		/// Clearing both page infos makes every load start on page 1 of each list.
		/// </summary>
		private void FormDeliveryProc_Load(object sender, EventArgs e)
		{
			this.mDelWaitPI = null;
			this.mSalesClosePI = null;
			this.InitControls();
			this.InitDelivery();
			this.onUpdateLocationMenuTitle("배달 선택 및 정산");
		}

		/// <summary>
		/// Must be called before the form is closed, because both close paths pass this panel to
		/// ShowHidePanel.
		/// </summary>
		public void SetParentPanel(Panel P)
		{
			this.mParentPanel = P;
		}

		internal void SetMainFrame(FrmMain frmMain)
		{
			this.mMainFrm = frmMain;
		}

		/// <summary>
		/// Unlike btnHome_Click, this disposes the form before closing it, so it cannot be shown
		/// again afterwards.
		/// </summary>
		public void GoHome()
		{
			new ShowHidePanel(FrmMain.gMain.ShowHidePanel)(this.mParentPanel, false);
			base.Dispose();
			base.Close();
		}

		private void btnHome_Click(object sender, EventArgs e)
		{
			new ShowHidePanel(FrmMain.gMain.ShowHidePanel)(this.mParentPanel, false);
			base.Close();
		}

		/// <summary>
		/// Runs on each Load before the lists are filled. It sets the detail labels to empty, the
		/// paid box to "0" and the payment choice to card, so a screen with no rows still shows a
		/// consistent state. Selecting the first row afterwards overwrites these values.
		/// Image.FromFile throws when a file is missing under Program.mAppPath, and that stops the
		/// Load.
		/// </summary>
		private void InitControls()
		{
			base.BackColor = Color.FromArgb(42, 62, 87);
			this.pnlDelWaitDetail.BackColor = Color.FromArgb(250, 250, 250);
			this.pnlSalesCloseDetail.BackColor = Color.FromArgb(250, 250, 250);
			this.panelHeaderbar.BackColor = (this.panelHeaderbar2.BackColor = Color.FromArgb(236, 179, 27));
			this.panel2.BackColor = Color.FromArgb(164, 174, 183);
			this.lblWaitTitle.ForeColor = Color.FromArgb(255, 255, 255);
			this.lblDelSalesClose.ForeColor = Color.FromArgb(255, 255, 255);
			this.lbt1.ForeColor = Color.FromArgb(184, 108, 20);
			this.lbt2.ForeColor = Color.FromArgb(184, 108, 20);
			this.lbt3.ForeColor = Color.FromArgb(184, 108, 20);
			this.lbt4.ForeColor = Color.FromArgb(184, 108, 20);
			this.lbt5.ForeColor = Color.FromArgb(184, 108, 20);
			this.lbt6.ForeColor = Color.FromArgb(184, 108, 20);
			this.lbt7.ForeColor = Color.FromArgb(184, 108, 20);
			this.lbt8.ForeColor = Color.FromArgb(184, 108, 20);
			this.lbt9.ForeColor = Color.FromArgb(184, 108, 20);
			this.lbPaid.ForeColor = Color.FromArgb(184, 108, 20);
			this.SetImageButton(ref this.btnViewMap, "./images/bu_map_n.png", "./images/bu_map_s.png", "./images/bu_map_f.png");
			this.SetImageButton(ref this.btnOrderlist, "./images/bu_ordergoodslist_n.png", "./images/bu_ordergoodslist_s.png", "./images/bu_ordergoodslist_f.png");
			this.SetImageButton(ref this.btnStart, "./images/bu_start_n.png", "./images/bu_start_s.png", "./images/bu_start_f.png");
			this.SetImageButton(ref this.btnDeliveryCancel, "./images/delivery_cancel_n.png", "./images/delivery_cancel_s.png", "./images/delivery_cancel_f.png");
			this.SetImageButton(ref this.btnDeliveryEnd, "./images/delivery_end_n.png", "./images/delivery_end_s.png", "./images/delivery_end_f.png");
			// The 1x53 image list serves only to set the row height of both lists; ListView sizes
			// its rows to the small image height.
			ImageList imageList = new ImageList();
			imageList.ImageSize = new Size(1, 53);
			this.listViewDelWait.SmallImageList = imageList;
			this.listViewDelSalesClose.SmallImageList = imageList;
			this.pnlDelWait.BackColor = Color.FromArgb(241, 245, 246);
			this.pnlSalesClose.BackColor = Color.FromArgb(241, 245, 246);
			this.SetImageButton(ref this.imgBtnDelWaitPgUp, "./images/list_up_n.png", "./images/list_up_s.png", "./images/list_up_f.png");
			this.SetImageButton(ref this.imgBtnDelWaitPgDn, "./images/list_down_n.png", "./images/list_down_s.png", "./images/list_down_f.png");
			this.SetImageButton(ref this.imgBtnSalesClosePgUp, "./images/list_up_n.png", "./images/list_up_s.png", "./images/list_up_f.png");
			this.SetImageButton(ref this.imgBtnSalesClosePgDn, "./images/list_down_n.png", "./images/list_down_s.png", "./images/list_down_f.png");
			this.lblWaitOrderNo.Text = string.Empty;
			this.lblWaitOrder.Text = string.Empty;
			this.lblWaitAddr1.Text = string.Empty;
			this.lblWaitAddr2.Text = string.Empty;
			this.lblWaitPay.Text = string.Empty;
			this.lblDelName.Text = string.Empty;
			this.lblDelOrderNo.Text = string.Empty;
			this.lblDelAddr.Text = string.Empty;
			this.lblDelAmount.Text = string.Empty;
			// "0" is the same value UpdatePaidGUI writes whenever a choice other than unpaid is
			// made.
			this.tbPaid.Text = "0";
			// Card is checked before the images are assigned, so the first paint already shows it
			// as the selected payment.
			this.imgradioBtnCard.mChecked = true;
			this.SetImageRadioButton(ref this.imgradioBtnCard, "./images/payin_card_n.png", "./images/payin_card_s.png", "./images/payin_card_f.png", "./images/payin_card_c.png");
			this.SetImageRadioButton(ref this.imgradioBtnCash, "./images/payin_cash_n.png", "./images/payin_cash_s.png", "./images/payin_cash_f.png", "./images/payin_cash_c.png");
			this.SetImageRadioButton(ref this.imgradioBtnPrepaid, "./images/payin_prepaid_n.png", "./images/payin_prepaid_s.png", "./images/payin_prepaid_f.png", "./images/payin_prepaid_c.png");
			this.SetImageRadioButton(ref this.imgradioBtnUnpaid, "./images/payin_nopay_n.png", "./images/payin_nopay_s.png", "./images/payin_nopay_f.png", "./images/payin_nopay_c.png");
		}

		/// <summary>
		/// Only the normal image is required; an empty path leaves that state image unchanged.
		/// Every path is relative to Program.mAppPath.
		/// </summary>
		private void SetImageRadioButton(ref ImageRadioButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "", string sImagChecked = "")
		{
			btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
			if (!string.IsNullOrEmpty(sImagPress))
			{
				btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
			}
			if (!string.IsNullOrEmpty(sImagHover))
			{
				btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
			}
			if (!string.IsNullOrEmpty(sImagChecked))
			{
				btn.CheckedImage = Image.FromFile(Program.mAppPath + sImagChecked);
			}
		}

		/// <summary>
		/// Works like SetImageRadioButton but has no checked image. Press and hover images are
		/// optional, and an empty path keeps the image the designer set, which is null.
		/// </summary>
		private void SetImageButton(ref ImageButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "")
		{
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

		/// <summary>
		/// Fills the waiting list first and the settlement list second. Each fill queries the DAO
		/// again, so after a status change an order leaves one list and appears in the other.
		/// </summary>
		private void InitDelivery()
		{
			this.FillOrderList();
			this.FillDeliveryEndList();
		}

		/// <summary>
		/// Rebuilds one page of the waiting list. Subitems: 0 row no, 1 order no without its first
		/// four characters, 2 customer, 3 order time, 4 "D" address, 5 "R" address, 6 amount, 7
		/// payment code, 8 full order no. The handlers below read these indexes, so any change to
		/// the order must be made in both places.
		/// </summary>
		private void FillOrderList()
		{
			// The rows are rebuilt from scratch on every call, including paging, so no row from
			// the previous page stays.
			this.listViewDelWait.Items.Clear();
			this.listViewDelWait.FullRowSelect = true;
			if (this.lDelWaitData != null)
			{
				// This empties the previous list object itself. When the new query returns
				// nothing, lDelWaitData is not reassigned and stays as that empty list.
				this.lDelWaitData.Clear();
			}
			this.pbCard.Image = null;
			// The header image is reloaded from disk on every fill.
			this.pbDelWait.Image = Image.FromFile(Program.mAppPath + "./images/tiimg01.png");
			List<Order> list = this.GetDeliveryOrderList();
			// btnViewMap_Click uses nDelWaitCnt as the length of lDelWaitData.
			this.nDelWaitCnt = ((list != null) ? list.Count : 0);
			// For example, three waiting orders show "(3건)".
			this.lblWaitCnt.Text = "(" + this.nDelWaitCnt.ToString() + "건)";
			if (this.mDelWaitPI == null)
			{
				// Five rows per page. PagePrev and PageNext on this object move between pages, and
				// the next fill clamps the result.
				this.mDelWaitPI = new PageInfo(this.nDelWaitCnt, 5);
			}
			else
			{
				this.mDelWaitPI.mItemCnt = this.nDelWaitCnt;
				// When the list shrinks so that the current page starts past the last item, the
				// page is pulled back. For example, 10 items at 5 per page with page 4 selected
				// moves to page 2.
				if (this.mDelWaitPI.mItemCnt > 0 && (this.mDelWaitPI.mCurPage - 1) * this.mDelWaitPI.mItemPerPage >= this.mDelWaitPI.mItemCnt)
				{
					this.mDelWaitPI.mCurPage = this.mDelWaitPI.mItemCnt / this.mDelWaitPI.mItemPerPage;
				}
			}
			// A page of 0 would give a negative start index below, so the lowest page is 1.
			if (this.mDelWaitPI.mCurPage < 1)
			{
				this.mDelWaitPI.mCurPage = 1;
			}
			if (list != null && list.Count > 0)
			{
				// Holds the whole list, not just the visible page, so the map can show every
				// waiting order.
				this.lDelWaitData = list;
				Color weakColor = Color.FromArgb(247, 247, 247);
				int startIndex = (this.mDelWaitPI.mCurPage - 1) * this.mDelWaitPI.mItemPerPage;
				// The end index is capped at the item count. With 12 items on page 3 it runs from
				// 10 to 12.
				int endIndex = ((this.mDelWaitPI.mCurPage * this.mDelWaitPI.mItemPerPage >= this.mDelWaitPI.mItemCnt) ? this.mDelWaitPI.mItemCnt : (this.mDelWaitPI.mCurPage * this.mDelWaitPI.mItemPerPage));
				if (startIndex < 0)
				{
					startIndex = 0;
				}
				int rowNo = startIndex + 1;
				for (int i = startIndex; i < endIndex; i++)
				{
					Order order = list[i];
					// The row number counts across pages, so row 6 is the first row on page 2.
					ListViewItem listViewItem = new ListViewItem(rowNo.ToString());
					if (order.ORDER_NO != null)
					{
						// Column 1 shows the order number without its first four characters, so
						// "ABCD1234" is shown as "1234".
						listViewItem.SubItems.Add(order.ORDER_NO.Substring(4));
					}
					else
					{
						listViewItem.SubItems.Add(string.Empty);
					}
					if (order.CUSTOMER_NAME != null)
					{
						// TrimEnd with an empty array removes trailing white space, so padded
						// phone numbers are formatted without blanks.
						listViewItem.SubItems.Add(order.CUSTOMER_NAME + ": " + StringUtil.toPhoneNumFormat(order.CUSTOMER_TEL_NUM.TrimEnd(new char[0])));
					}
					else
					{
						listViewItem.SubItems.Add(StringUtil.toPhoneNumFormat(order.CUSTOMER_TEL_NUM.TrimEnd(new char[0])));
					}
					string orderTime = string.Empty;
					if (!string.IsNullOrEmpty(order.SORDER_DATE))
					{
						// ORDER_DATE is filled from the string form here; it is not set before the
						// row is built.
						order.ORDER_DATE = DateTime.Parse(order.SORDER_DATE);
						orderTime = order.ORDER_DATE.ToString("HH:mm");
					}
					listViewItem.SubItems.Add(orderTime);
					// Both address forms are kept in hidden columns so the detail panel can fall
					// back from "D" to "R".
					listViewItem.SubItems.Add(order.GetAddressTextByType("D", false));
					listViewItem.SubItems.Add(order.GetAddressTextByType("R", false));
					// Thousands separators are added here, so 12500 becomes "12,500", which
					// lblWaitPay shows as it is.
					listViewItem.SubItems.Add(order.PAYMENT.ToString("#,##0"));
					// Trimming lets the selection handler match padded codes such as "C " against
					// "C".
					listViewItem.SubItems.Add(order.PAYMENT_METHOD.TrimEnd(new char[0]));
					// The full order number goes into a zero-width column, because column 1 has
					// been shortened and is not used as a key.
					listViewItem.SubItems.Add(order.ORDER_NO.ToString());
					// btnDelStart_Click reads the Order back from Tag to update its status and
					// load its goods.
					listViewItem.Tag = order;
					// The tint depends on the absolute index, so the stripe pattern stays the same
					// across pages.
					if (i % 2 == 0)
					{
						listViewItem.BackColor = weakColor;
					}
					this.listViewDelWait.Items.Add(listViewItem);
					rowNo++;
				}
				if (this.listViewDelWait.Items.Count > 0)
				{
					// Selecting the first row fires SelectedIndexChanged, which fills the detail
					// labels.
					this.listViewDelWait.Items[0].Selected = true;
				}
			}
			else
			{
				this.lblWaitOrderNo.Text = string.Empty;
				this.lblWaitOrder.Text = string.Empty;
				this.lblWaitAddr1.Text = string.Empty;
				this.lblWaitAddr2.Text = string.Empty;
				this.lblWaitPay.Text = string.Empty;
			}
		}

		/// <summary>
		/// Reads the orders with status "S" from the start date given by FrmMain; all three status
		/// keys carry the same value. Returns null when the DAO returns null.
		/// </summary>
		private List<Order> GetDeliveryOrderList()
		{
			// GetDeliveryOrderList copies the DAO's IList into a List with ToList, so the caller
			// can index it and keep it as lDelWaitData.
			IList<Order> list = null;
			Hashtable hashtable = new Hashtable();
			DateTime startDate = FrmMain.GetStartDate();
			// The start date is sent as text in "yyyy-MM-dd HH:mm:ss" form, for example
			// "2000-01-31 09:00:00".
			hashtable.Add("ORDER_DATE1", startDate.ToString("yyyy-MM-dd HH:mm:ss"));
			hashtable.Add("STATUS1", "S");
			hashtable.Add("STATUS2", "S");
			hashtable.Add("STATUS3", "S");
			list =  this.mDao.getOrderList(hashtable);
			if (list != null)
			{
				return list.ToList();
			}
			return null;
		}

		private void listViewDelWait_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndexChanged also fires when the selection is cleared. Returning then keeps
			// the labels of the last selected row.
			if (this.listViewDelWait.SelectedItems.Count < 1)
			{
				return;
			}
			int index = this.listViewDelWait.SelectedItems[0].Index;
			this.lblWaitOrderNo.Text = this.listViewDelWait.Items[index].SubItems[1].Text;
			this.lblWaitOrder.Text = this.listViewDelWait.Items[index].SubItems[2].Text;
			// An empty "D" address shows the road address on the first line, leaving the second
			// line empty.
			if (string.IsNullOrEmpty(this.listViewDelWait.Items[index].SubItems[4].Text))
			{
				this.lblWaitAddr1.Text = this.listViewDelWait.Items[index].SubItems[5].Text;
				this.lblWaitAddr2.Text = string.Empty;
			}
			else
			{
				this.lblWaitAddr1.Text = this.listViewDelWait.Items[index].SubItems[4].Text;
				this.lblWaitAddr2.Text = this.listViewDelWait.Items[index].SubItems[5].Text;
			}
			this.pbCard.Image = null;
			string payText = string.Empty;
			// Codes: "C" card, with the card image shown, "S" cash, "P" prepaid. Any other code
			// leaves the payment text empty.
			switch (this.listViewDelWait.Items[index].SubItems[7].Text)
			{
			case "C":
			{
				payText = "카드 결제";
				this.pbCard.Image = Image.FromFile(Program.mAppPath + "./images/cardimg.png");
				break;
			}
			case "S":
				payText = "현금 결제";
				break;
			case "P":
				payText = "선 결제";
				break;
			}
			// A card order of 12500 shows as "12,500 원 | 카드 결제".
			this.lblWaitPay.Text = this.listViewDelWait.Items[index].SubItems[6].Text.Trim() + " 원 | " + payText;
			this.sOrderNo = this.listViewDelWait.Items[index].SubItems[8].Text;
		}

		private void btnViewMap_Click(object sender, EventArgs e)
		{
			// The count covers every waiting order, not only the visible page, so the map works
			// from any page.
			if (this.nDelWaitCnt < 1)
			{
				MsgBox.Error("표시할 배달지가 없습니다.", false);
				return;
			}
			// The map dialog opens only when Windows reports an available network; otherwise an
			// error is shown and nothing is built.
			if (!NetworkInterface.GetIsNetworkAvailable())
			{
				MsgBox.Error("인터넷 연결 상태를 확인 해주세요.", false);
				return;
			}
			// Both arrays are sized to the whole list and rebuilt on each click, so they never
			// keep entries from an earlier list.
			this.aNo = new string[this.nDelWaitCnt];
			this.aAddr = new string[this.nDelWaitCnt];
			// A row whose order number is null keeps null entries in both arrays at that index.
			// For address type "D", the road address is used when NEW_ZIPCODE is set. Other
			// address types leave the address null.
			for (int i = 0; i < this.nDelWaitCnt; i++)
			{
				Order order = this.lDelWaitData[i];
				if (order.ORDER_NO != null)
				{
					// The same shortened number as column 1, so the map labels match the list.
					this.aNo[i] = order.ORDER_NO.Substring(4);
					string addressType = this.lDelWaitData[i].ADDRESS_GUBUN;
					if (addressType == "D")
					{
						if (string.IsNullOrEmpty(this.lDelWaitData[i].NEW_ZIPCODE))
						{
							this.aAddr[i] = JusoApi.getSearchText(this.lDelWaitData[i].CUSTOMER_ADDRESS_1, this.lDelWaitData[i].CUSTOMER_ADDRESS_2, "D");
						}
						else
						{
							this.aAddr[i] = JusoApi.getSearchText(this.lDelWaitData[i].ROAD_NAME_ADDRESS_1, this.lDelWaitData[i].ROAD_NAME_ADDRESS_2, "R");
						}
					}
					else if (addressType == "R")
					{
						this.aAddr[i] = JusoApi.getSearchText(this.lDelWaitData[i].ROAD_NAME_ADDRESS_1, this.lDelWaitData[i].ROAD_NAME_ADDRESS_2, "R");
					}
				}
			}
			// The dialog is modal, so this form waits until the map is closed.
			new FormMap(this.aNo, this.aAddr).ShowDialog();
		}

		/// <summary>
		/// Lists today's orders for this courier, from midnight on. Subitems: 0 short order no, 1
		/// time, 2 courier, 3 status text, 4 "D" address, 5 "R" address, 6 amount, 7 full order no,
		/// 8 payment code, 9 paid amount. The payment and cancel handlers depend on these indexes.
		/// </summary>
		private void FillDeliveryEndList()
		{
			// Rows are rebuilt from scratch on each call; the summary counts are recomputed below.
			this.listViewDelSalesClose.Items.Clear();
			this.listViewDelSalesClose.FullRowSelect = true;
			this.pbSalesClose.Image = Image.FromFile(Program.mAppPath + "./images/tiimg02.png");
			IList<Order> list = null;
			Hashtable hashtable = new Hashtable();
			DateTime now = DateTime.Now;
			// Midnight of today's local date, so only orders from today are listed, whatever start
			// date FrmMain gives.
			DateTime dateTime = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
			hashtable.Add("ORDER_DATE1", dateTime.ToString("yyyy-MM-dd HH:mm:ss"));
			hashtable.Add("DELIVERY_MAN", this.sDeliveryManID);
			list = this.mDao.getOrderSalesCloseList(hashtable);
			// A null DAO result counts as no items, as in FillOrderList.
			this.nSalesCloseCnt = ((list != null) ? list.Count : 0);
			int finishedCnt = 0;
			int deliveringCnt = 0;
			// A current page of 0 is treated like no page info, so a new one is built.
			if (this.mSalesClosePI == null || this.mSalesClosePI.mCurPage == 0)
			{
				this.mSalesClosePI = new PageInfo(this.nSalesCloseCnt, 5);
			}
			else
			{
				this.mSalesClosePI.mItemCnt = this.nSalesCloseCnt;
				if (this.mSalesClosePI.mItemCnt > 0 && (this.mSalesClosePI.mCurPage - 1) * this.mSalesClosePI.mItemPerPage >= this.mSalesClosePI.mItemCnt)
				{
					this.mSalesClosePI.mCurPage = this.mSalesClosePI.mItemCnt / this.mSalesClosePI.mItemPerPage;
				}
			}
			if (this.mSalesClosePI.mCurPage < 1)
			{
				this.mSalesClosePI.mCurPage = 1;
			}
			if (list != null && list.Count > 0)
			{
				Color weakColor = Color.FromArgb(247, 247, 247);
				// startIndex needs no clamp here, because mCurPage is at least 1 at this point.
				int startIndex = (this.mSalesClosePI.mCurPage - 1) * this.mSalesClosePI.mItemPerPage;
				int endIndex = ((this.mSalesClosePI.mCurPage * this.mSalesClosePI.mItemPerPage >= this.mSalesClosePI.mItemCnt) ? this.mSalesClosePI.mItemCnt : (this.mSalesClosePI.mCurPage * this.mSalesClosePI.mItemPerPage));
				for (int i = startIndex; i < endIndex; i++)
				{
					Order order = list[i];
					// Column 0 is the shortened order number; the full one goes into column 7 for
					// the DAO key.
					ListViewItem listViewItem = new ListViewItem(order.ORDER_NO.Substring(4));
					string startTime = string.Empty;
					string endTime = string.Empty;
					if (!string.IsNullOrEmpty(order.SDELIVERY_START))
					{
						// DELIVERY_START and DELIVERY_END are filled from their string forms only
						// when those strings are set.
						order.DELIVERY_START = DateTime.Parse(order.SDELIVERY_START);
						startTime = order.DELIVERY_START.ToString("HH:mm");
					}
					if (!string.IsNullOrEmpty(order.SDELIVERY_END))
					{
						order.DELIVERY_END = DateTime.Parse(order.SDELIVERY_END);
						endTime = order.DELIVERY_END.ToString("HH:mm");
					}
					string statusText = string.Empty;
					// "D" shows the start time. "F" and "N" show the end time. Any other status
					// shows the start time with an empty status text.
					switch (order.ORDER_STATUS)
					{
					case "D":
						listViewItem.SubItems.Add(startTime);
						statusText = "배달중";
						break;
					case "F":
						listViewItem.SubItems.Add(endTime);
						statusText = "배달완료";
						break;
					case "N":
						listViewItem.SubItems.Add(endTime);
						statusText = "미수";
						break;
					default:
						listViewItem.SubItems.Add(startTime);
						break;
					}
					listViewItem.SubItems.Add(this.sDeliveryManName);
					if (!string.IsNullOrEmpty(statusText))
					{
						listViewItem.SubItems.Add(statusText);
					}
					else
					{
						listViewItem.SubItems.Add("");
					}
					listViewItem.SubItems.Add(order.GetAddressTextByType("D", false));
					listViewItem.SubItems.Add(order.GetAddressTextByType("R", false));
					listViewItem.SubItems.Add(order.PAYMENT.ToString("#,##0"));
					// Columns 7, 8 and 9 have zero width; btnDelFin_Click and the selection
					// handlers read the key, the payment code and the paid amount from them.
					listViewItem.SubItems.Add(order.ORDER_NO.ToString());
					listViewItem.SubItems.Add(order.PAYMENT_METHOD.ToString());
					// PAID uses the same "#,##0" format, so an unpaid order paid 10000 shows
					// "10,000" in the paid box.
					listViewItem.SubItems.Add(order.PAID.ToString("#,##0"));
					listViewItem.Tag = order;
					if (i % 2 == 0)
					{
						listViewItem.BackColor = weakColor;
					}
					this.listViewDelSalesClose.Items.Add(listViewItem);
				}
				this.listViewDelSalesClose.Invalidate();
				List<Order> orderList = list as List<Order>;
				// The counts cover the whole day's list, not just the visible page. They are taken
				// before list.Clear() empties it.
				finishedCnt = orderList.Count((Order T) => T.ORDER_STATUS.Equals("F"));
				deliveringCnt = orderList.Count((Order T) => T.ORDER_STATUS.Equals("D"));
				list.Clear();
				if (this.listViewDelSalesClose.Items.Count > 0)
				{
					// Selecting the first row fires listViewDelSalesClose_SelectedIndexChanged,
					// which fills the detail labels and sets the payment buttons from that row.
					this.listViewDelSalesClose.Items[0].Selected = true;
				}
			}
			else
			{
				this.lblDelName.Text = string.Empty;
				this.lblDelOrderNo.Text = string.Empty;
				this.lblDelAddr.Text = string.Empty;
				this.lblDelAmount.Text = string.Empty;
			}
			// With three finished and two delivering orders this reads "배달완료 : 3 건\t배달중 :  2건".
			// Both counts stay 0 when the list is empty.
			this.lblDelSalesClose.Text = "배달완료 : " + finishedCnt.ToString() + " 건\t배달중 :  " + deliveringCnt.ToString() + "건";
			this.lblDelSalesClose.ForeColor = Color.FromArgb(74, 108, 142);
		}

		private void listViewDelSalesClose_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.listViewDelSalesClose.SelectedItems.Count < 1)
			{
				return;
			}
			// Picks the payment buttons to match the stored code. Only "N" fills the paid box,
			// with the amount already recorded.
			int index = ((this.listViewDelSalesClose.SelectedItems[0].Index > 0) ? this.listViewDelSalesClose.SelectedItems[0].Index : 0);
			this.lblDelName.Text = this.sDeliveryManName;
			this.lblDelOrderNo.Text = this.listViewDelSalesClose.Items[index].SubItems[0].Text;
			this.lblDelAddr.Text = this.listViewDelSalesClose.Items[index].SubItems[4].Text;
			if (string.IsNullOrEmpty(this.listViewDelSalesClose.Items[index].SubItems[4].Text))
			{
				this.lblDelAddr.Text = this.listViewDelSalesClose.Items[index].SubItems[5].Text;
			}
			else
			{
				this.lblDelAddr.Text = this.listViewDelSalesClose.Items[index].SubItems[4].Text;
			}
			// The amount column already has separators, so 12500 shows as "12,500원".
			this.lblDelAmount.Text = this.listViewDelSalesClose.Items[index].SubItems[6].Text + "원";
			string paymentCode = this.listViewDelSalesClose.Items[index].SubItems[8].Text;
			// A code other than the four listed leaves the payment buttons as the previous row set
			// them.
			switch (paymentCode)
			{
			case "C":
				this.imgradioBtnCardOn();
				break;
			case "S":
				this.imgradioBtnCashOn();
				break;
			case "P":
				this.imgradioBtnPrepaidOn();
				break;
			case "N":
				this.imgradioBtnUnpaidOn();
				this.tbPaid.Text = this.listViewDelSalesClose.Items[index].SubItems[9].Text;
				break;
			}
		}

		private void btnDelStart_Click(object sender, EventArgs e)
		{
			// The two checks are separate, so an empty list and a missing selection each give
			// their own message.
			if (this.listViewDelWait.Items.Count < 1)
			{
				MsgBox.Error("처리할 주문이 없습니다!", false);
				return;
			}
			if (this.listViewDelWait.SelectedItems.Count < 1)
			{
				MsgBox.Error("배달 처리를 위한 주문을 선택해 주세요.", false);
				return;
			}
			int index = this.listViewDelWait.SelectedItems[0].Index;
			Hashtable hashtable = new Hashtable();
			// Column 8 holds the full order number, which the DAO uses as the key.
			hashtable.Add("ORDER_NO", this.listViewDelWait.Items[index].SubItems[8].Text.TrimEnd(new char[0]));
			hashtable.Add("DELIVERY_MAN", this.sDeliveryManID);
			// Status "D" moves the order to delivering, so the reload takes it off the waiting
			// list. It shows in today's settlement list only if it falls on today's date.
			hashtable.Add("ORDER_STATUS", "D");
			// The local order is updated only when the DAO reports success. InitDelivery runs in
			// either case and reloads both lists, so the order moves from waiting to the
			// settlement list.
			if (this.mDao.DeliveryStart(hashtable))
			{
				// The Tag set in FillOrderList is the Order object taken from the list returned by
				// the DAO.
				Order order = (Order)this.listViewDelWait.SelectedItems[0].Tag;
				order.ORDER_STATUS = "D";
				// Program.UseV2 decides which detail set is loaded: order goods for V2, order
				// details otherwise. Each is loaded only when still null.
				if (Program.UseV2)
				{
					// Goods are loaded once and reused when already present.
					order.OrderGoodsList = ((order.OrderGoodsList != null) ? order.OrderGoodsList : this.mDao.V2SelectOrderGoods(order).ToList());
				}
				else if (order.mLstOrderDetail == null)
				{
					order.mLstOrderDetail = this.mDao.SelectOrderDetail(order).ToList();
				}
			}
			this.InitDelivery();
		}

		private void btnOrderDetail_Click(object sender, EventArgs e)
		{
			// Both checks come before the index is read, so SelectedItems[0] is always present
			// below.
			if (this.listViewDelWait.Items.Count < 1)
			{
				MsgBox.Error("주문 내역이 없습니다!", false);
				return;
			}
			if (this.listViewDelWait.SelectedItems.Count < 1)
			{
				MsgBox.Error("주문내역을 조회할 주문을 선택해 주세요.", false);
				return;
			}
			int index = this.listViewDelWait.SelectedItems[0].Index;
			// Only ORDER_NO is passed on; FormDeliveryDetail has to look up the rest itself.
			Order data = new Order
			{
				ORDER_NO = this.listViewDelWait.Items[index].SubItems[8].Text.TrimEnd(new char[0])
			};
			new FormDeliveryDetail(data).ShowDialog();
		}

		/// <summary>
		/// Closes the selected delivery with status "F". Card, cash and prepaid record the full
		/// amount as PAID and 0 as UNPAID.
		/// </summary>
		private void btnDelFin_Click(object sender, EventArgs e)
		{
			if (this.listViewDelSalesClose.Items.Count < 1)
			{
				MsgBox.Error("배달 완료 처리할 주문이 없습니다!", false);
				return;
			}
			if (this.listViewDelSalesClose.SelectedItems.Count < 1)
			{
				MsgBox.Error("선택하신 항목이 없습니다.", false);
				return;
			}
			// The settlement list does not scroll, so the selected index is also the index into
			// its visible rows.
			int index = this.listViewDelSalesClose.SelectedItems[0].Index;
			Order gOrder = (Order)this.listViewDelSalesClose.SelectedItems[0].Tag;
			// Rows already shown as finished are refused, so an order cannot be closed twice.
			if (this.listViewDelSalesClose.Items[index].SubItems[3].Text == "배달완료")
			{
				MsgBox.Error("이미 배달완료된 주문입니다!", false);
				return;
			}
			Hashtable hashtable = new Hashtable();
			// Column 7 holds the full order number used as the DAO key.
			hashtable.Add("ORDER_NO", this.listViewDelSalesClose.Items[index].SubItems[7].Text);
			// The stored code is kept only when none of the four payment buttons is checked. In
			// that case no PAID or UNPAID entry is added either.
			string paymentCode = this.listViewDelSalesClose.Items[index].SubItems[8].Text;
			// The amount column is formatted with "#,##0", so the commas are removed before
			// parsing. For example, "12,500" becomes "12500".
			string amount = this.listViewDelSalesClose.Items[index].SubItems[6].Text.Replace(",", string.Empty);
			if (this.imgradioBtnCard.mChecked)
			{
				paymentCode = "C";
				hashtable.Add("PAID", amount);
				hashtable.Add("UNPAID", 0);
			}
			else if (this.imgradioBtnCash.mChecked)
			{
				paymentCode = "S";
				hashtable.Add("PAID", amount);
				hashtable.Add("UNPAID", 0);
			}
			else if (this.imgradioBtnPrepaid.mChecked)
			{
				paymentCode = "P";
				hashtable.Add("PAID", amount);
				hashtable.Add("UNPAID", 0);
			}
			else if (this.imgradioBtnUnpaid.mChecked)
			{
				// tbPaid is read-only, so its text comes from the dialog in
				// imgradioBtnUnpaid_Click or from the stored paid amount of an unpaid row.
				string paidText = this.tbPaid.Text.Replace(",", string.Empty).Trim();
				int paid = 0;
				if (!int.TryParse(paidText, out paid))
				{
					MsgBox.Inform("실제 결제한 금액을 입력해주세요!", false);
					this.tbPaid.Focus();
					return;
				}
				// The unpaid amount is the order amount minus the amount paid. For example, 12500
				// - 10000 gives 2500 with code "N".
				int unpaid = int.Parse(amount) - int.Parse(paidText);
				// A payment above the amount gives a negative unpaid amount and code "S". For
				// example, 15000 paid on 12500 sends UNPAID -2500.
				if (unpaid >= 0)
				{
					paymentCode = "N";
					hashtable.Add("PAID", paidText);
					hashtable.Add("UNPAID", unpaid);
				}
				else
				{
					paymentCode = "S";
					hashtable.Add("PAID", paidText);
					hashtable.Add("UNPAID", unpaid);
				}
			}
			// The payment code and status "F" go in last, after whichever branch above ran.
			hashtable.Add("PAYMENT_METHOD", paymentCode);
			hashtable.Add("ORDER_STATUS", "F");
			// A negative result from COrderMgr stops the close before anything is written to the
			// DAO.
			if (COrderMgr.complateOrderAppOrder(gOrder, this) < 0)
			{
				return;
			}
			bool finished = this.mDao.DeliveryFinished(hashtable);
			// Sales are sent to the POS whether or not DeliveryFinished succeeded.
			if (Program.gPosManager != null)
			{
				Program.gPosManager.sendSalesInformation(gOrder, 1);
			}
			if (finished)
			{
				// The local Order gets the final code and status only after DeliveryFinished
				// succeeds, so it is not changed when the DAO reports failure.
				gOrder.PAYMENT_METHOD = paymentCode;
				gOrder.ORDER_STATUS = "F";
				// Point handling runs only after a successful close, and it uses the final payment
				// code.
				new MypointMgr(this.mDao).RecheckPointPayMethod(gOrder);
			}
			// Reloading runs whether DeliveryFinished succeeded or not, so the row shows the state
			// the DAO now holds.
			this.InitDelivery();
		}

		private void imgBtnDelWaitPgUp_Click(object sender, EventArgs e)
		{
			// The paging buttons change the page and then rebuild that list from the DAO.
			this.mDelWaitPI.PagePrev();
			this.FillOrderList();
		}

		private void imgBtnDelWaitPgDn_Click(object sender, EventArgs e)
		{
			// PageNext may move past the last page; the clamp in FillOrderList pulls the page back
			// when it starts past the last item.
			this.mDelWaitPI.PageNext();
			this.FillOrderList();
		}

		private void imgBtnSalesClosePgUp_Click(object sender, EventArgs e)
		{
			// mSalesClosePI is created by the first FillDeliveryEndList on Load, so it exists when
			// this button can be clicked.
			this.mSalesClosePI.PagePrev();
			this.FillDeliveryEndList();
		}

		private void imgBtnSalesClosePgDn_Click(object sender, EventArgs e)
		{
			this.mSalesClosePI.PageNext();
			this.FillDeliveryEndList();
		}

		/// <summary>
		/// The four *On helpers only change the button state and the paid box; they write nothing
		/// to the DAO.
		/// </summary>
		private void imgradioBtnCardOn()
		{
			this.UpdatePaidGUI(0);
		}

		private void imgradioBtnCashOn()
		{
			this.UpdatePaidGUI(1);
		}

		private void imgradioBtnPrepaidOn()
		{
			this.UpdatePaidGUI(2);
		}

		private void imgradioBtnUnpaidOn()
		{
			this.UpdatePaidGUI(3);
		}

		/// <summary>
		/// 0 card, 1 cash, 2 prepaid, 3 unpaid. All four are cleared first so that only one stays
		/// checked. Only unpaid shows the paid box; every other choice hides it and sets it to "0".
		/// </summary>
		private void UpdatePaidGUI(int nIdx)
		{
			this.imgradioBtnCard.mChecked = false;
			this.imgradioBtnCash.mChecked = false;
			this.imgradioBtnPrepaid.mChecked = false;
			this.imgradioBtnUnpaid.mChecked = false;
			switch (nIdx)
			{
			case 0:
				this.imgradioBtnCard.mChecked = true;
				break;
			case 1:
				this.imgradioBtnCash.mChecked = true;
				break;
			case 2:
				this.imgradioBtnPrepaid.mChecked = true;
				break;
			case 3:
				this.imgradioBtnUnpaid.mChecked = true;
				break;
			}
			// Each button is invalidated so it repaints with its checked or its normal image.
			this.imgradioBtnCard.Invalidate();
			this.imgradioBtnCash.Invalidate();
			this.imgradioBtnPrepaid.Invalidate();
			this.imgradioBtnUnpaid.Invalidate();
			if (nIdx == 3)
			{
				this.lbPaid.Visible = true;
				this.lbPaidWon.Visible = true;
				this.tbPaid.Visible = true;
				return;
			}
			this.lbPaid.Visible = false;
			this.lbPaidWon.Visible = false;
			this.tbPaid.Visible = false;
			// Leaving unpaid resets the paid amount, so btnDelFin_Click never sees a value from an
			// earlier unpaid entry.
			this.tbPaid.Text = "0";
		}

		/// <summary>
		/// The payment buttons do nothing when no row is selected or the row is already finished.
		/// </summary>
		private void imgradioBtnCard_Click(object sender, EventArgs e)
		{
			if (this.listViewDelSalesClose.Items.Count < 1)
			{
				return;
			}
			if (this.listViewDelSalesClose.SelectedItems.Count < 1)
			{
				return;
			}
			// The same clamp as in listViewDelSalesClose_SelectedIndexChanged.
			int index = ((this.listViewDelSalesClose.SelectedItems[0].Index > 0) ? this.listViewDelSalesClose.SelectedItems[0].Index : 0);
			// This compares the status text built in FillDeliveryEndList, so finished rows keep
			// the payment shown from their stored code.
			if (this.listViewDelSalesClose.Items[index].SubItems[3].Text == "배달완료")
			{
				return;
			}
			this.imgradioBtnCardOn();
		}

		private void imgradioBtnCash_Click(object sender, EventArgs e)
		{
			if (this.listViewDelSalesClose.Items.Count < 1)
			{
				return;
			}
			if (this.listViewDelSalesClose.SelectedItems.Count < 1)
			{
				return;
			}
			int index = ((this.listViewDelSalesClose.SelectedItems[0].Index > 0) ? this.listViewDelSalesClose.SelectedItems[0].Index : 0);
			if (this.listViewDelSalesClose.Items[index].SubItems[3].Text == "배달완료")
			{
				return;
			}
			this.imgradioBtnCashOn();
		}

		private void imgradioBtnPrepaid_Click(object sender, EventArgs e)
		{
			if (this.listViewDelSalesClose.Items.Count < 1)
			{
				return;
			}
			if (this.listViewDelSalesClose.SelectedItems.Count < 1)
			{
				return;
			}
			int index = ((this.listViewDelSalesClose.SelectedItems[0].Index > 0) ? this.listViewDelSalesClose.SelectedItems[0].Index : 0);
			if (this.listViewDelSalesClose.Items[index].SubItems[3].Text == "배달완료")
			{
				return;
			}
			this.imgradioBtnPrepaidOn();
		}

		private void imgradioBtnUnpaid_Click(object sender, EventArgs e)
		{
			if (this.listViewDelSalesClose.Items.Count < 1)
			{
				return;
			}
			if (this.listViewDelSalesClose.SelectedItems.Count < 1)
			{
				return;
			}
			int index = ((this.listViewDelSalesClose.SelectedItems[0].Index > 0) ? this.listViewDelSalesClose.SelectedItems[0].Index : 0);
			if (this.listViewDelSalesClose.Items[index].SubItems[3].Text == "배달완료")
			{
				return;
			}
			this.imgradioBtnUnpaidOn();
			// The paid box is reset before the dialog opens, so a cancelled entry does not keep a
			// value from an earlier row.
			this.tbPaid.Text = "0";
			// The dialog collects the amount actually paid, with the order amount as its title. If
			// the entry is empty, the buttons go back to the row's stored payment code.
			FormInputPhoneNum formInputPhoneNum = new FormInputPhoneNum(this.listViewDelSalesClose.Items[index].SubItems[6].Text + "원", false);
			formInputPhoneNum.ShowDialog();
			if (!string.IsNullOrEmpty(formInputPhoneNum.mPhoneNum))
			{
				this.tbPaid.Text = formInputPhoneNum.mPhoneNum;
				return;
			}
			// Same mapping as in listViewDelSalesClose_SelectedIndexChanged, except that an unpaid
			// code resets the paid box to "0" instead of the stored amount.
			string paymentCode = this.listViewDelSalesClose.Items[index].SubItems[8].Text;
			switch (paymentCode)
			{
			case "C":
				this.imgradioBtnCardOn();
				break;
			case "S":
				this.imgradioBtnCashOn();
				break;
			case "P":
				this.imgradioBtnPrepaidOn();
				break;
			case "N":
				this.imgradioBtnUnpaidOn();
				this.tbPaid.Text = "0";
				break;
			}
		}

		/// <summary>
		/// Returns a started delivery to status "S", after confirmation. Finished rows are refused.
		/// </summary>
		private void btnDeliveryCancel_Click(object sender, EventArgs e)
		{
			if (this.listViewDelSalesClose.Items.Count < 1)
			{
				MsgBox.Error("배달 완료 처리할 주문이 없습니다!", false);
				return;
			}
			if (this.listViewDelSalesClose.SelectedItems.Count < 1)
			{
				MsgBox.Error("선택하신 항목이 없습니다.", false);
				return;
			}
			// Both checks above come first, so SelectedItems[0] is present here.
			int index = this.listViewDelSalesClose.SelectedItems[0].Index;
			if (this.listViewDelSalesClose.Items[index].SubItems[3].Text == "배달완료")
			{
				MsgBox.Error("이미 배달완료된 주문입니다!", false);
				return;
			}
			Order order = (Order)this.listViewDelSalesClose.Items[index].Tag;
			if (MsgBox.AskYesNo("배달을 취소하시겠습니까?", false, false) == DialogResult.Yes)
			{
				Hashtable hashtable = new Hashtable();
				// Setting status "S" with the full order number puts the order back into the
				// waiting query of GetDeliveryOrderList.
				hashtable.Add("ORDER_NO", this.listViewDelSalesClose.Items[index].SubItems[7].Text);
				hashtable.Add("ORDER_STATUS", "S");
				// The result is not checked. Both lists are reloaded either way, so the rows show
				// whatever the DAO now holds.
				this.mDao.DeliveryStartCancel(hashtable);
				this.InitDelivery();
			}
		}

		/// <summary>
		/// Can be called from another thread; it is marshalled onto the UI thread. Exceptions are
		/// swallowed, so closing the screen never reaches the caller.
		/// </summary>
		public void onClickHome()
		{
			try
			{
				if (base.InvokeRequired)
				{
					// Invoke waits until the UI thread has run the call, so the form is closed
					// when onClickHome returns.
					base.Invoke(new FormDeliveryProc.onClickHomeDelegate(this.onClickHome));
				}
				else
				{
					this.btnHome_Click(null, null);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Updates the location text of the main frame; nothing happens when FrmMain.gMain is null.
		/// </summary>
		public void onUpdateLocationMenuTitle(string locationMenu)
		{
			if (FrmMain.gMain != null)
			{
				FrmMain.gMain.updteLocationMenuText(locationMenu);
			}
		}

		/// <summary>
		/// Disposes the designer's components only on an explicit dispose, then lets Form release
		/// the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds, lays out and wires every control, including the Load handler. The order in which
		/// columns are added to each ListView fixes the subitem indexes that the fill and selection
		/// methods use. DisplayIndex changes only where a column is drawn, and zero-width columns
		/// hold the hidden key, address, amount and payment values. tbPaid is read-only, so its
		/// value is set only from code.
		/// </summary>
		private void InitializeComponent()
		{
			this.listViewDelWait = new ListView();
			this.chNo = new ColumnHeader();
			this.chOrderNo = new ColumnHeader();
			this.chOrderPerson = new ColumnHeader();
			this.chOrderTime = new ColumnHeader();
			this.chAddr = new ColumnHeader();
			this.chRoadAddr = new ColumnHeader();
			this.chDeliveryDate = new ColumnHeader();
			this.chAmount = new ColumnHeader();
			this.chPaymentMethod = new ColumnHeader();
			this.chOrgOrderNo = new ColumnHeader();
			this.btnDelFin = new Button();
			this.listViewDelSalesClose = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.columnHeader3 = new ColumnHeader();
			this.columnHeader4 = new ColumnHeader();
			this.columnHeader5 = new ColumnHeader();
			this.columnHeader6 = new ColumnHeader();
			this.columnHeader7 = new ColumnHeader();
			this.columnHeader8 = new ColumnHeader();
			this.columnHeader9 = new ColumnHeader();
			this.rdbPayCard = new RadioButton();
			this.rdbPayCash = new RadioButton();
			this.rdbUnpaid = new RadioButton();
			this.groupBox6 = new GroupBox();
			this.pbDelWait = new PictureBox();
			this.pbSalesClose = new PictureBox();
			this.pnlDelWait = new Panel();
			this.imgBtnDelWaitPgUp = new ImageButton();
			this.imgBtnDelWaitPgDn = new ImageButton();
			this.pnlSalesClose = new Panel();
			this.imgBtnSalesClosePgUp = new ImageButton();
			this.imgBtnSalesClosePgDn = new ImageButton();
			this.pnlDelWaitDetail = new Panel();
			this.panel4 = new Panel();
			this.panel3 = new Panel();
			this.pbCard = new PictureBox();
			this.btnStart = new ImageButton();
			this.btnOrderlist = new ImageButton();
			this.btnViewMap = new ImageButton();
			this.lblWaitAddr2 = new Label();
			this.lblWaitOrder = new Label();
			this.lblWaitPay = new Label();
			this.lblWaitAddr1 = new Label();
			this.lbt1 = new Label();
			this.lblWaitOrderNo = new Label();
			this.lbt2 = new Label();
			this.btnDelStart = new Button();
			this.lbt3 = new Label();
			this.btnOrderDetail = new Button();
			this.lbt4 = new Label();
			this.pnlSalesCloseDetail = new Panel();
			this.btnDeliveryCancel = new ImageButton();
			this.panel1 = new Panel();
			this.lblDelSalesClose = new Label();
			this.panel2 = new Panel();
			this.imgradioBtnPrepaid = new ImageRadioButton();
			this.imgradioBtnUnpaid = new ImageRadioButton();
			this.imgradioBtnCash = new ImageRadioButton();
			this.imgradioBtnCard = new ImageRadioButton();
			this.btnDeliveryEnd = new ImageButton();
			this.lbPaidWon = new Label();
			this.tbPaid = new TextBox();
			this.lbPaid = new Label();
			this.lblDelName = new Label();
			this.lblDelAmount = new Label();
			this.lblDelOrderNo = new Label();
			this.lblDelAddr = new Label();
			this.lbt9 = new Label();
			this.lbt5 = new Label();
			this.lbt8 = new Label();
			this.lbt6 = new Label();
			this.lbt7 = new Label();
			this.lblWaitTitle = new Label();
			this.label2 = new Label();
			this.panelHeaderbar = new Panel();
			this.panelHeaderbar2 = new Panel();
			this.lblWaitCnt = new Label();
			((Control)this.groupBox6).SuspendLayout();
			((ISupportInitialize)this.pbDelWait).BeginInit();
			((ISupportInitialize)this.pbSalesClose).BeginInit();
			((Control)this.pnlDelWait).SuspendLayout();
			((ISupportInitialize)this.imgBtnDelWaitPgUp).BeginInit();
			((ISupportInitialize)this.imgBtnDelWaitPgDn).BeginInit();
			((Control)this.pnlSalesClose).SuspendLayout();
			((ISupportInitialize)this.imgBtnSalesClosePgUp).BeginInit();
			((ISupportInitialize)this.imgBtnSalesClosePgDn).BeginInit();
			((Control)this.pnlDelWaitDetail).SuspendLayout();
			((ISupportInitialize)this.pbCard).BeginInit();
			((ISupportInitialize)this.btnStart).BeginInit();
			((ISupportInitialize)this.btnOrderlist).BeginInit();
			((ISupportInitialize)this.btnViewMap).BeginInit();
			((Control)this.pnlSalesCloseDetail).SuspendLayout();
			((ISupportInitialize)this.btnDeliveryCancel).BeginInit();
			((ISupportInitialize)this.imgradioBtnPrepaid).BeginInit();
			((ISupportInitialize)this.imgradioBtnUnpaid).BeginInit();
			((ISupportInitialize)this.imgradioBtnCash).BeginInit();
			((ISupportInitialize)this.imgradioBtnCard).BeginInit();
			((ISupportInitialize)this.btnDeliveryEnd).BeginInit();
			base.SuspendLayout();
			this.listViewDelWait.BackColor = Color.White;
			this.listViewDelWait.BorderStyle = BorderStyle.None;
			this.listViewDelWait.Columns.AddRange(new ColumnHeader[]
			{
				this.chNo,
				this.chOrderNo,
				this.chOrderPerson,
				this.chOrderTime,
				this.chAddr,
				this.chRoadAddr,
				this.chDeliveryDate,
				this.chAmount,
				this.chPaymentMethod,
				this.chOrgOrderNo
			});
			this.listViewDelWait.Font = new Font("NanumBarunGothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.listViewDelWait.FullRowSelect = true;
			this.listViewDelWait.GridLines = true;
			this.listViewDelWait.HideSelection = false;
			this.listViewDelWait.Location = new Point(75, 38);
			this.listViewDelWait.MultiSelect = false;
			this.listViewDelWait.Name = "listViewDelWait";
			this.listViewDelWait.Scrollable = false;
			this.listViewDelWait.Size = new Size(423, 299);
			this.listViewDelWait.TabIndex = 21;
			this.listViewDelWait.UseCompatibleStateImageBehavior = false;
			this.listViewDelWait.View = View.Details;
			this.listViewDelWait.SelectedIndexChanged += new EventHandler(this.listViewDelWait_SelectedIndexChanged);
			this.chNo.Text = "No.";
			this.chNo.Width = 40;
			this.chOrderNo.Text = "주문번호";
			this.chOrderNo.TextAlign = HorizontalAlignment.Center;
			this.chOrderNo.Width = 110;
			this.chOrderPerson.Text = "주문자";
			this.chOrderPerson.TextAlign = HorizontalAlignment.Center;
			this.chOrderPerson.Width = 150;
			this.chOrderTime.DisplayIndex = 4;
			this.chOrderTime.Text = "주문시간";
			this.chOrderTime.TextAlign = HorizontalAlignment.Center;
			this.chOrderTime.Width = 110;
			this.chAddr.DisplayIndex = 3;
			this.chAddr.Text = "배달지";
			this.chAddr.Width = 0;
			this.chRoadAddr.DisplayIndex = 9;
			this.chRoadAddr.Text = "주소(도로명)";
			this.chRoadAddr.Width = 0;
			this.chDeliveryDate.DisplayIndex = 5;
			this.chDeliveryDate.Text = "출발일시";
			this.chDeliveryDate.TextAlign = HorizontalAlignment.Center;
			this.chDeliveryDate.Width = 0;
			this.chAmount.DisplayIndex = 6;
			this.chAmount.Text = "가격";
			this.chAmount.TextAlign = HorizontalAlignment.Right;
			this.chAmount.Width = 0;
			this.chPaymentMethod.DisplayIndex = 7;
			this.chPaymentMethod.Text = "결제수단";
			this.chPaymentMethod.Width = 0;
			this.chOrgOrderNo.DisplayIndex = 8;
			this.chOrgOrderNo.Width = 0;
			this.btnDelFin.Location = new Point(582, 600);
			this.btnDelFin.Name = "btnDelFin";
			this.btnDelFin.Size = new Size(73, 48);
			this.btnDelFin.TabIndex = 43;
			this.btnDelFin.Text = "배달완료";
			this.btnDelFin.UseVisualStyleBackColor = true;
			this.btnDelFin.Click += new EventHandler(this.btnDelFin_Click);
			this.listViewDelSalesClose.BackColor = Color.White;
			this.listViewDelSalesClose.BorderStyle = BorderStyle.None;
			this.listViewDelSalesClose.Columns.AddRange(new ColumnHeader[]
			{
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4,
				this.columnHeader5,
				this.columnHeader6,
				this.columnHeader7,
				this.columnHeader8,
				this.columnHeader9
			});
			this.listViewDelSalesClose.Font = new Font("NanumBarunGothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.listViewDelSalesClose.FullRowSelect = true;
			this.listViewDelSalesClose.GridLines = true;
			this.listViewDelSalesClose.HideSelection = false;
			this.listViewDelSalesClose.Location = new Point(74, 370);
			this.listViewDelSalesClose.MultiSelect = false;
			this.listViewDelSalesClose.Name = "listViewDelSalesClose";
			this.listViewDelSalesClose.Scrollable = false;
			this.listViewDelSalesClose.Size = new Size(427, 299);
			this.listViewDelSalesClose.TabIndex = 34;
			this.listViewDelSalesClose.UseCompatibleStateImageBehavior = false;
			this.listViewDelSalesClose.View = View.Details;
			this.listViewDelSalesClose.SelectedIndexChanged += new EventHandler(this.listViewDelSalesClose_SelectedIndexChanged);
			this.columnHeader1.Text = "주문번호";
			this.columnHeader1.Width = 112;
			this.columnHeader2.Text = "배달시간";
			this.columnHeader2.TextAlign = HorizontalAlignment.Center;
			this.columnHeader2.Width = 90;
			this.columnHeader3.Text = "배달원";
			this.columnHeader3.TextAlign = HorizontalAlignment.Center;
			this.columnHeader3.Width = 123;
			this.columnHeader4.Text = "상태";
			this.columnHeader4.TextAlign = HorizontalAlignment.Center;
			this.columnHeader4.Width = 85;
			this.columnHeader5.Text = "주소";
			this.columnHeader5.TextAlign = HorizontalAlignment.Center;
			this.columnHeader5.Width = 0;
			this.columnHeader6.Text = "금액";
			this.columnHeader6.Width = 0;
			this.columnHeader7.Text = "주문번호";
			this.columnHeader7.TextAlign = HorizontalAlignment.Right;
			this.columnHeader7.Width = 0;
			this.columnHeader8.Text = "결제수단";
			this.columnHeader8.Width = 0;
			this.columnHeader9.Text = "결제액";
			this.columnHeader9.Width = 0;
			this.rdbPayCard.AutoSize = true;
			this.rdbPayCard.Checked = true;
			this.rdbPayCard.Font = new Font("NanumBarunGothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.rdbPayCard.Location = new Point(7, -22);
			this.rdbPayCard.Name = "rdbPayCard";
			this.rdbPayCard.Size = new Size(55, 23);
			this.rdbPayCard.TabIndex = 0;
			this.rdbPayCard.TabStop = true;
			this.rdbPayCard.Text = "카드";
			this.rdbPayCard.UseVisualStyleBackColor = true;
			this.rdbPayCash.AutoSize = true;
			this.rdbPayCash.Font = new Font("NanumBarunGothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.rdbPayCash.Location = new Point(71, -22);
			this.rdbPayCash.Name = "rdbPayCash";
			this.rdbPayCash.Size = new Size(55, 23);
			this.rdbPayCash.TabIndex = 1;
			this.rdbPayCash.Text = "현금";
			this.rdbPayCash.UseVisualStyleBackColor = true;
			this.rdbUnpaid.AutoSize = true;
			this.rdbUnpaid.Font = new Font("NanumBarunGothic", 12f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.rdbUnpaid.Location = new Point(135, -22);
			this.rdbUnpaid.Name = "rdbUnpaid";
			this.rdbUnpaid.Size = new Size(55, 23);
			this.rdbUnpaid.TabIndex = 2;
			this.rdbUnpaid.Text = "미수";
			this.rdbUnpaid.UseVisualStyleBackColor = true;
			this.groupBox6.Controls.Add(this.rdbPayCard);
			this.groupBox6.Controls.Add(this.rdbPayCash);
			this.groupBox6.Controls.Add(this.rdbUnpaid);
			this.groupBox6.Location = new Point(727, 646);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new Size(205, 40);
			this.groupBox6.TabIndex = 78;
			this.groupBox6.TabStop = false;
			this.groupBox6.Visible = false;
			this.pbDelWait.Location = new Point(75, 11);
			this.pbDelWait.Name = "pbDelWait";
			this.pbDelWait.Size = new Size(488, 50);
			this.pbDelWait.TabIndex = 86;
			this.pbDelWait.TabStop = false;
			this.pbSalesClose.Location = new Point(74, 343);
			this.pbSalesClose.Name = "pbSalesClose";
			this.pbSalesClose.Size = new Size(488, 50);
			this.pbSalesClose.TabIndex = 87;
			this.pbSalesClose.TabStop = false;
			this.pnlDelWait.BackColor = Color.FromArgb(250, 250, 250);
			this.pnlDelWait.Controls.Add(this.imgBtnDelWaitPgUp);
			this.pnlDelWait.Controls.Add(this.imgBtnDelWaitPgDn);
			this.pnlDelWait.Location = new Point(487, 61);
			this.pnlDelWait.Name = "pnlDelWait";
			this.pnlDelWait.Size = new Size(76, 276);
			this.pnlDelWait.TabIndex = 92;
			this.imgBtnDelWaitPgUp.DialogResult = DialogResult.None;
			this.imgBtnDelWaitPgUp.DownImage = null;
			this.imgBtnDelWaitPgUp.HoverImage = null;
			this.imgBtnDelWaitPgUp.ImageLayout = ImageLayout.None;
			this.imgBtnDelWaitPgUp.Location = new Point(3, 34);
			this.imgBtnDelWaitPgUp.mImageLayout = ImageLayout.None;
			this.imgBtnDelWaitPgUp.Name = "imgBtnDelWaitPgUp";
			this.imgBtnDelWaitPgUp.NormalImage = null;
			this.imgBtnDelWaitPgUp.Size = new Size(69, 81);
			this.imgBtnDelWaitPgUp.TabIndex = 89;
			this.imgBtnDelWaitPgUp.TabStop = false;
			this.imgBtnDelWaitPgUp.Click += new EventHandler(this.imgBtnDelWaitPgUp_Click);
			this.imgBtnDelWaitPgDn.DialogResult = DialogResult.None;
			this.imgBtnDelWaitPgDn.DownImage = null;
			this.imgBtnDelWaitPgDn.HoverImage = null;
			this.imgBtnDelWaitPgDn.ImageLayout = ImageLayout.None;
			this.imgBtnDelWaitPgDn.Location = new Point(3, 132);
			this.imgBtnDelWaitPgDn.mImageLayout = ImageLayout.None;
			this.imgBtnDelWaitPgDn.Name = "imgBtnDelWaitPgDn";
			this.imgBtnDelWaitPgDn.NormalImage = null;
			this.imgBtnDelWaitPgDn.Size = new Size(69, 81);
			this.imgBtnDelWaitPgDn.TabIndex = 88;
			this.imgBtnDelWaitPgDn.TabStop = false;
			this.imgBtnDelWaitPgDn.Click += new EventHandler(this.imgBtnDelWaitPgDn_Click);
			this.pnlSalesClose.BackColor = Color.FromArgb(250, 250, 250);
			this.pnlSalesClose.Controls.Add(this.imgBtnSalesClosePgUp);
			this.pnlSalesClose.Controls.Add(this.imgBtnSalesClosePgDn);
			this.pnlSalesClose.Location = new Point(486, 393);
			this.pnlSalesClose.Name = "pnlSalesClose";
			this.pnlSalesClose.Size = new Size(76, 276);
			this.pnlSalesClose.TabIndex = 93;
			this.imgBtnSalesClosePgUp.DialogResult = DialogResult.None;
			this.imgBtnSalesClosePgUp.DownImage = null;
			this.imgBtnSalesClosePgUp.HoverImage = null;
			this.imgBtnSalesClosePgUp.ImageLayout = ImageLayout.None;
			this.imgBtnSalesClosePgUp.Location = new Point(3, 48);
			this.imgBtnSalesClosePgUp.mImageLayout = ImageLayout.None;
			this.imgBtnSalesClosePgUp.Name = "imgBtnSalesClosePgUp";
			this.imgBtnSalesClosePgUp.NormalImage = null;
			this.imgBtnSalesClosePgUp.Size = new Size(69, 81);
			this.imgBtnSalesClosePgUp.TabIndex = 89;
			this.imgBtnSalesClosePgUp.TabStop = false;
			this.imgBtnSalesClosePgUp.Click += new EventHandler(this.imgBtnSalesClosePgUp_Click);
			this.imgBtnSalesClosePgDn.DialogResult = DialogResult.None;
			this.imgBtnSalesClosePgDn.DownImage = null;
			this.imgBtnSalesClosePgDn.HoverImage = null;
			this.imgBtnSalesClosePgDn.ImageLayout = ImageLayout.None;
			this.imgBtnSalesClosePgDn.Location = new Point(3, 146);
			this.imgBtnSalesClosePgDn.mImageLayout = ImageLayout.None;
			this.imgBtnSalesClosePgDn.Name = "imgBtnSalesClosePgDn";
			this.imgBtnSalesClosePgDn.NormalImage = null;
			this.imgBtnSalesClosePgDn.Size = new Size(69, 81);
			this.imgBtnSalesClosePgDn.TabIndex = 88;
			this.imgBtnSalesClosePgDn.TabStop = false;
			this.imgBtnSalesClosePgDn.Click += new EventHandler(this.imgBtnSalesClosePgDn_Click);
			this.pnlDelWaitDetail.Controls.Add(this.panel4);
			this.pnlDelWaitDetail.Controls.Add(this.panel3);
			this.pnlDelWaitDetail.Controls.Add(this.pbCard);
			this.pnlDelWaitDetail.Controls.Add(this.btnStart);
			this.pnlDelWaitDetail.Controls.Add(this.btnOrderlist);
			this.pnlDelWaitDetail.Controls.Add(this.btnViewMap);
			this.pnlDelWaitDetail.Controls.Add(this.lblWaitAddr2);
			this.pnlDelWaitDetail.Controls.Add(this.lblWaitOrder);
			this.pnlDelWaitDetail.Controls.Add(this.lblWaitPay);
			this.pnlDelWaitDetail.Controls.Add(this.lblWaitAddr1);
			this.pnlDelWaitDetail.Controls.Add(this.lbt1);
			this.pnlDelWaitDetail.Controls.Add(this.lblWaitOrderNo);
			this.pnlDelWaitDetail.Controls.Add(this.lbt2);
			this.pnlDelWaitDetail.Controls.Add(this.btnDelStart);
			this.pnlDelWaitDetail.Controls.Add(this.lbt3);
			this.pnlDelWaitDetail.Controls.Add(this.btnOrderDetail);
			this.pnlDelWaitDetail.Controls.Add(this.lbt4);
			this.pnlDelWaitDetail.Location = new Point(564, 11);
			this.pnlDelWaitDetail.Name = "pnlDelWaitDetail";
			this.pnlDelWaitDetail.Size = new Size(443, 326);
			this.pnlDelWaitDetail.TabIndex = 99;
			this.panel4.BackColor = Color.FromArgb(194, 195, 196);
			this.panel4.Location = new Point(0, 49);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(462, 1);
			this.panel4.TabIndex = 104;
			this.panel3.BackColor = Color.FromArgb(194, 195, 196);
			this.panel3.Location = new Point(0, 220);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(462, 1);
			this.panel3.TabIndex = 103;
			this.pbCard.Location = new Point(228, 135);
			this.pbCard.Name = "pbCard";
			this.pbCard.Size = new Size(37, 25);
			this.pbCard.TabIndex = 99;
			this.pbCard.TabStop = false;
			this.btnStart.DialogResult = DialogResult.None;
			this.btnStart.DownImage = null;
			this.btnStart.HoverImage = null;
			this.btnStart.ImageLayout = ImageLayout.None;
			this.btnStart.Location = new Point(316, 243);
			this.btnStart.mImageLayout = ImageLayout.None;
			this.btnStart.Name = "btnStart";
			this.btnStart.NormalImage = null;
			this.btnStart.Size = new Size(101, 60);
			this.btnStart.TabIndex = 98;
			this.btnStart.TabStop = false;
			this.btnStart.Click += new EventHandler(this.btnDelStart_Click);
			this.btnOrderlist.DialogResult = DialogResult.None;
			this.btnOrderlist.DownImage = null;
			this.btnOrderlist.HoverImage = null;
			this.btnOrderlist.ImageLayout = ImageLayout.None;
			this.btnOrderlist.Location = new Point(156, 246);
			this.btnOrderlist.mImageLayout = ImageLayout.None;
			this.btnOrderlist.Name = "btnOrderlist";
			this.btnOrderlist.NormalImage = null;
			this.btnOrderlist.Size = new Size(91, 55);
			this.btnOrderlist.TabIndex = 97;
			this.btnOrderlist.TabStop = false;
			this.btnOrderlist.Click += new EventHandler(this.btnOrderDetail_Click);
			this.btnViewMap.DialogResult = DialogResult.None;
			this.btnViewMap.DownImage = null;
			this.btnViewMap.HoverImage = null;
			this.btnViewMap.ImageLayout = ImageLayout.None;
			this.btnViewMap.Location = new Point(61, 246);
			this.btnViewMap.mImageLayout = ImageLayout.None;
			this.btnViewMap.Name = "btnViewMap";
			this.btnViewMap.NormalImage = null;
			this.btnViewMap.Size = new Size(91, 55);
			this.btnViewMap.TabIndex = 96;
			this.btnViewMap.TabStop = false;
			this.btnViewMap.Click += new EventHandler(this.btnViewMap_Click);
			this.lblWaitAddr2.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lblWaitAddr2.Location = new Point(85, 110);
			this.lblWaitAddr2.Name = "lblWaitAddr2";
			this.lblWaitAddr2.Size = new Size(353, 22);
			this.lblWaitAddr2.TabIndex = 95;
			this.lblWaitAddr2.Text = ".";
			this.lblWaitOrder.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lblWaitOrder.Location = new Point(85, 174);
			this.lblWaitOrder.Name = "lblWaitOrder";
			this.lblWaitOrder.Size = new Size(321, 22);
			this.lblWaitOrder.TabIndex = 94;
			this.lblWaitOrder.Text = ".";
			this.lblWaitPay.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lblWaitPay.Location = new Point(85, 139);
			this.lblWaitPay.Name = "lblWaitPay";
			this.lblWaitPay.Size = new Size(321, 22);
			this.lblWaitPay.TabIndex = 93;
			this.lblWaitPay.Text = ".";
			this.lblWaitAddr1.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lblWaitAddr1.Location = new Point(84, 81);
			this.lblWaitAddr1.Name = "lblWaitAddr1";
			this.lblWaitAddr1.Size = new Size(354, 22);
			this.lblWaitAddr1.TabIndex = 92;
			this.lblWaitAddr1.Text = ".";
			this.lbt1.AutoSize = true;
			this.lbt1.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lbt1.Location = new Point(24, 19);
			this.lbt1.Name = "lbt1";
			this.lbt1.Size = new Size(58, 15);
			this.lbt1.TabIndex = 85;
			this.lbt1.Text = "주문번호 ";
			this.lblWaitOrderNo.Font = new Font("NanumBarunGothic", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lblWaitOrderNo.Location = new Point(100, 17);
			this.lblWaitOrderNo.Name = "lblWaitOrderNo";
			this.lblWaitOrderNo.Size = new Size(321, 22);
			this.lblWaitOrderNo.TabIndex = 91;
			this.lblWaitOrderNo.Text = ".";
			this.lbt2.AutoSize = true;
			this.lbt2.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lbt2.Location = new Point(15, 81);
			this.lbt2.Name = "lbt2";
			this.lbt2.Size = new Size(31, 15);
			this.lbt2.TabIndex = 86;
			this.lbt2.Text = "주소";
			this.btnDelStart.Location = new Point(354, 247);
			this.btnDelStart.Name = "btnDelStart";
			this.btnDelStart.Size = new Size(49, 48);
			this.btnDelStart.TabIndex = 90;
			this.btnDelStart.Text = "선택";
			this.btnDelStart.UseVisualStyleBackColor = true;
			this.lbt3.AutoSize = true;
			this.lbt3.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lbt3.Location = new Point(15, 139);
			this.lbt3.Name = "lbt3";
			this.lbt3.Size = new Size(67, 15);
			this.lbt3.TabIndex = 87;
			this.lbt3.Text = "금액 / 결제";
			this.btnOrderDetail.Location = new Point(164, 253);
			this.btnOrderDetail.Name = "btnOrderDetail";
			this.btnOrderDetail.Size = new Size(58, 48);
			this.btnOrderDetail.TabIndex = 89;
			this.btnOrderDetail.Text = "주문내역";
			this.btnOrderDetail.UseVisualStyleBackColor = true;
			this.btnOrderDetail.Visible = false;
			this.lbt4.AutoSize = true;
			this.lbt4.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lbt4.Location = new Point(15, 174);
			this.lbt4.Name = "lbt4";
			this.lbt4.Size = new Size(46, 15);
			this.lbt4.TabIndex = 88;
			this.lbt4.Text = "주문자 ";
			this.pnlSalesCloseDetail.Controls.Add(this.btnDeliveryCancel);
			this.pnlSalesCloseDetail.Controls.Add(this.panel1);
			this.pnlSalesCloseDetail.Controls.Add(this.lblDelSalesClose);
			this.pnlSalesCloseDetail.Controls.Add(this.panel2);
			this.pnlSalesCloseDetail.Controls.Add(this.imgradioBtnPrepaid);
			this.pnlSalesCloseDetail.Controls.Add(this.imgradioBtnUnpaid);
			this.pnlSalesCloseDetail.Controls.Add(this.imgradioBtnCash);
			this.pnlSalesCloseDetail.Controls.Add(this.imgradioBtnCard);
			this.pnlSalesCloseDetail.Controls.Add(this.btnDeliveryEnd);
			this.pnlSalesCloseDetail.Controls.Add(this.lbPaidWon);
			this.pnlSalesCloseDetail.Controls.Add(this.tbPaid);
			this.pnlSalesCloseDetail.Controls.Add(this.lbPaid);
			this.pnlSalesCloseDetail.Controls.Add(this.lblDelName);
			this.pnlSalesCloseDetail.Controls.Add(this.lblDelAmount);
			this.pnlSalesCloseDetail.Controls.Add(this.lblDelOrderNo);
			this.pnlSalesCloseDetail.Controls.Add(this.lblDelAddr);
			this.pnlSalesCloseDetail.Controls.Add(this.lbt9);
			this.pnlSalesCloseDetail.Controls.Add(this.lbt5);
			this.pnlSalesCloseDetail.Controls.Add(this.lbt8);
			this.pnlSalesCloseDetail.Controls.Add(this.lbt6);
			this.pnlSalesCloseDetail.Controls.Add(this.lbt7);
			this.pnlSalesCloseDetail.Location = new Point(563, 344);
			this.pnlSalesCloseDetail.Name = "pnlSalesCloseDetail";
			this.pnlSalesCloseDetail.Size = new Size(444, 325);
			this.pnlSalesCloseDetail.TabIndex = 100;
			this.btnDeliveryCancel.DialogResult = DialogResult.None;
			this.btnDeliveryCancel.DownImage = null;
			this.btnDeliveryCancel.HoverImage = null;
			this.btnDeliveryCancel.ImageLayout = ImageLayout.None;
			this.btnDeliveryCancel.Location = new Point(100, 256);
			this.btnDeliveryCancel.mImageLayout = ImageLayout.None;
			this.btnDeliveryCancel.Name = "btnDeliveryCancel";
			this.btnDeliveryCancel.NormalImage = null;
			this.btnDeliveryCancel.Size = new Size(151, 60);
			this.btnDeliveryCancel.TabIndex = 115;
			this.btnDeliveryCancel.TabStop = false;
			this.btnDeliveryCancel.Click += new EventHandler(this.btnDeliveryCancel_Click);
			this.panel1.BackColor = Color.FromArgb(194, 195, 196);
			this.panel1.Location = new Point(0, 248);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(462, 1);
			this.panel1.TabIndex = 102;
			this.lblDelSalesClose.AutoSize = true;
			this.lblDelSalesClose.Font = new Font("NanumBarunGothic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 129);
			this.lblDelSalesClose.ForeColor = Color.FromArgb(74, 108, 142);
			this.lblDelSalesClose.Location = new Point(201, 16);
			this.lblDelSalesClose.Name = "lblDelSalesClose";
			this.lblDelSalesClose.Size = new Size(235, 22);
			this.lblDelSalesClose.TabIndex = 114;
			this.lblDelSalesClose.Text = "배달완료(xx건), 배달중(x건)";
			this.panel2.BackColor = Color.FromArgb(164, 174, 183);
			this.panel2.Location = new Point(1, 50);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(462, 1);
			this.panel2.TabIndex = 101;
			this.imgradioBtnPrepaid.CheckedImage = null;
			this.imgradioBtnPrepaid.DialogResult = DialogResult.None;
			this.imgradioBtnPrepaid.DownImage = null;
			this.imgradioBtnPrepaid.HoverImage = null;
			this.imgradioBtnPrepaid.Location = new Point(223, 183);
			this.imgradioBtnPrepaid.Name = "imgradioBtnPrepaid";
			this.imgradioBtnPrepaid.NormalImage = null;
			this.imgradioBtnPrepaid.Size = new Size(104, 59);
			this.imgradioBtnPrepaid.TabIndex = 113;
			this.imgradioBtnPrepaid.TabStop = false;
			this.imgradioBtnPrepaid.Click += new EventHandler(this.imgradioBtnPrepaid_Click);
			this.imgradioBtnUnpaid.CheckedImage = null;
			this.imgradioBtnUnpaid.DialogResult = DialogResult.None;
			this.imgradioBtnUnpaid.DownImage = null;
			this.imgradioBtnUnpaid.HoverImage = null;
			this.imgradioBtnUnpaid.Location = new Point(328, 183);
			this.imgradioBtnUnpaid.Name = "imgradioBtnUnpaid";
			this.imgradioBtnUnpaid.NormalImage = null;
			this.imgradioBtnUnpaid.Size = new Size(104, 59);
			this.imgradioBtnUnpaid.TabIndex = 113;
			this.imgradioBtnUnpaid.TabStop = false;
			this.imgradioBtnUnpaid.Click += new EventHandler(this.imgradioBtnUnpaid_Click);
			this.imgradioBtnCash.CheckedImage = null;
			this.imgradioBtnCash.DialogResult = DialogResult.None;
			this.imgradioBtnCash.DownImage = null;
			this.imgradioBtnCash.HoverImage = null;
			this.imgradioBtnCash.Location = new Point(118, 183);
			this.imgradioBtnCash.Name = "imgradioBtnCash";
			this.imgradioBtnCash.NormalImage = null;
			this.imgradioBtnCash.Size = new Size(104, 59);
			this.imgradioBtnCash.TabIndex = 111;
			this.imgradioBtnCash.TabStop = false;
			this.imgradioBtnCash.Click += new EventHandler(this.imgradioBtnCash_Click);
			this.imgradioBtnCard.CheckedImage = null;
			this.imgradioBtnCard.DialogResult = DialogResult.None;
			this.imgradioBtnCard.DownImage = null;
			this.imgradioBtnCard.HoverImage = null;
			this.imgradioBtnCard.Location = new Point(13, 183);
			this.imgradioBtnCard.Name = "imgradioBtnCard";
			this.imgradioBtnCard.NormalImage = null;
			this.imgradioBtnCard.Size = new Size(104, 59);
			this.imgradioBtnCard.TabIndex = 112;
			this.imgradioBtnCard.TabStop = false;
			this.imgradioBtnCard.Click += new EventHandler(this.imgradioBtnCard_Click);
			this.btnDeliveryEnd.DialogResult = DialogResult.None;
			this.btnDeliveryEnd.DownImage = null;
			this.btnDeliveryEnd.HoverImage = null;
			this.btnDeliveryEnd.ImageLayout = ImageLayout.None;
			this.btnDeliveryEnd.Location = new Point(260, 256);
			this.btnDeliveryEnd.mImageLayout = ImageLayout.None;
			this.btnDeliveryEnd.Name = "btnDeliveryEnd";
			this.btnDeliveryEnd.NormalImage = null;
			this.btnDeliveryEnd.Size = new Size(151, 60);
			this.btnDeliveryEnd.TabIndex = 110;
			this.btnDeliveryEnd.TabStop = false;
			this.btnDeliveryEnd.Click += new EventHandler(this.btnDelFin_Click);
			this.lbPaidWon.AutoSize = true;
			this.lbPaidWon.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lbPaidWon.Location = new Point(406, 156);
			this.lbPaidWon.Name = "lbPaidWon";
			this.lbPaidWon.Size = new Size(19, 15);
			this.lbPaidWon.TabIndex = 109;
			this.lbPaidWon.Text = "원";
			this.lbPaidWon.Visible = false;
			this.tbPaid.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.tbPaid.Location = new Point(300, 153);
			this.tbPaid.Name = "tbPaid";
			this.tbPaid.ReadOnly = true;
			this.tbPaid.Size = new Size(104, 22);
			this.tbPaid.TabIndex = 107;
			this.tbPaid.TextAlign = HorizontalAlignment.Right;
			this.tbPaid.Visible = false;
			this.lbPaid.AutoSize = true;
			this.lbPaid.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lbPaid.Location = new Point(256, 156);
			this.lbPaid.Name = "lbPaid";
			this.lbPaid.Size = new Size(43, 15);
			this.lbPaid.TabIndex = 108;
			this.lbPaid.Text = "결제액";
			this.lbPaid.Visible = false;
			this.lblDelName.AutoSize = true;
			this.lblDelName.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lblDelName.Location = new Point(90, 60);
			this.lblDelName.Name = "lblDelName";
			this.lblDelName.Size = new Size(11, 15);
			this.lblDelName.TabIndex = 106;
			this.lblDelName.Text = ".";
			this.lblDelAmount.AutoSize = true;
			this.lblDelAmount.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lblDelAmount.Location = new Point(90, 156);
			this.lblDelAmount.Name = "lblDelAmount";
			this.lblDelAmount.Size = new Size(11, 15);
			this.lblDelAmount.TabIndex = 105;
			this.lblDelAmount.Text = ".";
			this.lblDelOrderNo.AutoSize = true;
			this.lblDelOrderNo.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lblDelOrderNo.Location = new Point(90, 87);
			this.lblDelOrderNo.Name = "lblDelOrderNo";
			this.lblDelOrderNo.Size = new Size(11, 15);
			this.lblDelOrderNo.TabIndex = 103;
			this.lblDelOrderNo.Text = ".";
			this.lblDelAddr.AutoSize = true;
			this.lblDelAddr.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lblDelAddr.Location = new Point(90, 116);
			this.lblDelAddr.Name = "lblDelAddr";
			this.lblDelAddr.Size = new Size(11, 15);
			this.lblDelAddr.TabIndex = 104;
			this.lblDelAddr.Text = ".";
			this.lbt9.AutoSize = true;
			this.lbt9.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lbt9.Location = new Point(14, 256);
			this.lbt9.Name = "lbt9";
			this.lbt9.Size = new Size(31, 15);
			this.lbt9.TabIndex = 102;
			this.lbt9.Text = "결제";
			this.lbt9.Visible = false;
			this.lbt5.AutoSize = true;
			this.lbt5.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lbt5.Location = new Point(14, 60);
			this.lbt5.Name = "lbt5";
			this.lbt5.Size = new Size(31, 15);
			this.lbt5.TabIndex = 101;
			this.lbt5.Text = "성명";
			this.lbt8.AutoSize = true;
			this.lbt8.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lbt8.Location = new Point(14, 156);
			this.lbt8.Name = "lbt8";
			this.lbt8.Size = new Size(31, 15);
			this.lbt8.TabIndex = 100;
			this.lbt8.Text = "금액";
			this.lbt6.AutoSize = true;
			this.lbt6.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lbt6.Location = new Point(14, 87);
			this.lbt6.Name = "lbt6";
			this.lbt6.Size = new Size(58, 15);
			this.lbt6.TabIndex = 98;
			this.lbt6.Text = "주문번호 ";
			this.lbt7.AutoSize = true;
			this.lbt7.Font = new Font("NanumBarunGothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.lbt7.Location = new Point(14, 116);
			this.lbt7.Name = "lbt7";
			this.lbt7.Size = new Size(31, 15);
			this.lbt7.TabIndex = 99;
			this.lbt7.Text = "주소";
			this.lblWaitTitle.BackColor = Color.FromArgb(87, 122, 150);
			this.lblWaitTitle.Font = new Font("NanumBarunGothic", 14.25f, FontStyle.Bold);
			this.lblWaitTitle.ForeColor = Color.White;
			this.lblWaitTitle.Location = new Point(1, 11);
			this.lblWaitTitle.Name = "lblWaitTitle";
			this.lblWaitTitle.Size = new Size(73, 326);
			this.lblWaitTitle.TabIndex = 85;
			this.lblWaitTitle.Text = "\r\n대기\r\n";
			this.lblWaitTitle.TextAlign = ContentAlignment.MiddleCenter;
			this.label2.BackColor = Color.FromArgb(196, 141, 40);
			this.label2.Font = new Font("NanumBarunGothic", 14.25f, FontStyle.Bold);
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(0, 343);
			this.label2.Name = "label2";
			this.label2.Size = new Size(73, 326);
			this.label2.TabIndex = 85;
			this.label2.Text = "정산";
			this.label2.TextAlign = ContentAlignment.MiddleCenter;
			this.panelHeaderbar.Location = new Point(1, 6);
			this.panelHeaderbar.Name = "panelHeaderbar";
			this.panelHeaderbar.Size = new Size(1024, 5);
			this.panelHeaderbar.TabIndex = 114;
			this.panelHeaderbar2.Location = new Point(0, 341);
			this.panelHeaderbar2.Name = "panelHeaderbar2";
			this.panelHeaderbar2.Size = new Size(1024, 5);
			this.panelHeaderbar2.TabIndex = 116;
			this.lblWaitCnt.AutoSize = true;
			this.lblWaitCnt.BackColor = Color.FromArgb(87, 122, 150);
			this.lblWaitCnt.Font = new Font("NanumBarunGothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
			this.lblWaitCnt.ForeColor = Color.White;
			this.lblWaitCnt.Location = new Point(11, 232);
			this.lblWaitCnt.Name = "lblWaitCnt";
			this.lblWaitCnt.Size = new Size(55, 19);
			this.lblWaitCnt.TabIndex = 117;
			this.lblWaitCnt.Text = "(99건)";
			this.lblWaitCnt.TextAlign = ContentAlignment.MiddleCenter;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(1008, 673);
			base.AutoScroll = true;
			base.Controls.Add(this.lblWaitCnt);
			base.Controls.Add(this.panelHeaderbar2);
			base.Controls.Add(this.panelHeaderbar);
			base.Controls.Add(this.pnlSalesCloseDetail);
			base.Controls.Add(this.pnlSalesClose);
			base.Controls.Add(this.pnlDelWait);
			base.Controls.Add(this.pbSalesClose);
			base.Controls.Add(this.pbDelWait);
			base.Controls.Add(this.groupBox6);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.lblWaitTitle);
			base.Controls.Add(this.btnDelFin);
			base.Controls.Add(this.listViewDelSalesClose);
			base.Controls.Add(this.listViewDelWait);
			base.Controls.Add(this.pnlDelWaitDetail);
			this.Font = new Font("NanumBarunGothic", 8.999999f, FontStyle.Regular, GraphicsUnit.Point, 129);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "FormDeliveryProc";
			this.Text = "p";
			base.Load += new EventHandler(this.FormDeliveryProc_Load);
			((Control)this.groupBox6).ResumeLayout(false);
			((Control)this.groupBox6).PerformLayout();
			((ISupportInitialize)this.pbDelWait).EndInit();
			((ISupportInitialize)this.pbSalesClose).EndInit();
			((Control)this.pnlDelWait).ResumeLayout(false);
			((ISupportInitialize)this.imgBtnDelWaitPgUp).EndInit();
			((ISupportInitialize)this.imgBtnDelWaitPgDn).EndInit();
			((Control)this.pnlSalesClose).ResumeLayout(false);
			((ISupportInitialize)this.imgBtnSalesClosePgUp).EndInit();
			((ISupportInitialize)this.imgBtnSalesClosePgDn).EndInit();
			((Control)this.pnlDelWaitDetail).ResumeLayout(false);
			((Control)this.pnlDelWaitDetail).PerformLayout();
			((ISupportInitialize)this.pbCard).EndInit();
			((ISupportInitialize)this.btnStart).EndInit();
			((ISupportInitialize)this.btnOrderlist).EndInit();
			((ISupportInitialize)this.btnViewMap).EndInit();
			((Control)this.pnlSalesCloseDetail).ResumeLayout(false);
			((Control)this.pnlSalesCloseDetail).PerformLayout();
			((ISupportInitialize)this.btnDeliveryCancel).EndInit();
			((ISupportInitialize)this.imgradioBtnPrepaid).EndInit();
			((ISupportInitialize)this.imgradioBtnUnpaid).EndInit();
			((ISupportInitialize)this.imgradioBtnCash).EndInit();
			((ISupportInitialize)this.imgradioBtnCard).EndInit();
			((ISupportInitialize)this.btnDeliveryEnd).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
