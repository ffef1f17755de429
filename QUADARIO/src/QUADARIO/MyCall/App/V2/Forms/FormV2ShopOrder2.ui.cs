/*
 * Styles the shop form's controls once, from the constructor after InitializeComponent. It loads
 * every button image from files under Program.mAppPath, sets text and background colours, sets the
 * order list row height, and collects the per-line cancel buttons into m_CancelOrderBtnList for
 * the paged order list. Three helpers load a normal image and, only when a path is given, the
 * pressed, hover and checked images. Image.FromFile throws when a file is missing, and nothing
 * here catches it, so a missing image ends construction of the form with that exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GUI_Windows.UIControl;
using QUADARIO.MyCall.App.GUIControl;

namespace QUADARIO.MyCall.App.V2.Forms
{
    // The images and colours of the shop layout, as its legacy twin (FormShopOrder.cs) sets them
    // up on the same controls.
    public partial class FormV2ShopOrder2
    {
        #region UI Controls

        /// <summary>
        /// Must run after InitializeComponent, because it dereferences the designer's controls. The
        /// cancel-button list must also exist before the first FillListViewOrder, which loops over
        /// it.
        /// </summary>
        private void InitUIControls() {
            // Change ForeColor On CategoryMenuButton
            btnCatMenu1.ForeColor = Color.White;
            btnCatMenu2.ForeColor = Color.White;
            btnCatMenu3.ForeColor = Color.White;
            btnCatMenu4.ForeColor = Color.White;
            btnCatMenu5.ForeColor = Color.White;
            btnCatMenu6.ForeColor = Color.White;
            btnCatMenu7.ForeColor = Color.White;
            btnCatMenu8.ForeColor = Color.White;


            // Each path is Program.mAppPath followed by the relative images path, the same way the
            // helpers below build theirs.
            btnCatMenuPrev.Image = Image.FromFile(Program.mAppPath + "./images/categoryup.png");
            btnCatMenuNext.Image = Image.FromFile(Program.mAppPath + "./images/categorydn.png");

            // Change Image On MenuButton(Up|Down)
            BtnMenuLeft.Image = Image.FromFile(Program.mAppPath + "./images/menuup.png");
            BtnMenuRight.Image = Image.FromFile(Program.mAppPath + "./images/menudn.png");

            pictureBoxTitle2.Image = Image.FromFile(Program.mAppPath + "./images/tiimg84.png");

            #region ImageButton
            // Change Menu Button's Images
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
            
            // All 28 grid buttons, imgBtnMenu11 to imgBtnMenu47, get DarkRed as ForeColor2; each
            // chained assignment sets three at once.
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

            // Change OrderList Page Button's Images
            SetImageButton(ref imgBtnOrderPgUp, "./images/list02_up_n.png", "./images/list02_up_s.png", "./images/list02_up_f.png");
            SetImageButton(ref imgBtnOrderPgDn, "./images/list02_down_n.png", "./images/list02_down_s.png", "./images/list02_down_f.png");

            // Change Buttons
            SetImageButton(ref imgBtnCancel,     "./images/bu_cancel104_n.png",  "./images/bu_cancel104_s.png",  "./images/bu_cancel104_f.png");
            SetImageButton(ref m_btnPrint,        "./images/bu_print_n.png",  "./images/bu_print_s.png",  "./images/bu_print_f.png");
            SetImageButton(ref buttonOrderCancel, "./images/bu_cancel_n.png", "./images/bu_cancel_s.png", "./images/bu_cancel_f.png");
            SetImageButton(ref imgBtnDoOrder,     "./images/buorder_n.png",   "./images/buorder_s.png",   "./images/buorder_f.png");
            SetImageButton(ref imgBtnPayComplete, "./images/bupayment_n.png", "./images/bupayment_s.png", "./images/bupayment_f.png");
            SetImageButton(ref m_imgBtnSplitPayment, "./images/bupayment_split_n.png", "./images/bupayment_split_s.png", "./images/bupayment_split_f.png");
            // A ListView's rows are at least as tall as its small images. This 1-pixel-wide,
            // 50-pixel-high image list therefore gives listViewOrder 50-pixel rows without showing
            // a visible icon.
            ImageList imageList = new ImageList();
            imageList.ImageSize = new Size(1, 50);
            // Change Controls
            listViewOrder.SmallImageList = imageList;
            this.listViewOrder.BackColor = System.Drawing.Color.FromArgb(71, 88, 114);

            // Change Cancel Buttions
            m_CancelOrderBtnList = new List<GUIControl.ImageButton>();
            // Looks for m_btnCancelOrder0 to m_btnCancelOrder4, searching nested containers too.
            // Names that are not found are skipped, so the list holds only the buttons present, in
            // index order, and its count becomes the page size of the order list.
            for (int i = 0; i < 5; i++) {
                String sButtonName = String.Format("m_btnCancelOrder{0}", i);
                Control[] arCtrls = this.Controls.Find(sButtonName, true);
                if (arCtrls != null && arCtrls.Count() > 0) {
                    GUIControl.ImageButton imgBtn = (GUIControl.ImageButton)arCtrls[0];
                    if (imgBtn == null) {
                        continue;
                    }
                    // Each found button gets the line-cancel images and starts hidden;
                    // FillListViewOrder hides it again on every refresh.
                    imgBtn.SetImageButton("./images/bu_cancel_order_n.png", "./images/bu_cancel_order_s.png", "./images/bu_cancel_order_f.png");
                    imgBtn.Visible = false;
                    m_CancelOrderBtnList.Add(imgBtn);
                }
            }

            // Change buttonRemoveAllOrderGoods Button
            buttonRemoveAllOrderGoods.SetImageButton("./images/bu_cancel_order_n.png", "./images/bu_cancel_order_s.png", "./images/bu_cancel_order_f.png");
            buttonRemoveAllOrderGoods.Visible = false;
            #endregion






            // The four amount boxes share one colour with the order list header and footer, while
            // the form, menu panel, order list and order button panel each get their own.
            this.BackColor = System.Drawing.Color.FromArgb(46, 55, 68);
            panelMenuBack.BackColor = System.Drawing.Color.FromArgb(51, 60, 76);
            tbPrePaymentMoney.BackColor = System.Drawing.Color.FromArgb(60, 76, 101);
            tbTotalMoney.BackColor = System.Drawing.Color.FromArgb(60, 76, 101);
            tbOrderPrice.BackColor = System.Drawing.Color.FromArgb(60, 76, 101);
            tbDiscountPrice.BackColor = System.Drawing.Color.FromArgb(60, 76, 101);
            this.panelOrderList.BackColor = System.Drawing.Color.FromArgb(71, 88, 114);
            this.panelDoOrder.BackColor = System.Drawing.Color.FromArgb(62, 78, 102);
            this.panelOrderListHeader.BackColor = System.Drawing.Color.FromArgb(60, 76, 101);
            this.panelOrderListFooter.BackColor = System.Drawing.Color.FromArgb(60, 76, 101);
        }

        /// <summary>
        /// The normal image is always loaded. An empty or null pressed or hover path leaves that
        /// image on the button as it was.
        /// </summary>
        private void SetImageButton(ref GUIControl.ImageButton btn,
         String sImagNormal, String sImagPress = "", String sImagHover = "") {

            btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
            if (String.IsNullOrEmpty(sImagPress) == false) {
                btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
            }
            if (String.IsNullOrEmpty(sImagHover) == false) {
                btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
            }
        }

        /// <summary>
        /// Same loading rules as SetImageButton for an ImageRadioButton, plus an optional
        /// checked-state image.
        /// </summary>
        private void SetImageRadioButton(ref ImageRadioButton btn,
          String sImagNormal, String sImagPress = "", String sImagHover = "", String sImagChecked = "") {

            btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
            if (String.IsNullOrEmpty(sImagPress) == false) {
                btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
            }
            if (String.IsNullOrEmpty(sImagHover) == false) {
                btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
            }
            if (String.IsNullOrEmpty(sImagChecked) == false) {
                btn.CheckedImage = Image.FromFile(Program.mAppPath + sImagChecked);
            }
        }
        /// <summary>
        /// Same loading rules for the two-line buttons of the goods grid.
        /// </summary>
        private void Set2TextImageButton(ref Line2TextImgButton btn,
          String sImagNormal, String sImagPress = "", String sImagHover = "") {

            btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
            if (String.IsNullOrEmpty(sImagPress) == false) {
                btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
            }
            if (String.IsNullOrEmpty(sImagHover) == false) {
                btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
            }
        }

        #endregion
    }
}
