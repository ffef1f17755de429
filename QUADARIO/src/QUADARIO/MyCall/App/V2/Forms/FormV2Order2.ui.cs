/*
 * Sets up the order screen's look and fills its customer and address fields from a phone lookup.
 * InitUIControls loads button images, colours and text alignment from files under Program.mAppPath
 * and from CommonResources, and three helpers attach normal, pressed, hover and checked images to
 * custom buttons. ShowCID and SearchCustomer query mDao, and a single match or a dialog choice
 * goes to FillOrderForm. FillOrderForm copies phone, name and address fields into mIF, chooses the
 * address type, then refreshes the history, memo and family buttons. FillOrderFormAddress sends
 * "D" and "R" to jibun and road fillers that write tbAddress1, tbAddress2, tbDispAddress1 with its
 * Tag, and mSelectedZipcode, reading shared state such as mNewOrder, mOrderFrom and
 * mLstDeliveryPlace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using System.ServiceProcess;
using System.Drawing.Imaging;
using System.Data.SQLite;
using System.Web.Script.Serialization;
using QUADARIO.MyCall.App.GUIControl;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlTypes;

using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Util;

namespace QUADARIO.MyCall.App.V2.Forms
{
	public partial class FormV2Order2
	{
		/// <summary>
		/// Runs top to bottom with no error handling, so one image file that is missing or
		/// unreadable makes Image.FromFile throw and skips every later step, including the list row
		/// height and the form colours at the end.
		/// </summary>
		private void InitUIControls()
		{
			#region button image setting

			// The eight category buttons get white text; their images are not set here, only the
			// prev/next arrows below.
			btnCatMenu1.ForeColor = Color.White;
			btnCatMenu2.ForeColor = Color.White;
			btnCatMenu3.ForeColor = Color.White;
			btnCatMenu4.ForeColor = Color.White;
			btnCatMenu5.ForeColor = Color.White;
			btnCatMenu6.ForeColor = Color.White;
			btnCatMenu7.ForeColor = Color.White;
			btnCatMenu8.ForeColor = Color.White;

			// Each path is built by plain string concatenation of Program.mAppPath and a
			// "./images/..." relative part, so the final location depends on how mAppPath ends.
			btnCatMenuPrev.Image = Image.FromFile(Program.mAppPath + "./images/categoryup.png");
			btnCatMenuNext.Image = Image.FromFile(Program.mAppPath + "./images/categorydn.png");
			BtnMenuLeft.Image = Image.FromFile(Program.mAppPath + "./images/menuup.png");
			BtnMenuRight.Image = Image.FromFile(Program.mAppPath + "./images/menudn.png");
			pictureBoxTitle1.Image = Image.FromFile(Program.mAppPath + "./images/tiimg69.png");

			// Menu rows 1x and 3x use the n01 background and rows 2x and 4x use n02, so the rows
			// alternate; all 28 buttons share menulist_bg_s as the pressed image and reuse their
			// normal image as the hover image.
			Set2TextImageButton(ref imgBtnMenu11, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu12, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu13, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu14, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu15, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu16, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu17, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu21, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
			Set2TextImageButton(ref imgBtnMenu22, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
			Set2TextImageButton(ref imgBtnMenu23, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
			Set2TextImageButton(ref imgBtnMenu24, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
			Set2TextImageButton(ref imgBtnMenu25, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
			Set2TextImageButton(ref imgBtnMenu26, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
			Set2TextImageButton(ref imgBtnMenu27, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");

			Set2TextImageButton(ref imgBtnMenu31, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu32, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu33, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu34, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu35, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu36, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");
			Set2TextImageButton(ref imgBtnMenu37, "./images/menulist_bg_n01.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n01.png");

			Set2TextImageButton(ref imgBtnMenu41, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
			Set2TextImageButton(ref imgBtnMenu42, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
			Set2TextImageButton(ref imgBtnMenu43, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
			Set2TextImageButton(ref imgBtnMenu44, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
			Set2TextImageButton(ref imgBtnMenu45, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
			Set2TextImageButton(ref imgBtnMenu46, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");
			Set2TextImageButton(ref imgBtnMenu47, "./images/menulist_bg_n02.png", "./images/menulist_bg_s.png", "./images/menulist_bg_n02.png");

			// Every one of the 28 menu buttons gets DarkRed for ForeColor2; the last three of each
			// row are set in one chained assignment.
			imgBtnMenu11.ForeColor2 = Color.DarkRed;
			imgBtnMenu12.ForeColor2 = Color.DarkRed;
			imgBtnMenu13.ForeColor2 = Color.DarkRed;
			imgBtnMenu14.ForeColor2 = Color.DarkRed;
			imgBtnMenu15.ForeColor2 = imgBtnMenu16.ForeColor2 = imgBtnMenu17.ForeColor2 = Color.DarkRed;

			imgBtnMenu21.ForeColor2 = Color.DarkRed;
			imgBtnMenu22.ForeColor2 = Color.DarkRed;
			imgBtnMenu23.ForeColor2 = Color.DarkRed;
			imgBtnMenu24.ForeColor2 = Color.DarkRed;
			imgBtnMenu25.ForeColor2 = imgBtnMenu26.ForeColor2 = imgBtnMenu27.ForeColor2 = Color.DarkRed;

			imgBtnMenu31.ForeColor2 = Color.DarkRed;
			imgBtnMenu32.ForeColor2 = Color.DarkRed;
			imgBtnMenu33.ForeColor2 = Color.DarkRed;
			imgBtnMenu34.ForeColor2 = Color.DarkRed;
			imgBtnMenu35.ForeColor2 = imgBtnMenu36.ForeColor2 = imgBtnMenu37.ForeColor2 = Color.DarkRed;

			imgBtnMenu41.ForeColor2 = Color.DarkRed;
			imgBtnMenu42.ForeColor2 = Color.DarkRed;
			imgBtnMenu43.ForeColor2 = Color.DarkRed;
			imgBtnMenu44.ForeColor2 = Color.DarkRed;
			imgBtnMenu45.ForeColor2 = imgBtnMenu46.ForeColor2 = imgBtnMenu47.ForeColor2 = Color.DarkRed;

			// These one-argument setImage calls take a whole image bundle from CommonResources
			// rather than separate state images.
			imgBtnOrderPgUp.setImage(CommonResources.nineButtonOrderListUp);
			imgBtnOrderPgDn.setImage(CommonResources.nineButtonOrderListDown);

			imgBtnOrderBlackConsumer.setImage(CommonResources.nineButtonOrderBlackConsumer);
			imgBtnOrderFavorite.setImage(CommonResources.nineButtonOrderMenuHistory);
			imgBtnOrderHistory.setImage(CommonResources.nineButtonOrderHistory);
			imgBtnOrderMemo.setImage(CommonResources.nineButtonOrderMemo);
			imgBtnOrderFamily.setImage(CommonResources.nineButtonOrderFamily);

			pictureBoxAddressBack.Image = Image.FromFile(Program.mAppPath + "./images/inputbg_n.png");

			tbDispAddress1.ForeColor = Color.White;
			tbAddress2.ForeColor = Color.White;
			tbMemoText.ForeColor = Color.White;

			// Both address-type buttons get the same _n image twice and the _f image third.
			// setAddressBoxGUI is called only after both have their images, using the current
			// mAddressType.
			imgBtnAddressBunji.setImage(CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_f);
			imgBtnAddressRoad.setImage(CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_f);
			setAddressBoxGUI(mAddressType);

			// The eight dong buttons share one image set, white text and right-aligned text
			// drawing.
			imgBtnDong1.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);
			imgBtnDong2.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);
			imgBtnDong3.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);
			imgBtnDong4.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);
			imgBtnDong5.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);
			imgBtnDong6.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);
			imgBtnDong7.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);
			imgBtnDong8.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);

			imgBtnDong1.ForeColor = Color.White;
			imgBtnDong2.ForeColor = Color.White;
			imgBtnDong3.ForeColor = Color.White;
			imgBtnDong4.ForeColor = Color.White;
			imgBtnDong5.ForeColor = Color.White;
			imgBtnDong6.ForeColor = Color.White;
			imgBtnDong7.ForeColor = Color.White;
			imgBtnDong8.ForeColor = Color.White;

			imgBtnDong1.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.DRAW_STRING_ALIGN_RIGHT;
			imgBtnDong2.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.DRAW_STRING_ALIGN_RIGHT;
			imgBtnDong3.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.DRAW_STRING_ALIGN_RIGHT;
			imgBtnDong4.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.DRAW_STRING_ALIGN_RIGHT;
			imgBtnDong5.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.DRAW_STRING_ALIGN_RIGHT;
			imgBtnDong6.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.DRAW_STRING_ALIGN_RIGHT;
			imgBtnDong7.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.DRAW_STRING_ALIGN_RIGHT;
			imgBtnDong8.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.DRAW_STRING_ALIGN_RIGHT;

			buttonSearchAddress.setImage(CommonResources.nine_button_button_search_n, CommonResources.nine_button_button_search_n, CommonResources.nine_button_button_search_f);
			imgBtnDongPrev.setImage(CommonResources.nine_button_zone_left_n, CommonResources.nine_button_zone_left_n, CommonResources.nine_button_zone_left_f);
			imgBtnDongNext.setImage(CommonResources.nine_button_zone_right_n, CommonResources.nine_button_zone_right_n, CommonResources.nine_button_zone_right_f);
			imgBtnBuild.setImage(CommonResources.nine_button_bu_building_n, CommonResources.nine_button_bu_building_n, CommonResources.nine_button_bu_building_f);
			picBtnBackSpc.setImage(CommonResources.nine_button_budelete_n, CommonResources.nine_button_budelete_n, CommonResources.nine_button_budelete_f);

			// Each keypad key first gets its own digit or symbol picture through Image, then a
			// shared nine-patch background through setImage.
			picBtnNum1.Image = Image.FromFile(Program.mAppPath + "./images/number_01_n.png");
			picBtnNum2.Image = Image.FromFile(Program.mAppPath + "./images/number_02_n.png");
			picBtnNum3.Image = Image.FromFile(Program.mAppPath + "./images/number_03_n.png");
			picBtnNum4.Image = Image.FromFile(Program.mAppPath + "./images/number_04_n.png");
			picBtnNum5.Image = Image.FromFile(Program.mAppPath + "./images/number_05_n.png");
			picBtnNum6.Image = Image.FromFile(Program.mAppPath + "./images/number_06_n.png");
			picBtnNum7.Image = Image.FromFile(Program.mAppPath + "./images/number_07_n.png");
			picBtnNum8.Image = Image.FromFile(Program.mAppPath + "./images/number_08_n.png");
			picBtnNum9.Image = Image.FromFile(Program.mAppPath + "./images/number_09_n.png");
			picBtnNum0.Image = Image.FromFile(Program.mAppPath + "./images/number_00_n.png");
			picBtnMinus.Image = Image.FromFile(Program.mAppPath + "./images/number_dash_n.png");
			picBtnB.Image = Image.FromFile(Program.mAppPath + "./images/number_b_n.png");

			picBtnNum1.setImage(CommonResources.nine_button_number_n, CommonResources.nine_button_number_n, CommonResources.nine_button_number_f);
			picBtnNum2.setImage(CommonResources.nine_button_number_n, CommonResources.nine_button_number_n, CommonResources.nine_button_number_f);
			picBtnNum3.setImage(CommonResources.nine_button_number_n, CommonResources.nine_button_number_n, CommonResources.nine_button_number_f);
			picBtnNum4.setImage(CommonResources.nine_button_number_n, CommonResources.nine_button_number_n, CommonResources.nine_button_number_f);
			picBtnNum5.setImage(CommonResources.nine_button_number_n, CommonResources.nine_button_number_n, CommonResources.nine_button_number_f);
			picBtnNum6.setImage(CommonResources.nine_button_number_n, CommonResources.nine_button_number_n, CommonResources.nine_button_number_f);
			picBtnNum7.setImage(CommonResources.nine_button_number_n, CommonResources.nine_button_number_n, CommonResources.nine_button_number_f);
			picBtnNum8.setImage(CommonResources.nine_button_number_n, CommonResources.nine_button_number_n, CommonResources.nine_button_number_f);
			picBtnNum9.setImage(CommonResources.nine_button_number_n, CommonResources.nine_button_number_n, CommonResources.nine_button_number_f);
			picBtnNum0.setImage(CommonResources.nine_button_number_n, CommonResources.nine_button_number_n, CommonResources.nine_button_number_f);
			picBtnMinus.setImage(CommonResources.nine_button_number_n, CommonResources.nine_button_number_n, CommonResources.nine_button_number_f);
			picBtnB.setImage(CommonResources.nine_button_number_n, CommonResources.nine_button_number_n, CommonResources.nine_button_number_f);

			imgBtnBunzi.setImage(CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_f);
			imgBtnFlo.setImage(CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_f);
			imgBtnHo.setImage(CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_f);

			// Card is checked as the default payment type before the payment buttons are styled.
			imgradioBtnCard.Checked = true;

			// Eight payment-row buttons, including two dummy ones and the discount button, are
			// grouped only so the loop can give them all the same text offset.
			JalreLin.TRNinePatchRadioButton[] arrRadioBtnPaidType = new JalreLin.TRNinePatchRadioButton[] {
				imgradioBtnCard, 	imgradioBtnCash, 	imgradioBtnPrePaid,
				trNinePatchRadioButtonDummy01,	imgradioBtnMulti, 	imgradioBtnPackage,
				buttonDiscount, trNinePatchRadioButtonDummy03	//결제방식
			};

			for (int i = 0; i < arrRadioBtnPaidType.Length; ++i)
			{
				arrRadioBtnPaidType[i].TextMarginY = 18;
			}
			imgradioBtnCard.setImage(CommonResources.nineButtonOrderPaidType);
			imgradioBtnCash.setImage(CommonResources.nineButtonOrderPaidType);
			imgradioBtnPrePaid.setImage(CommonResources.nineButtonOrderPaidType);
			imgradioBtnMulti.setImage(CommonResources.nineButtonOrderPaidType);
			imgradioBtnPackage.setImage(CommonResources.nineButtonOrderPaidType);
			buttonDiscount.setImage(CommonResources.nineButtonOrderPaidType2);
			// Each dummy button gets the disabled image in all four slots, so it looks the same
			// whatever state it is in.
			trNinePatchRadioButtonDummy01.setImage(
					CommonResources.nineButtonOrderPaidType.disabledImage,
				CommonResources.nineButtonOrderPaidType.disabledImage, 	CommonResources.nineButtonOrderPaidType.disabledImage,
				CommonResources.nineButtonOrderPaidType.disabledImage);
			trNinePatchRadioButtonDummy03.setImage(
					CommonResources.nineButtonOrderPaidType.disabledImage,
				CommonResources.nineButtonOrderPaidType.disabledImage, 	CommonResources.nineButtonOrderPaidType.disabledImage,
				CommonResources.nineButtonOrderPaidType.disabledImage);

			// Cancel and complete use the same vertical text offset of 18 as the payment row.
			imgBtnCancel.setImage(CommonResources.nineButtonOrderCancel);
			imgBtnCancel.TextMarginY = 18;
			imgBtnOrderComplete.setImage(CommonResources.nineButtonOrderComplete);
			imgBtnOrderComplete.TextMarginY = 18;

			// The recovery checkbox gets its own left-check image and a text offset of 15 across
			// and 2 down.
			chkNeedRecoveryPlate.setImage(CommonResources.nineButtonOrderLeftCheck);
			//배달용기 회수체크박스
			chkNeedRecoveryPlate.TextMarginX = 15;
			chkNeedRecoveryPlate.TextMarginY = 2;
			#endregion

			//리스트view 행간격 조정
			var imageListSpacer = new ImageList();
			// No images are ever added; a 1x48 SmallImageList only makes each listViewOrder row at
			// least 48 pixels tall.
			imageListSpacer.ImageSize = new Size(1, 48);
			listViewOrder.SmallImageList = imageListSpacer;

			// These two fixed RGB colours are applied last, so a failed image load earlier leaves
			// the form at its designer colours.
			this.BackColor = Color.FromArgb(71, 88, 114);
			panelMenuBack.BackColor = Color.FromArgb(51, 60, 76);
		}

		/// <summary>
		/// 3개의 이미지를 적용하는 버튼을 셋팅.
		/// </summary>
		/// <param name="btn"></param>
		/// <param name="sImagNormal"></param>
		/// <param name="sImagPress"></param>
		/// <param name="sImagHover"></param>
		private void SetImageButton(
			ref QUADARIO.MyCall.App.GUIControl.ImageButton btn, string sImagNormal,
			string sImagPress = "", string sImagHover = "")
		{
			// The normal image is always loaded. Pressed and hover are loaded only when their
			// paths are non-empty, so an empty or null argument leaves whatever image the button
			// already had.
			btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
			if ( !string.IsNullOrEmpty(sImagPress) )
			{
				btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
			}
			if ( !string.IsNullOrEmpty(sImagHover) )
			{
				btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
			}
		}

		/// <summary>
		/// 4개의 이미지를 적용하는 버튼을 셋팅.
		/// </summary>
		/// <param name="btn"></param>
		/// <param name="sImagNormal"></param>
		/// <param name="sImagPress"></param>
		/// <param name="sImagHover"></param>
		/// <param name="sImagChecked"></param>
		private void SetImageRadioButton(
			ref GUI_Windows.UIControl.ImageRadioButton btn, string sImagNormal,
			string sImagPress = "", string sImagHover = "", string sImagChecked = "")
		{
			// This works like SetImageButton, with a fourth optional checked image that is skipped
			// when its path is empty.
			btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
			if ( !string.IsNullOrEmpty(sImagPress) )
			{
				btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
			}
			if ( !string.IsNullOrEmpty(sImagHover) )
			{
				btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
			}
			if ( !string.IsNullOrEmpty(sImagChecked) )
			{
				btn.CheckedImage = Image.FromFile(Program.mAppPath + sImagChecked);
			}
		}

		private void Set2TextImageButton(
			ref QUADARIO.MyCall.App.GUIControl.Line2TextImgButton btn, string sImagNormal,
			string sImagPress = "", string sImagHover = "")
		{
			// This works like SetImageButton for the two-line menu buttons. InitUIControls always
			// passes all three paths, with hover equal to normal.
			btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
			if ( !string.IsNullOrEmpty(sImagPress) )
			{
				btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
			}
			if ( !string.IsNullOrEmpty(sImagHover) )
			{
				btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
			}
		}

		#region 지도
		/// <summary>
		/// 전화번호로 고객 조회
		/// </summary>
		/// <param name="sCID"></param>
		public void ShowCID(string sCID)
		{
			// An empty or null caller ID is ignored silently, so the empty-string message in
			// SearchCustomer never appears from this path.
			if ( !string.IsNullOrEmpty(sCID) )
			{
				SearchCustomer(sCID, DAO.SEARCH_TYPE.PHONE_NUM);
			}
		}
		#endregion

		private void SearchCustomer(string sSearcher,
			DAO.SEARCH_TYPE eType = DAO.SEARCH_TYPE.PHONE_NUM )
		{
			// Empty input shows a message and stops before any database call, leaving mCustomer
			// and the form unchanged.
			if ( string.IsNullOrEmpty(sSearcher) )
			{
				MsgBox.Inform("검색할 문자열이 비어 있습니다.\n검색할 내용을 입력해 주세요", false);
				return;
			}

			IList<App.Model.Customer> lstCustomer = null;
			// The search type defaults to phone number when the caller gives none.
			lstCustomer = mDao.SearchCustomer(sSearcher, eType, false);
			//고객 정보가 DB에 없을때
			if ( lstCustomer == null || lstCustomer.Count < 1 )
			{
				mCustomer = null;
				return;
			}
			else if ( lstCustomer.Count > 1 )//다수 조회
			{
				// Several matches open a modal picker. If it closes with anything other than OK,
				// mCustomer keeps its previous value and the form is not refilled.
				FormSelectCustomer formSelect = new FormSelectCustomer();
				formSelect.SetCustmerList(ref lstCustomer);
				formSelect.ShowDialog();

				if ( formSelect.mDR == System.Windows.Forms.DialogResult.OK )
				{
					mCustomer = formSelect.mSelectedCustomer;
					FillOrderForm(mCustomer);
				}
			}
			else	//1명 조회 됨
			{
				// One match is used directly with no dialog.
				mCustomer = lstCustomer[0];
				FillOrderForm(mCustomer);
			}

		}

		/// <summary>
		/// 고객리스트에서 선택할때
		/// </summary>
		/// <param name="CstData"></param>
		private void FillOrderForm( App.Model.Customer CstData)
		{
			// A null customer returns before any field, mCID or button is touched.
			if (CstData == null)
				return;

			//phone num
			string sPhone = CstData.CUSTOMER_TEL_NUM.TrimEnd(new Char[] { });
			// Without mIF, the phone, name and address fields and mCID are not set. The address
			// type and the history, memo and family buttons below are still updated.
			if ( mIF != null )
			{
				mIF.tbPhoneNo = sPhone;

				//name
				mIF.tbName = CstData.CUSTOMER_NAME;

				mIF.isPickAptBlg = CstData.BLD_ADDR_FLAG;

				if ( mNewOrder != null )
				{
					// Only when the form is modifying an order and mOrderFrom is 101 do the jibun,
					// road and zipcode fields come from mNewOrder instead of the customer record.
					// Name and phone still come from the customer.
					if ( mModifyMode == true && mOrderFrom == 101 )
					{
						mIF.tbZipcode = mNewOrder.ZIPCODE;
						mIF.tbJibunAddr1 = mNewOrder.CUSTOMER_ADDRESS_1;
						mIF.tbJibunAddr2 = mNewOrder.CUSTOMER_ADDRESS_2;
						mIF.tbNewZipcode = mNewOrder.NEW_ZIPCODE;
						mIF.tbRoadAddr1 = mNewOrder.ROAD_NAME_ADDRESS_1;
						mIF.tbRoadAddr2 = mNewOrder.ROAD_NAME_ADDRESS_2;
						
						mIF.PREPAIDCMPCODE = mNewOrder.PREPAIDCMPCODE;
					}
				}

				mCID = sPhone;
			}

			// radio 먼저 그리면 form 에서 강제 check 하여 주소 안 그려져 맨 마지막에 호출하도록 변경.
			string addressType = CstData.ADDRESS_GUBUN;
			// The same two conditions as above decide whether the address type comes from the
			// order or the customer.
			if (mNewOrder != null)
			{
				if (mModifyMode == true && mOrderFrom == 101)
					addressType = mNewOrder.ADDRESS_GUBUN;
			}
			setAddressType(addressType);

			// The trimmed phone is the key for both the history and memo buttons, while the family
			// button receives the whole customer.
			UpdateOrderHistoryButton(sPhone, CstData.REFERID, true);

			//메모 확인
			UpdateOrderMemoButton(sPhone);
			UpdatenOrderFamilyButton(CstData);
			
		}


		/// <summary>
		/// The Tag is cleared together with the text so that no delivery area from an earlier
		/// address stays attached.
		/// </summary>
		private void ResetOrderFormAddress1()
		{
			tbAddress1.Text = string.Empty;
			tbDispAddress1.Text = string.Empty;
			tbDispAddress1.Tag = null;
		}

		private void FillOrderFormAddress(string addressType, App.Model.Customer CstData)
		{
			// A null customer clears only the first address line and its display box; tbAddress2
			// and mSelectedZipcode keep their values.
			if (CstData == null)
			{
				ResetOrderFormAddress1();
				return;
			}

			// Only "D" and "R" are handled. Any other value, null included, matches no case and
			// leaves the address boxes as they were.
			switch (addressType)
			{
				case "D": //지번
					FillOrderFormAddress_Jibun(addressType, CstData);
					break;

				case "R": //도로명
					FillOrderFormAddress_Road(addressType, CstData);
					break;
			}
		}

		private void FillOrderFormAddress_Jibun(string addressType, App.Model.Customer CstData)
		{
			if (CstData == null)
				return;

			// Values start from the customer record. Unlike FillOrderForm, the override below
			// checks only mOrderFrom and not mModifyMode.
			string CUSTOMER_ADDRESS_1 = CstData.CUSTOMER_ADDRESS_1;
			string CUSTOMER_ADDRESS_2 = CstData.CUSTOMER_ADDRESS_2;
			// The display text always comes from the customer, even when the address lines and
			// zipcode are taken from mNewOrder.
			string dispAddress = CstData.getDisplayAddress(addressType);
			string ZipCode = CstData.ZIPCODE;

			if (mOrderFrom == 101)
			{
				if (mNewOrder != null)
				{
					CUSTOMER_ADDRESS_1 = mNewOrder.CUSTOMER_ADDRESS_1;
					CUSTOMER_ADDRESS_2 = mNewOrder.CUSTOMER_ADDRESS_2;
					ZipCode = mNewOrder.ZIPCODE;
				}
			}

			// Null or empty becomes an empty box; otherwise trailing whitespace is trimmed.
			if (string.IsNullOrEmpty(CUSTOMER_ADDRESS_1) == true)
				tbAddress1.Text = string.Empty;
			else
				tbAddress1.Text = CUSTOMER_ADDRESS_1.TrimEnd(new Char[] { });

			tbDispAddress1.Text = dispAddress;

			// The Tag is set only when a delivery area title equals the display text exactly. With
			// no match the Tag keeps whatever it held before.
			if (tbDispAddress1.Text != "")
			{
				if (mLstDeliveryPlace != null)
				{
					if (mLstDeliveryPlace.Count > 0)
					{
						// Find returns the first area whose title matches, or null.
						DeliveryArea delivery_area_tmp = mLstDeliveryPlace.Find(T => T.DELIVERY_AREA_TITLE == tbDispAddress1.Text);
						if (delivery_area_tmp != null)
						{
							tbDispAddress1.Tag = delivery_area_tmp;
						}
					}
				}
			}

			if (string.IsNullOrEmpty(CUSTOMER_ADDRESS_2) == true)
				tbAddress2.Text = string.Empty;
			else
				tbAddress2.Text = CUSTOMER_ADDRESS_2.TrimEnd(new Char[] { });

			// The jibun path stores the old-style ZIPCODE, while the road path stores NEW_ZIPCODE
			// in the same field.
			mSelectedZipcode = ZipCode;
		}

		private void FillOrderFormAddress_Road(string addressType, App.Model.Customer CstData)
		{
			if (CstData == null)
				return;

			// This mirrors the jibun filler, using the road-name fields and NEW_ZIPCODE with the
			// same mOrderFrom 101 override.
			string ROAD_NAME_ADDRESS_1 = CstData.ROAD_NAME_ADDRESS_1;
			string ROAD_NAME_ADDRESS_2 = CstData.ROAD_NAME_ADDRESS_2;
			string dispAddress = CstData.getDisplayAddress(addressType);
			string NEW_ZIPCODE = CstData.NEW_ZIPCODE;

			if (mOrderFrom == 101)
			{
				if (mNewOrder != null)
				{

					ROAD_NAME_ADDRESS_1 = mNewOrder.ROAD_NAME_ADDRESS_1;
					ROAD_NAME_ADDRESS_2 = mNewOrder.ROAD_NAME_ADDRESS_2;
					NEW_ZIPCODE = mNewOrder.NEW_ZIPCODE;
				}
			}

			if (string.IsNullOrEmpty(ROAD_NAME_ADDRESS_1) == true)
				tbAddress1.Text = string.Empty;
			else
				tbAddress1.Text = ROAD_NAME_ADDRESS_1.TrimEnd(new Char[] { });

			tbDispAddress1.Text = dispAddress;

			if (tbDispAddress1.Text != "")
			{
				// There is no Count check here, but Find on an empty list returns null, so the
				// outcome matches the jibun version.
				DeliveryArea delivery_area_tmp = null;

				if (mLstDeliveryPlace != null)
					delivery_area_tmp = mLstDeliveryPlace.Find(T => T.DELIVERY_AREA_TITLE == tbDispAddress1.Text);

				if (delivery_area_tmp != null)
				{
					tbDispAddress1.Tag = delivery_area_tmp;
				}
			}

			// An empty second road line clears tbAddress2 rather than keeping the old text.
			if (string.IsNullOrEmpty(ROAD_NAME_ADDRESS_2) == true)
				tbAddress2.Text = string.Empty;
			else
				tbAddress2.Text = ROAD_NAME_ADDRESS_2.TrimEnd(new Char[] { });

			// This zipcode replaces any value set by an earlier jibun fill.
			mSelectedZipcode = NEW_ZIPCODE;
		}

	}
}
