/*
 * Sets up the order window's appearance and loads a looked-up customer into it. InitUIControls
 * gives the controls their images, colors and text modes: some images are read from files under
 * Program.mAppPath and others are shared skins from CommonResources. For menu buttons, a helper
 * loads a normal image plus optional pressed and hover images. Customer lookup runs from ShowCID
 * to SearchCustomer, which queries mDao and opens a chooser dialog when several customers match,
 * then to FillOrderForm, which copies fields into mIF, sets the address type and refreshes the
 * history, memo and family buttons. FillOrderFormAddress sends "D" and "R" to the jibun and road
 * fillers; these prefer mNewOrder values for orders with mOrderFrom 101, and tag the display box
 * with the matching DeliveryArea.
 */
using System;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.DAO;
using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 주문창 GUI 관련 함수들
    /// </summary>
    public partial class FormOrder2
    {
        /// <summary>
        /// 각종 버튼들의 이미지갱신
        /// </summary>
        private void InitUIControls()
        {
            //메뉴사이드 카테고리버튼
            btnCatMenu1.ForeColor = Color.White;
            btnCatMenu2.ForeColor = Color.White;  
            btnCatMenu3.ForeColor = Color.White;
            btnCatMenu4.ForeColor = Color.White;
            btnCatMenu5.ForeColor = Color.White;
            btnCatMenu6.ForeColor = Color.White;
            btnCatMenu7.ForeColor = Color.White;
            btnCatMenu8.ForeColor = Color.White;

            // Image paths are built by plain string concatenation, so Program.mAppPath must end
            // with a directory separator for "./images/..." to resolve inside the application
            // folder. Image.FromFile throws if the file is missing or unreadable, which would stop
            // InitUIControls partway through.
            btnCatMenuPrev.Image = Image.FromFile(Program.mAppPath + "./images/categoryup.png");       //메뉴사이드 카테고리 페이지 up 이미지
            btnCatMenuNext.Image = Image.FromFile(Program.mAppPath + "./images/categorydn.png");      //메뉴사이드 카테고리 페이지 dn 이미지
            BtnMenuLeft.Image = Image.FromFile(Program.mAppPath + "./images/menuup.png");      //메뉴사이드 메뉴 좌 이미지
            BtnMenuRight.Image = Image.FromFile(Program.mAppPath + "./images/menudn.png");     //메뉴사이드 우 이미지

            //주문타입 명치의 마크
            pictureBoxTitle1.Image = Image.FromFile(Program.mAppPath + "./images/tiimg69.png");

            //메뉴 버튼들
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

            // All 28 menu buttons get the same DarkRed ForeColor2. The chained assignment on the
            // last line of each row sets three buttons at once, because a C# assignment evaluates
            // to the assigned value.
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


            //주문 리스트
            imgBtnOrderPgUp.setImage(CommonResources.nineButtonOrderListUp);
            imgBtnOrderPgDn.setImage(CommonResources.nineButtonOrderListDown);

            imgBtnOrderBlackConsumer.setImage(CommonResources.nineButtonOrderBlackConsumer);
            imgBtnOrderFavorite.setImage(CommonResources.nineButtonOrderMenuHistory);
            imgBtnOrderHistory.setImage(CommonResources.nineButtonOrderHistory);
            imgBtnOrderMemo.setImage(CommonResources.nineButtonOrderMemo);
            imgBtnOrderFamily.setImage(CommonResources.nineButtonOrderFamily);

            //주소 입력박스
            pictureBoxAddressBack.Image = Image.FromFile(Program.mAppPath + "./images/inputbg_n.png");
             
            tbDispAddress1.ForeColor = Color.White;   //주소내용
            tbAddress2.ForeColor = Color.White;  //상세주소 선택확인대기중
            tbMemoText.ForeColor = Color.White; //배달요구사항

            // Both address-type buttons share one skin. setAddressBoxGUI runs only after both are
            // skinned, so the box is laid out for the current mAddressType on controls that are
            // already prepared.
            imgBtnAddressBunji.setImage(CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_f);    //지번주소버튼
            imgBtnAddressRoad.setImage(CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_f);       //도로명주소버튼
            setAddressBoxGUI(this.mAddressType);

            // The eight delivery-area buttons all share the zone skin; the same normal image is
            // passed as both the first and second argument.
            imgBtnDong1.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);    //배달지역명1
            imgBtnDong2.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);    //배달지역명2
            imgBtnDong3.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);    //배달지역명3
            imgBtnDong4.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);    //배달지역명4
            imgBtnDong5.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);    //배달지역명5
            imgBtnDong6.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);    //배달지역명6
            imgBtnDong7.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);    //배달지역명7
            imgBtnDong8.setImage(CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_n, CommonResources.nine_button_bu_zone_f);    //배달지역명8

            imgBtnDong1.ForeColor = Color.White;   //배달지역명1
            imgBtnDong2.ForeColor = Color.White;    //배달지역명2
            imgBtnDong3.ForeColor = Color.White;   //배달지역명3
            imgBtnDong4.ForeColor = Color.White;   //배달지역명4
            imgBtnDong5.ForeColor = Color.White;  //배달지역명5
            imgBtnDong6.ForeColor = Color.White;   //배달지역명6
            imgBtnDong7.ForeColor = Color.White;  //배달지역명7
            imgBtnDong8.ForeColor = Color.White;   //배달지역명8

            // Multiline drawing is set on all eight area buttons, so an area name that is too long
            // for one line is drawn over several lines instead of a single line.
            imgBtnDong1.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.eDRAW_MULTILINE;
            imgBtnDong2.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.eDRAW_MULTILINE;
            imgBtnDong3.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.eDRAW_MULTILINE;
            imgBtnDong4.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.eDRAW_MULTILINE;
            imgBtnDong5.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.eDRAW_MULTILINE;
            imgBtnDong6.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.eDRAW_MULTILINE;
            imgBtnDong7.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.eDRAW_MULTILINE;
            imgBtnDong8.m_eDrawTextType = JalreLin.TRNinePatchImageButton.E_DrawTextType.eDRAW_MULTILINE;

            buttonSearchAddress.setImage(CommonResources.nine_button_button_search_n, CommonResources.nine_button_button_search_n, CommonResources.nine_button_button_search_f);   //주소검색버튼
            imgBtnDongPrev.setImage(CommonResources.nine_button_zone_left_n, CommonResources.nine_button_zone_left_n, CommonResources.nine_button_zone_left_f);                //배달지역명 prev
            imgBtnDongNext.setImage(CommonResources.nine_button_zone_right_n, CommonResources.nine_button_zone_right_n, CommonResources.nine_button_zone_right_f);                //배달지역명 next
            imgBtnBuild.setImage(CommonResources.nine_button_bu_building_n, CommonResources.nine_button_bu_building_n, CommonResources.nine_button_bu_building_f);                      //건물명(아파트 콤보 대체)

            picBtnBackSpc.setImage(CommonResources.nine_button_budelete_n, CommonResources.nine_button_budelete_n, CommonResources.nine_button_budelete_f);


            //숫자패드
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

            // The three buttons next to the keypad reuse the address-type skin from the jibun and
            // road buttons above.
            imgBtnBunzi.setImage(CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_f);
            imgBtnFlo.setImage(CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_f);
            imgBtnHo.setImage(CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_n, CommonResources.nine_button_bu_ad02_f);

            //주문우측불 및  중앙설정

            imgradioBtnCard.Checked = true;     //기본값으로 카드선택됨
            imgradioBtnCard.setImage(CommonResources.nineButtonOrderPaidType);
            // Every payment, discount, cancel and complete button in this block uses a TextMarginY
            // of 18. The checkbox further down is the exception and uses margins of 15 and 2.
            imgradioBtnCard.TextMarginY = 18;
            
            imgradioBtnCash.setImage(CommonResources.nineButtonOrderPaidType);
            imgradioBtnCash.TextMarginY = 18;
            imgradioBtnPrePaid.setImage(CommonResources.nineButtonOrderPaidType);
            imgradioBtnPrePaid.TextMarginY = 18;

            imgradioBtnMulti.setImage(CommonResources.nineButtonOrderPaidType);
            imgradioBtnMulti.TextMarginY = 18;

            imgradioBtnPackage.setImage(CommonResources.nineButtonOrderPaidType);
            imgradioBtnPackage.TextMarginY = 18;
            
            buttonDiscount.setImage(CommonResources.nineButtonOrderPaidType2);
            buttonDiscount.TextMarginY = 18;

            // The same disabledImage is passed in all four image slots, so these dummy radio
            // buttons look identical in every state.
            trNinePatchRadioButtonDummy01.setImage(
                CommonResources.nineButtonOrderPaidType.disabledImage,
                CommonResources.nineButtonOrderPaidType.disabledImage,
                CommonResources.nineButtonOrderPaidType.disabledImage,
                CommonResources.nineButtonOrderPaidType.disabledImage);
            trNinePatchRadioButtonDummy01.TextMarginY = 18;

            trNinePatchRadioButtonDummy03.setImage(
                CommonResources.nineButtonOrderPaidType.disabledImage,
                CommonResources.nineButtonOrderPaidType.disabledImage,
                CommonResources.nineButtonOrderPaidType.disabledImage,
                CommonResources.nineButtonOrderPaidType.disabledImage);
            trNinePatchRadioButtonDummy03.TextMarginY = 18;

            imgBtnCancel.setImage(CommonResources.nineButtonOrderCancel);
            imgBtnCancel.TextMarginY = 18;

            imgBtnOrderComplete.setImage(CommonResources.nineButtonOrderComplete);
            imgBtnOrderComplete.TextMarginY = 18;

            chkNeedRecoveryPlate.setImage(CommonResources.nineButtonOrderLeftCheck);
            chkNeedRecoveryPlate.TextMarginX = 15;
            chkNeedRecoveryPlate.TextMarginY = 2;
            
            // A 1x48 SmallImageList is a common WinForms way to force ListView rows to be 48
            // pixels tall. The width of 1 keeps the unused icon column as narrow as possible.
            ImageList img = new ImageList();
            img.ImageSize = new Size(1, 48);
            listViewOrder.SmallImageList = img;

            // The form background and the menu panel get two fixed RGB colors; the panel is the
            // darker of the two.
            this.BackColor = Color.FromArgb(71,88,114);
            panelMenuBack.BackColor = Color.FromArgb(51, 60, 76);
        }

        //이미지 버튼 세팅하기  
        private void SetImageButton(ref QUADARIO.MyCall.App.GUIControl.ImageButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "")
        {
            // sImagNormal is required, because an empty value leaves only mAppPath as the path and
            // the load fails. Empty strings for the pressed or hover image skip that assignment
            // and leave the control's existing image in place.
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

        //이미지 라디오 버튼 세팅하기
        private void SetImageRadioButton(ref GUI_Windows.UIControl.ImageRadioButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "", string sImagChecked = "")
        {
            // Works like SetImageButton, with one extra optional checked-state image that is
            // likewise skipped when empty.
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
        /// 2TextImageButton 버튼의 이미지를 세팅해 준다.
        /// </summary>
        /// <param name="btn"></param>
        /// <param name="sImagNormal"></param>
        /// <param name="sImagPress"></param>
        /// <param name="sImagHover"></param>
        private void Set2TextImageButton(ref QUADARIO.MyCall.App.GUIControl.Line2TextImgButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "")
        {
            // InitUIControls uses this helper for all 28 menu buttons. It always passes the hover
            // image equal to the normal image.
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

        #region 고객검색을 포함한 DB로직

        /// <summary>
        /// 전화번호로 고객을 조회하는 경우에 호출됨
        /// </summary>
        /// <param name="sCID"></param>
        public void ShowCID(string sCID)
        {
            // Empty caller IDs are dropped here without any message, so SearchCustomer's
            // empty-input message box is never shown through this path.
            if (!string.IsNullOrEmpty(sCID))
            {
                SearchCustomer(sCID, SEARCH_TYPE.PHONE_NUM);
            }

        }

        /// <summary>
        /// 검색 유형에 따라 고객을 검색한다. (일반 용도)
        /// </summary>
        /// <param name="sSearcher">전화번호 내선 등</param>
        private void SearchCustomer(string sSearcher, SEARCH_TYPE eType = SEARCH_TYPE.PHONE_NUM)
        {
      
            // An empty search shows a message and returns with mCustomer unchanged, unlike the
            // no-match case below, which clears mCustomer.
            if (string.IsNullOrEmpty(sSearcher))
            {
                MsgBox.Inform("검색할 문자열이 비어 있습니다.\n검색할 내용을 입력해 주세요", false);
                return;
            }
                
            IList<Customer> lstCust = null;
            lstCust = mDao.SearchCustomer(sSearcher, eType, false);
            // When nothing matches, mCustomer is set to null but FillOrderForm is not called, so
            // whatever the form already shows stays on screen.
            if (lstCust == null || lstCust.Count < 1)
            {
                mCustomer = null;
                return;
            }
            
            // Several matches, for example three customers under one number, open the modal
            // chooser. If the dialog does not return OK, mCustomer keeps its previous value and
            // the form is not refilled.
            if (lstCust.Count > 1)
            {
                FormSelectCustomer dlg = new FormSelectCustomer();
                dlg.SetCustmerList(ref lstCust);
                dlg.ShowDialog();
                if (dlg.mDR == DialogResult.OK)
                {
                    mCustomer = (Customer)dlg.mSelectedCustomer;
                    //고객정보를 로드한다.
                    FillOrderForm(mCustomer);
                }
            }
            else
            {
                // Exactly one match is loaded straight away, with no dialog.
                mCustomer = (Customer)lstCust[0];
                FillOrderForm(mCustomer);
            }
        }

        /// <summary>
        /// 조회된 고객 정보를 주문창에 load 한다.
        /// </summary>
        /// <param name="CstData">고객정보</param>
        private void FillOrderForm(Customer CstData)
        {
            // A null customer returns before any field, mCID or button is touched.
            if (CstData == null)
            {
                return;
            }
            // TrimEnd strips trailing whitespace, so a padded value such as "1234  " becomes
            // "1234". CUSTOMER_TEL_NUM must not be null here. The trimmed value is used for mIF,
            // for mCID and for all three button refreshes.
            string cid = CstData.CUSTOMER_TEL_NUM.TrimEnd();
           
            // mCID is assigned only inside this block, so when mIF is null the stored caller ID
            // keeps its old value.
            if (mIF != null)
            {
                mIF.tbPhoneNo = cid;
                mIF.tbName = CstData.CUSTOMER_NAME;
                mIF.isPickAptBlg = CstData.BLD_ADDR_FLAG;  // 벨컨트롤에서 건물명 검색된 건이라면 true
                // This branch runs only when modifying an existing order that came from source
                // 101. The order's own zipcodes, addresses and PREPAIDCMPCODE then replace those
                // of the customer record in mIF. Outside this case, this method writes no address
                // fields to mIF.
                if (mNewOrder != null && mModifyMode && mOrderFrom == 101)
                {
                    mIF.tbZipcode = mNewOrder.ZIPCODE;                 //101:POS 우편번호
                    mIF.tbJibunAddr1 = mNewOrder.CUSTOMER_ADDRESS_1;
                    mIF.tbJibunAddr2 = mNewOrder.CUSTOMER_ADDRESS_2;

                    mIF.tbNewZipcode = mNewOrder.NEW_ZIPCODE;                    //101:POS 우편번호
                    mIF.tbRoadAddr1 = mNewOrder.ROAD_NAME_ADDRESS_1;
                    mIF.tbRoadAddr2 = mNewOrder.ROAD_NAME_ADDRESS_2;

                    mIF.PREPAIDCMPCODE = mNewOrder.PREPAIDCMPCODE;
                }
                mCID = cid;
            }

            string sAddrType = CstData.ADDRESS_GUBUN;
            // The same three-part condition as above decides whether the address type comes from
            // the order being modified or from the customer record.
            if (mNewOrder != null && mModifyMode && mOrderFrom == 101)
            {
                sAddrType = mNewOrder.ADDRESS_GUBUN;
            }
            this.setAddressType(sAddrType); 

            // All three button refreshes run after the address type is set, on every successful
            // fill, and are keyed by the trimmed phone number.
            UpdateOrderHistoryButton(cid, CstData.REFERID , true);
            UpdateOrderMemoButton(cid);
            UpdatenOrderFamilyButton(CstData);
        }


        private void ResetOrderFormAddress1()
        {
            Log.Debug("ResetOrderFormAddress1 call");
            // The Tag is cleared together with the text, so a DeliveryArea matched earlier does
            // not stay attached to an emptied display box.
            this.tbAddress1.Text = string.Empty;
            this.tbDispAddress1.Text = string.Empty;
            this.tbDispAddress1.Tag = null;
        }

        /// <summary>
        ///  조회된 고객 정보를 화면 주소 (지번 or 도로명)에 load 한다.
        /// </summary>
        /// <param name="CstData">고객정보</param>
        private void FillOrderFormAddress(string addressType, Customer CstData)
        {
            // A null customer resets only the first address line and the display box. tbAddress2
            // and mSelectedZipcode keep their previous values.
            if (CstData == null)
            {
                ResetOrderFormAddress1();   //pos 주문화면의 주소 UI reset
                return;
            }

            // Only "D" (jibun) and "R" (road) are handled. Any other value, including null, falls
            // to default and changes nothing on screen.
            switch (addressType)
            {
                case "D":
                    FillOrderFormAddress_Jibun(addressType , CstData);
                    break;
                case "R":
                    FillOrderFormAddress_Road(addressType , CstData);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        ///  조회된 고객 정보를 화면 주소(지번)에 load 한다.
        /// </summary>
        /// <param name="CstData">고객정보</param>
        private void FillOrderFormAddress_Jibun(string addressType, Customer CstData)
        {
            if (CstData == null)
            {
                return;
            }

            String strAddr1 = CstData.CUSTOMER_ADDRESS_1;
            String strAddr2 = CstData.CUSTOMER_ADDRESS_2;
            // The display text always comes from the customer record through getDisplayAddress,
            // even when the address lines and zipcode are taken from the order below.
            String strDispAddress = CstData.getDisplayAddress(addressType);
            String strZipCode = CstData.ZIPCODE;

            // Unlike FillOrderForm, this override does not check mModifyMode: any order with
            // mOrderFrom 101 supplies the jibun address lines and zipcode.
            if (mOrderFrom == 101 && mNewOrder != null)
            {
                strAddr1 = mNewOrder.CUSTOMER_ADDRESS_1;
                strAddr2 = mNewOrder.CUSTOMER_ADDRESS_2;
                strZipCode = mNewOrder.ZIPCODE;                    
            }

            // A null or empty first line clears the box; otherwise trailing whitespace is trimmed,
            // so "Main St  " is shown as "Main St".
            if (string.IsNullOrEmpty(strAddr1))
            {
                this.tbAddress1.Text = string.Empty;

                Log.Debug("string.IsNullOrEmpty(CUSTOMER_ADDRESS_1)");
            }
            else
            {
                tbAddress1.Text = strAddr1.TrimEnd();
            }

            this.tbDispAddress1.Text = strDispAddress;

            // Find returns the first DeliveryArea whose title exactly equals the display text.
            // When nothing matches, or the list is null or empty, the Tag is not cleared and keeps
            // any earlier DeliveryArea.
            if (this.tbDispAddress1.Text != "" && mLstDeliveryPlace != null && mLstDeliveryPlace.Count > 0)
            {
                DeliveryArea deliZone = mLstDeliveryPlace.Find(T => T.DELIVERY_AREA_TITLE == this.tbDispAddress1.Text);
                if (deliZone != null)
                {
                    this.tbDispAddress1.Tag = deliZone;
                }
            }


            // The detail line follows the same rule as the first line: null or empty clears the
            // box, anything else is trimmed at the end.
            if (string.IsNullOrEmpty(strAddr2))
            {
                tbAddress2.Text = string.Empty;
            }
            else
            {
                tbAddress2.Text = strAddr2.TrimEnd();
            }

            // The chosen zipcode is stored as given, so it can be null if the source field is
            // null.
            this.mSelectedZipcode = strZipCode;
        }


        /// <summary>
        ///  조회된 고객 정보를 화면 주소(도로명)에 load 한다.
        /// </summary>
        /// <param name="CstData">고객정보</param>
        private void FillOrderFormAddress_Road(string addressType, Customer CstData)
        {
            if (CstData == null)
            {
                return;
            }

            // Mirrors the jibun filler but reads the road-name address fields and NEW_ZIPCODE
            // instead.
            String strAddr1 = CstData.ROAD_NAME_ADDRESS_1;
            String strAddr2 = CstData.ROAD_NAME_ADDRESS_2;
            String strDispAddress = CstData.getDisplayAddress(addressType);
            String strZipCode = CstData.NEW_ZIPCODE;

            // As in the jibun filler, source 101 alone is enough for the order's road address
            // lines and new zipcode to replace the customer's.
            if (mOrderFrom == 101 && mNewOrder != null)
            {
                strAddr1 = mNewOrder.ROAD_NAME_ADDRESS_1;
                strAddr2 = mNewOrder.ROAD_NAME_ADDRESS_2;
                strZipCode = mNewOrder.NEW_ZIPCODE;
            }

            if (String.IsNullOrEmpty(strAddr1))
            {
                this.tbAddress1.Text = string.Empty;

                Log.Debug("string.IsNullOrEmpty(ROAD_NAME_ADDRESS_1)");
            }
            else
            {
                this.tbAddress1.Text = strAddr1.TrimEnd();
            }

            this.tbDispAddress1.Text = strDispAddress;

            //도로명이면 도로명 찾는 로직
            if (this.tbDispAddress1.Text != "")
            {
                // The null check on the list is written inline here. An empty list simply makes
                // Find return null, so the result matches the jibun filler's separate count check.
                // As there, a failed match leaves the existing Tag in place.
                DeliveryArea deliZone = mLstDeliveryPlace != null ? mLstDeliveryPlace.Find(T => T.DELIVERY_AREA_TITLE == this.tbDispAddress1.Text) : null;
                if (deliZone != null)
                {
                    this.tbDispAddress1.Tag = deliZone;
                }
            }

            // Same as the first line: null or empty clears the detail box, and anything else is
            // trimmed at the end.
            if (string.IsNullOrEmpty(strAddr2))
            {
                tbAddress2.Text = string.Empty;
            }
            else
            {
                tbAddress2.Text = strAddr2.TrimEnd();
            }

            // mSelectedZipcode receives the new-style zipcode here, whereas the jibun filler
            // stores ZIPCODE, so its meaning depends on which filler ran last.
            this.mSelectedZipcode = strZipCode;
        }
        #endregion
    }
}
