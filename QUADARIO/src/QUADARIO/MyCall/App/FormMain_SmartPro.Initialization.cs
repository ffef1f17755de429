/*
 * Sets up the SmartPro main form's look and its startup data. InitCustomizingComponent skins the
 * buttons with shared nine-patch images, prepares the delivery and shop order list views with
 * their extenders and icon lists, and hides a group of buttons for one POS interworking setting.
 * The Load handler embeds three child forms into panels, resets the mode and calls FillScreenData.
 * FillScreenData redraws the list for the current mode, then refreshes the dashboard counts and
 * the version text. The counts go from the DAO into the shared GlobalValue.DashboardOrder, and
 * from there to this form's labels and to each child form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using System.IO;

using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.GUIControl;

using System.Drawing.Imaging;
using QUADARIO.MyCall.App.events;
using JalreLin;
using QUADARIO.MyCall.App.Payment;

namespace QUADARIO.MyCall.App
{
    public partial class FormMain_SmartPro : FormMain_SmartBase, ISubMain, IPaymentMgr
    {
        #region 커스텀마이징 초기화코드
        /// <summary>
        /// Loads the fourteen nine-patch images once and shares each one across several buttons, so
        /// a button's look is changed by editing its setImage call rather than the loads. Where
        /// setImage gets three images, the first two are the same "_n" file and the third is its
        /// "_f" partner. The four-argument calls add a fourth image.
        /// </summary>
        private void InitCustomizingComponent()
        {
            // Image.FromFile-style loading from Application.StartupPath means a missing file
            // surfaces here at startup, before any button is shown.
            TRNinePatchImage ninePatchImage3c6f8c = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/3c6f8c_n.9.png"));
            TRNinePatchImage ninePatchImage5586a1 = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/5586a1_f.9.png"));
            TRNinePatchImage ninePatchImageb5842f = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/b5842f_n.9.png"));
            TRNinePatchImage ninePatchImagedc9e32 = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/dc9e32_f.9.png"));
            TRNinePatchImage ninePatchImage4c5f8b = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/4c5f8b_n.9.png"));
            TRNinePatchImage ninePatchImage6176a7 = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/6176a7_f.9.png"));
            TRNinePatchImage ninePatchImage405878 = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/405878_n.9.png"));
            TRNinePatchImage ninePatchImage4b6890 = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/4b6890_f.9.png"));
            TRNinePatchImage ninePatchImage47596e = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/47596e_n.9.png"));
            TRNinePatchImage ninePatchImage5e6f82 = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/5e6f82_f.9.png"));
            TRNinePatchImage ninePatchImage758291 = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/758291_n.9.png"));
            TRNinePatchImage ninePatchImage8894a1 = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/8894a1_f.9.png"));
            TRNinePatchImage ninePatchImage667382 = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/667382_n.9.png"));
            TRNinePatchImage ninePatchImage788492 = TRControlUtils.loadNinePatchImage(System.IO.Path.Combine(Application.StartupPath, "images/v3.0/788492_f.9.png"));

            btnActiveMode.Text = string.Empty;
            // Builds its four paths from Program.mAppPath and passes file paths, not the loaded
            // nine-patch objects. The fourth image, e88209_n, is used by no other button in this
            // method.
            btnActiveMode.setImage(Path.Combine(Program.mAppPath, "images/v3.0/47596e_n.9.png"), Path.Combine(Program.mAppPath, "images/v3.0/47596e_n.9.png"), Path.Combine(Program.mAppPath, "images/v3.0/5e6f82_f.9.png"), Path.Combine(Program.mAppPath, "images/v3.0/e88209_n.9.png"));
            // Text is cleared first so only the mode_store icon is drawn on the button.
            btnActiveMode.ImageButton = CommonResources.mode_store;

            btnClosing.setImage(ninePatchImage3c6f8c, ninePatchImage3c6f8c, ninePatchImage5586a1);
            btnStatSel.setImage(ninePatchImage3c6f8c, ninePatchImage3c6f8c, ninePatchImage5586a1);
            btnOrderHistory.setImage(ninePatchImage3c6f8c, ninePatchImage3c6f8c, ninePatchImage5586a1);
            buttonOrderDelivery.setImage(ninePatchImageb5842f, ninePatchImageb5842f, ninePatchImagedc9e32);
            buttonOrderTogo.setImage(ninePatchImageb5842f, ninePatchImageb5842f, ninePatchImagedc9e32);
            btnDelivery.setImage(ninePatchImage4c5f8b, ninePatchImage4c5f8b, ninePatchImage6176a7);
            btnMoneyChange.setImage(ninePatchImage4c5f8b, ninePatchImage4c5f8b, ninePatchImage6176a7);
            btnCustomInfo.setImage(ninePatchImage405878, ninePatchImage405878, ninePatchImage4b6890);
            btnSupport.setImage(ninePatchImage47596e, ninePatchImage47596e, ninePatchImage5e6f82);

            btnManager.Text = string.Empty;
            // Same image set as btnSupport plus a fourth argument repeating the "_n" image. The
            // empty Text leaves the bn_setting icon as the only content.
            btnManager.setImage(ninePatchImage47596e, ninePatchImage47596e, ninePatchImage5e6f82, ninePatchImage47596e);
            btnManager.ImageButton = CommonResources.bn_setting;

            // The check icon sits at (13, 13) and is 16×16, so its right edge is at 13 + 16 = 29.
            // A text margin of 33 starts the text 4 pixels past that edge.
            Rectangle rectangle = new Rectangle(13, 13, 16, 16);
            int xMargin = 33;
            buttonDeliveryOrderAll.setImage(ninePatchImage667382, ninePatchImage667382, ninePatchImage788492, ninePatchImage667382);
            // mDeliveryOrderListFilter selects which of the three delivery filter buttons shows
            // check_on: 0 for all, 1 for in progress, 2 for done. For example, a value of 1 gives
            // check_off, check_on, check_off. A value outside 0–2 leaves all three unchecked.
            buttonDeliveryOrderAll.ImageButton = (this.mDeliveryOrderListFilter == 0) ? CommonResources.check_on : CommonResources.check_off;
            buttonDeliveryOrderAll.ImageButtonBounds = rectangle;
            buttonDeliveryOrderAll.TextMarginX = xMargin;
            // Bounds draw mode makes the text honour ImageButtonBounds and TextMarginX, so it does
            // not overlap the icon.
            buttonDeliveryOrderAll.m_eDrawTextType = TRNinePatchImageButtonWithImage.E_DrawTextType.Bounds;

            buttonDeliveryOrderInProgress.setImage(ninePatchImage667382, ninePatchImage667382, ninePatchImage788492, ninePatchImage667382);
            buttonDeliveryOrderInProgress.ImageButton = (this.mDeliveryOrderListFilter == 1) ? CommonResources.check_on : CommonResources.check_off;
            buttonDeliveryOrderInProgress.ImageButtonBounds = rectangle;
            buttonDeliveryOrderInProgress.TextMarginX = xMargin;
            buttonDeliveryOrderInProgress.m_eDrawTextType = TRNinePatchImageButtonWithImage.E_DrawTextType.Bounds;

            buttonDeliveryOrderDone.setImage(ninePatchImage667382, ninePatchImage667382, ninePatchImage788492, ninePatchImage667382);
            buttonDeliveryOrderDone.ImageButton = mDeliveryOrderListFilter == 2 ? CommonResources.check_on : CommonResources.check_off; ;
            buttonDeliveryOrderDone.ImageButtonBounds = rectangle;
            buttonDeliveryOrderDone.TextMarginX = xMargin;
            buttonDeliveryOrderDone.m_eDrawTextType = TRNinePatchImageButtonWithImage.E_DrawTextType.Bounds;
            // Runs after all three filter buttons are configured, passing the same filter value
            // used above.
            this.updateShopOrderListFilterButton(mDeliveryOrderListFilter);

            buttonDisplayModeDelivery.setImage(ninePatchImage758291, ninePatchImage758291, ninePatchImage8894a1);
            this.btnRecoveryPlate.setImage(ninePatchImage758291, ninePatchImage758291, ninePatchImage8894a1);
            // Called after the display-mode and recovery buttons are skinned and before the list
            // views are set up.
            InitRightButtonsAndRowMenu();

            listViewOrderDelivery.Items.Clear();
            // Double buffering, a hidden header and full-row selection are set before the extender
            // is attached, so the extender wraps a list that is already configured.
            SetDoubleBuffering(listViewOrderDelivery, true);
            listViewOrderDelivery.HeaderStyle = ColumnHeaderStyle.None;
            listViewOrderDelivery.FullRowSelect = true;


            // The extender runs in delivery mode, with false and null as its remaining arguments.
            // It keeps its own icon list, which is filled below.
            mListViewExtenderDelivery = new GUIControl.ListViewExtenderForSmartPro(listViewOrderDelivery, QUADARIO.MyCall.App.GUIControl.ListViewExtenderForSmartPro.MODE_DELIVERY, false, null);
            // Thirteen order-source icons are added. Image.FromFile throws if a file is missing
            // and keeps the file open while the image lives.
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_phone.png")));
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_mobile.png")));
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_baemin.png")));
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_yogiyo.png")));
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_bdtong.png")));
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_Kakao.png")));
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_wmpo.png")));
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_coupangeats.png")));
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_baemin1.png")));
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_yogiyo_express.png")));
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_specialdelivery.png")));
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_foodnet24.png")));
            this.imageListOrderDelivery.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_ddangyo.png")));

            // Adds the same thirteen icon paths in the same order as the image list above. A
            // position therefore names the same icon in both lists, so any icon added, removed or
            // reordered must change both blocks together.
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_phone.png"));
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_mobile.png"));
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_baemin.png"));
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_yogiyo.png"));
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_bdtong.png"));
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_Kakao.png"));
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_wmpo.png"));
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_coupangeats.png"));
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_baemin1.png"));
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_yogiyo_express.png"));
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_specialdelivery.png"));
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_foodnet24.png"));
            this.mListViewExtenderDelivery.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_ddangyo.png"));
            // Runs only after both icon lists are filled, so the order sheet can find its icons.
            invalidateOrderSheetOrderIcon();

            // The page-up and page-down buttons of both lists share one background set: b6bcc4_n
            // in three slots and c3c9d0_f in the third. Only the arrow image differs.
            btnOrderDeliveryPgUp.setImage(Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/b6bcc4_n.9.png"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/b6bcc4_n.9.png"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/c3c9d0_f.9.png"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/b6bcc4_n.9.png"));
            // Each button loads its own copy of the arrow image file. The same file is not shared
            // between the delivery and shop buttons.
            btnOrderDeliveryPgUp.ImageButton = Image.FromFile(Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/bn_up.png"));

            btnOrderDeliveryPgDn.setImage(Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/b6bcc4_n.9.png"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/b6bcc4_n.9.png"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/c3c9d0_f.9.png"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/b6bcc4_n.9.png"));
            btnOrderDeliveryPgDn.ImageButton = Image.FromFile(Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/bn_down.png"));



            //=============================================== OrderShop
            listViewOrderShop.Items.Clear();
            // The shop list is prepared the same way as the delivery list, with double buffering,
            // no header and full-row selection.
            SetDoubleBuffering(listViewOrderShop, true);
            listViewOrderShop.HeaderStyle = ColumnHeaderStyle.None;
            listViewOrderShop.FullRowSelect = true;


            // Shop mode gets only two icons, table and takeaway, added to both lists in the same
            // order. As with delivery, the two lists must be kept in step.
            mListViewExtenderShop = new QUADARIO.MyCall.App.GUIControl.ListViewExtenderForSmartPro(listViewOrderShop, QUADARIO.MyCall.App.GUIControl.ListViewExtenderForSmartPro.MODE_SHOP, false, null);
            this.imageListOrderShop.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_table.png")));
            this.imageListOrderShop.Images.Add(Image.FromFile(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_togo.png")));
            this.mListViewExtenderShop.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_table.png"));
            this.mListViewExtenderShop.addImage(System.IO.Path.Combine(Program.mAppPath, "images/v3.0/order_togo.png"));

            btnOrderShopPgUp.setImage(Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/b6bcc4_n.9.png"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/b6bcc4_n.9.png"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/c3c9d0_f.9.png"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/b6bcc4_n.9.png"));
            btnOrderShopPgUp.ImageButton = Image.FromFile(Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/bn_up.png"));

            btnOrderShopPgDn.setImage(Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/b6bcc4_n.9.png"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/b6bcc4_n.9.png"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/c3c9d0_f.9.png"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/b6bcc4_n.9.png"));
            btnOrderShopPgDn.ImageButton = Image.FromFile(Path.Combine(System.Windows.Forms.Application.StartupPath, "images/v3.0/bn_down.png"));

            // Runs after the shop list and its paging buttons exist, so it can rely on them.
            InitCustomizingComponentShopOrder();



            // The IsNullOrEmpty check is redundant with the equality test but harmless. When the
            // interworking value matches, eight buttons are hidden. They have already been skinned
            // above, so only their visibility changes.
            if (!string.IsNullOrEmpty(Program.gPosInterworking) &&
              Program.gPosInterworking == "astems")
            {
                btnActiveMode.Visible = false;
                btnClosing.Visible = false;
                buttonOrderDelivery.Visible = false;
                buttonOrderTogo.Visible = false;
                btnDelivery.Visible = false;
                btnMoneyChange.Visible = false;
                btnCustomInfo.Visible = false;
                btnRecoveryPlate.Visible = false;
            }
            
        }


        #endregion

        #region Form Load
        /// <summary>
        /// Startup order matters. The shop-order setting is checked first, then the version is
        /// shown, then the three child forms are built. Only after that does FillScreenData run,
        /// because its TOGO, KIOSK and ALL branches need those forms. Layout is adjusted last.
        /// </summary>
        private void FormMain_Smart_Load(object sender, EventArgs e)
        {
            // With no POS manager, btnActiveMode keeps its designer Enabled state. It is disabled
            // only when the manager exists and reports that shop order is unused.
            if( Program.gPosManager != null )
            {
                if( Program.gPosManager.POSInterworking.setting.isUseShopOrder == false )
                {
                    btnActiveMode.Enabled = false;
                }
            }
            
            ShowMyVersion();
            // Each child form gets the main interface, this form and the shared DAO. It is
            // embedded as a plain control: TopLevel must be false before a Form can be added to
            // another control's Controls, or Windows Forms throws.
            _formMainSmartProAll = new FormMain_SmartPro_All(this.mMain,this,this.mDao);
            _formMainSmartProAll.FormBorderStyle = FormBorderStyle.None;
            _formMainSmartProAll.TopLevel = false;
            // Copying only R, G and B builds a fully opaque color from the panel's background.
            // This keeps any transparency of the panel out of the form's BackColor.
            _formMainSmartProAll.BackColor = System.Drawing.Color.FromArgb(this.panelAll.BackColor.R, this.panelAll.BackColor.G, this.panelAll.BackColor.B);
            _formMainSmartProAll.Visible = true;
            this.panelAll.Controls.Add(_formMainSmartProAll);

            _formMainSmartProTogo = new FormMain_SmartPro_Togo(this.mMain, this, this.mDao);
            _formMainSmartProTogo.FormBorderStyle = FormBorderStyle.None;
            _formMainSmartProTogo.TopLevel = false;
            _formMainSmartProTogo.BackColor = System.Drawing.Color.FromArgb(this.panelTogo.BackColor.R, this.panelTogo.BackColor.G, this.panelTogo.BackColor.B);
            
            _formMainSmartProTogo.Visible = true;
            this.panelTogo.Controls.Add(_formMainSmartProTogo);

            _formMainSmartProKiosk = new FormMain_SmartPro_Kiosk(this.mMain, this, this.mDao);
            _formMainSmartProKiosk.FormBorderStyle = FormBorderStyle.None;
            _formMainSmartProKiosk.TopLevel = false;
            _formMainSmartProKiosk.BackColor = System.Drawing.Color.FromArgb(this.panelKiosk.BackColor.R, this.panelKiosk.BackColor.G, this.panelKiosk.BackColor.B);

            _formMainSmartProKiosk.Visible = true;
            this.panelKiosk.Controls.Add(_formMainSmartProKiosk);

            // Starts in NONE mode, so the first FillScreenData call falls through to the shop
            // order list.
            updateMybellMode(MYBELL_MODE.NONE);

            invalidateDisplayModeDelivery();

            FillScreenData();
            // Called with all three arguments null, after every panel has its content.
            MainFormEvents.RelocationReSizeAdjuster(null, null, null);
        }

        private void FormMain_Smart_Shown(object sender, EventArgs e)
        {

        }
        

        #endregion


        #region 버전정보 표시
        /// <summary>
        /// Builds one status string and hands it to mMain. If mMain is null it returns before doing
        /// anything, including the shop-open-time lookup.
        /// </summary>
        private void ShowMyVersion()
        {
            if (this.mMain == null)
                return;

            String mybellVersion = "Ver. " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The free and unpaid tags exclude each other. An empty or "FREE" product gets " (무료)"
            // (free). Any other product whose HasPaid is not exactly "Y" gets " (미납)" (unpaid).
            // With a null gMyInfo, neither tag is added.
            if (Program.gMyInfo != null && (string.IsNullOrEmpty(Program.gMyInfo.PRODUCT) || Program.gMyInfo.PRODUCT == "FREE"))
                mybellVersion = mybellVersion + " (무료)";
            else if (Program.gMyInfo != null && Program.gMyInfo.HasPaid != "Y")
                mybellVersion = mybellVersion + " (미납)";

            if (Program.gMyInfo != null && !string.IsNullOrEmpty(Program.gMyInfo.PRODUCT))
            {
                if (Program.gMyInfo.PRODUCT == "POS_A")
                    mybellVersion = mybellVersion + " ("+ Program.gMyInfo.PRODUCT + ")";
            }


            System.DateTime shopOpenTime = OwnerStats.COwnerStatsMgr.GetShopOpenTime();
            // In the custom format, the Korean text is copied as literal text while dd, HH and mm
            // are replaced. A shop opened on the 5th at 09:30 gives "매장오픈:05일09시30분", with the
            // colon shown as the culture's time separator.
            String shopOpenTimeString = shopOpenTime.ToString("매장오픈:dd일HH시mm분");

            if (Properties.Settings.Default.AUTO_SALES_CLOSE_OPTION == 0)
            {
                mybellVersion += string.Format("(일반정산/{0})", shopOpenTimeString);
            }
            else
            {
                mybellVersion += string.Format("(자동정산/{0})", shopOpenTimeString);
            }

            this.mMain.updateMyBellVersionInformation(mybellVersion);
        }

        /// <summary>
        /// Currently just rebuilds the version line through ShowMyVersion.
        /// </summary>
        private void ShowMyService()
        {
            ShowMyVersion();
        }
        #endregion

        #region 화면 자료 출력
        /// <summary>
        /// Does nothing unless Program.gIsLogIn is true. With updateMode true, the mode is reset to
        /// NONE first, so the shop list is shown. Each call redraws one list, chosen by
        /// m_mybellMode, and then always refreshes the counts, the version line and the device
        /// status.
        /// </summary>
        public void FillScreenData( bool updateMode = false)
        {
            if (updateMode == true)
                updateMybellMode(MYBELL_MODE.NONE);

            if (Program.gIsLogIn)
            {
                // DELIVERY is drawn by this form. TOGO, KIOSK and ALL are handed to the embedded
                // child forms and skipped while those are still null. Every other mode, NONE
                // included, shows the shop list.
                if (m_mybellMode == MYBELL_MODE.DELIVERY)
                {
                    ShowOrderDelivery();
                    listViewOrderDelivery.Invalidate();
                }
                else if (m_mybellMode == MYBELL_MODE.TOGO)
                {
                    if( _formMainSmartProTogo != null )
                        _formMainSmartProTogo.invalidateOrderList();
                }
                else if (m_mybellMode == MYBELL_MODE.KIOSK)
                {
                    if (_formMainSmartProKiosk != null)
                        _formMainSmartProKiosk.invalidateOrderList();
                }
                else if (m_mybellMode == MYBELL_MODE.ALL)
                {
                    if (_formMainSmartProAll != null)
                        _formMainSmartProAll.invalidateOrderList();
                }
                else
                {
                    ShowOrderShop();
                }

                // Queries the DAO once per call, so each FillScreenData while logged in costs a
                // count query.
                refreshDashboardOrderCount();

                ShowNotice();     // 공지사항 표시

                ShowMyService();

                if (mMain != null)
                    mMain.UpdateDeviceStatus();

            }
        }

        /// <summary>
        /// Only reads GlobalValue.DashboardOrder, which must already be set, as
        /// refreshDashboardOrderCount does. "#,##0" adds group separators and always shows at least
        /// one digit, so 1234 gives "1,234" and 0 gives "0". The Korean prefixes mean all, in
        /// progress, completed and table.
        /// </summary>
        public void invalidateDashboardCountEnhance()
        {
            labelOrderCnt.Text = GlobalValue.DashboardOrder.All.All.ToString("#,##0");
            labelDeliveringCnt.Text = GlobalValue.DashboardOrder.Delivery.All.ToString("#,##0");
            labelTableOrderCount.Text = GlobalValue.DashboardOrder.Table.All.ToString("#,##0");
            labelTogoOrderCount.Text = GlobalValue.DashboardOrder.Togo.All.ToString("#,##0");
            labelKioskOrderCount.Text = GlobalValue.DashboardOrder.Kiosk.All.ToString("#,##0");
            buttonDeliveryOrderAll.Text = "전체 : " + GlobalValue.DashboardOrder.Delivery.All.ToString("#,##0");
            buttonDeliveryOrderInProgress.Text = "진행중 : " + GlobalValue.DashboardOrder.Delivery.InProcess.ToString("#,##0");
            buttonDeliveryOrderDone.Text = "완료 : " + GlobalValue.DashboardOrder.Delivery.Completed.ToString("#,##0");

            buttonShopOrderTable.Text = "테이블 : " + GlobalValue.DashboardOrder.Table.All.ToString("#,##0");
            buttonShopOrderDone.Text = "완료 : " + GlobalValue.DashboardOrder.Table.Completed.ToString("#,##0");

            // Child forms are null-checked because counts can be refreshed before the Load handler
            // has created them.
            if (_formMainSmartProAll != null)
                _formMainSmartProAll.invalidateOrderCount();

            if( _formMainSmartProTogo != null )
                _formMainSmartProTogo.invalidateOrderCount();
            if (_formMainSmartProKiosk != null)
                _formMainSmartProKiosk.invalidateOrderCount();
        }

        public void refreshDashboardOrderCount()
        {
            // Counts are requested from the DAO using GlobalValue.LastSalesCloseDateTime. The
            // result replaces the shared dashboard object before any label is updated.
            GlobalValue.DashboardOrder = this.mDao.GetDashboardOrderCount(GlobalValue.LastSalesCloseDateTime);
            invalidateDashboardCountEnhance();
        }

        private void ShowNotice()
        {
        }
        #endregion
    }

}
