/*
 * Builds and refreshes the controls of the delivery-agency call form, and wraps the
 * delivery-agency manager calls that quote a charge and create, modify or fetch a call.
 * initializeControls skins the buttons and applies mode- and agency-specific rules, reading state
 * that must already be set: mMode/Mode, Agency, mListCookingTime and mCookingTime. The
 * cooking-time methods share that state with mDefaultistCookingTimeButtons and
 * mListCookingTimeButtons: a list of minute values is mapped by position onto the fixed buttons,
 * and the button Tags are later matched against mCookingTime. initMenuList flattens the order
 * lines into mMenuListVewDatas and works out the page range, and fillMenuListView draws one page
 * of it. Each API wrapper returns the manager's ApiResult and turns a thrown exception into result
 * -99.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using JalreLin;
using System.IO;
using DeliveryAgency;
using DeliveryAgency.Util;
using QUADARIO.MyCall.App.Utils;
using DeliveryAgency.Model;

namespace QUADARIO.MyCall.App
{
    public partial class FormDeliveryAgencyCall : Form
    {
        /// <summary>
        /// Chooses between registering a new call and editing an existing one, and decides which
        /// buttons initializeControls shows.
        /// </summary>
        public enum EditMode
        { 
            NEW = 0,
            MODIFY,
        }

        private void initializeControls()
        { 
            try
            {
                // The window caption and the header label get the same text, with the suffix
                // picked from mMode.
                this.Text = labelTitle.Text = "배달대행 " + ((mMode == EditMode.NEW) ? "등록" : "수정");
                buttonDeliveryManSMSCall.setImage(
                    Path.Combine(Application.StartupPath, "images/v3.0/deliverycall_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/deliverycall_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/deliverycall_f.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/deliverycall_n.9.png")
                );
                buttonDeliveryManSMSCall.TextMarginX = 10;
                // The SMS call button appears only for a new call, while the modify and cancel
                // buttons below appear only in MODIFY mode.
                buttonDeliveryManSMSCall.Visible = (Mode == EditMode.NEW);

                buttonProgressStatus.setImage(
                    Path.Combine(Application.StartupPath, "images/v3.0/dfe5eb.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/dfe5eb.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/f4f7f9_f.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/f8a30e_s.9.png")
                );
                buttonMap.setImage(
                    Path.Combine(Application.StartupPath, "images/v3.0/dfe5eb.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/dfe5eb.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/f4f7f9_f.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/f8a30e_s.9.png")
                );

                buttonOrderListUp.Text = string.Empty;
                buttonOrderListUp.setImage(
                    Path.Combine(Application.StartupPath, "images/v3.0/list_up51_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/list_up51_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/list_up51_f.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/list_up51_n.9.png")
                );
                buttonOrderListDown.Text = string.Empty;
                buttonOrderListDown.setImage(
                    Path.Combine(Application.StartupPath, "images/v3.0/list_down51_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/list_down51_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/list_down51_f.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/list_down51_n.9.png")
                );

                // The three nine-patch images are loaded once and shared by all the cooking-time
                // buttons in the loop below, so each button does not load its own copy.
                TRNinePatchImage imgButtonNormal = TRControlUtils.loadNinePatchImage(Path.Combine(Application.StartupPath, "images/v3.0/cooktime_n.9.png"));
                TRNinePatchImage imgButtonFocused = TRControlUtils.loadNinePatchImage(Path.Combine(Application.StartupPath, "images/v3.0/cooktime_f.9.png"));
                TRNinePatchImage imgButtonSelected = TRControlUtils.loadNinePatchImage(Path.Combine(Application.StartupPath, "images/v3.0/cooktime_s.9.png"));
                Color foreColor = Color.FromArgb(81, 119, 145);

                // The full set of twelve cooking-time buttons in screen order. The cooking-time
                // setup methods map minute values onto this list by index, and it is never
                // narrowed.
                mDefaultistCookingTimeButtons = new List<TRNinePatchImageButtonWithImage>()
                {
                    buttonCookingTimeImmediately,
                    buttonCookingTimeMin5,
                    buttonCookingTimeMin10,
                    buttonCookingTimeMin15,
                    buttonCookingTimeMin20,
                    buttonCookingTimeMin25,
                    buttonCookingTimeMin30,
                    buttonCookingTimeMin35,
                    buttonCookingTimeMin40,
                    buttonCookingTimeMin45,
                    buttonCookingTimeMin50,
                    buttonCookingTimeMin60
                };

                // The working list starts as all twelve buttons. initializeCookingTimeButton and
                // setDefaultCookingTimeButton replace it with only the buttons they make visible,
                // so whichever of these runs last decides which buttons updateCookingTimeButton
                // highlights.
                mListCookingTimeButtons = new List<TRNinePatchImageButtonWithImage>()
                {
                    buttonCookingTimeImmediately,
                    buttonCookingTimeMin5,
                    buttonCookingTimeMin10,
                    buttonCookingTimeMin15,
                    buttonCookingTimeMin20,
                    buttonCookingTimeMin25,
                    buttonCookingTimeMin30,
                    buttonCookingTimeMin35,
                    buttonCookingTimeMin40,
                    buttonCookingTimeMin45,
                    buttonCookingTimeMin50,
                    buttonCookingTimeMin60
                };

                // Null entries are skipped, so a button missing from the designer does not stop
                // the others from being styled.
                foreach(TRNinePatchImageButtonWithImage btn in mListCookingTimeButtons)
                {
                    if (btn != null)
                    {
                        btn.setImage(imgButtonNormal, imgButtonNormal, imgButtonFocused, imgButtonSelected);
                        btn.ForeColor = foreColor;

                        try
                        {
                            // A button is enabled only when its Tag minute appears in
                            // mListCookingTime, and a null list disables every button. If Tag is
                            // not a boxed int, the cast throws and the inner catch leaves Enabled
                            // as it was, so one bad button does not abort the rest of the setup.
                            btn.Enabled = (mListCookingTime != null) ? mListCookingTime.Exists((t) => { return t == (int)btn.Tag; }) : false;
                        }
                        catch(Exception ex_1)
                        {
                        }
                    }
                }

                buttonDeliveryAgencyCallModify.setImage(
                    Path.Combine(Application.StartupPath, "images/v3.0/ffffff_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/ffffff_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/fffad2_f.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/ffffff_n.9.png")
                );
                buttonDeliveryAgencyCallModify.Visible = (Mode == EditMode.MODIFY);

                buttonMemoClear.setImage(
                    Path.Combine(Application.StartupPath, "images/v3.0/budelete50_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0//budelete50_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0//budelete50_f.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0//budelete50_n.9.png")
                );

                buttonDeliveryAgencyCall.setImage(
                    Path.Combine(Application.StartupPath, "images/v3.0/4f7b9a_s.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/4f7b9a_s.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/5f83a9_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/4f7b9a_s.9.png")
                );
                // The call button starts hidden, and the recall and cancel buttons below are moved
                // to its location, so all three share one spot on the form.
                buttonDeliveryAgencyCall.Visible = false;

                buttonDeliveryAgencyReCall.setImage(
                    Path.Combine(Application.StartupPath, "images/v3.0/4f7b9a_s.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/4f7b9a_s.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/5f83a9_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/4f7b9a_s.9.png")
                );
                // The recall button takes the call button's position, so whichever of them is made
                // visible appears in the same place.
                buttonDeliveryAgencyReCall.Location = buttonDeliveryAgencyCall.Location;
                buttonDeliveryAgencyReCall.Visible = false;

                buttonDeliveryAgencyCancel.setImage(
                    Path.Combine(Application.StartupPath, "images/v3.0/778a98_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/778a98_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/8fa1ae_f.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/778a98_n.9.png")
                );
                // In MODIFY mode the cancel button fills the slot where the hidden call button
                // sits.
                buttonDeliveryAgencyCancel.Location = buttonDeliveryAgencyCall.Location;
                buttonDeliveryAgencyCancel.Visible = (Mode == EditMode.MODIFY);

                buttonClose.setImage(
                    Path.Combine(Application.StartupPath, "images/v3.0/df8f11_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/df8f11_n.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/eea532_f.9.png"),
                    Path.Combine(Application.StartupPath, "images/v3.0/df8f11_n.9.png")
                );

                // A ListView in details view sizes its rows from the small image list. This
                // 1-pixel-wide, 25-pixel-tall list therefore sets the row height of the order menu
                // without showing a visible icon.
                ImageList MenuListViewImageList = new ImageList();
                MenuListViewImageList.ImageSize = new Size(1, 25);
                listViewOrderMenu.SmallImageList = MenuListViewImageList;

                // WebBrowser.Version reports the installed Internet Explorer engine version. The
                // map browser is shown only when the major version is above 10, and the label
                // below takes its place otherwise.
                webBrowserMap.Visible = (webBrowserMap.Version.Major > 10);
                labelMapIENotSupport.Visible = (!webBrowserMap.Visible);
                // An OS major version below 6 replaces the label's default text with the
                // operating-system message.
                if (labelMapIENotSupport.Visible && Environment.OSVersion.Version.Major < 6)
                {
                    labelMapIENotSupport.Text = "네이버 지도는 Windows 7부터 지원됩니다.\r\nWindows 7 이상 설치 후 사용하십시오.";
                }

                // When an existing call is edited for an agency whose API URL or ID contains the
                // first substring, the memo is locked and the cooking time is frozen. This
                // overrides the enablement set in the earlier loop.
                if (mMode == EditMode.MODIFY)
                {
                    if (Agency.API_URL_MYBELL.Contains("vroong") || Agency.ID.Contains("vroong"))
                    {
                        //TEMPLATE 에서 메모 잠금.
                        textBoxDeliveryCallMemo.Enabled = false;
                        buttonMemoClear.Visible = false;

                        foreach (TRNinePatchImageButtonWithImage btn in mListCookingTimeButtons)
                        {
                            if (btn != null)
                            {
                                try
                                {
                                    // Only the button whose Tag equals the current mCookingTime
                                    // stays enabled. For example, with mCookingTime 20 only the
                                    // "20" button can be pressed.
                                    bool enabled = mCookingTime == (int)btn.Tag;
                                    btn.Enabled = enabled;
                                }
                                catch (Exception ex_1)
                                {
                                }

                            }
                        }                        
                    }
                }

                // This check runs in both modes. For agencies matching the second substring, the
                // 45, 50 and 60 minute buttons are hidden even if a cooking-time list had made
                // them visible.
                if (Agency.API_URL_MYBELL.Contains("iudream") || Agency.ID.Contains("iudream"))
                {
                    buttonCookingTimeMin45.Visible = false;
                    buttonCookingTimeMin50.Visible = false;
                    buttonCookingTimeMin60.Visible = false;
                }
            }
            catch(Exception ex)
            { 
            }
        }

        /// <summary>
        /// Switches the lower area between the progress panel and the map panel. The active tab
        /// button is checked with white text and its panel is visible, while the other button gets
        /// the grey text colour. Any other CurrentSubInfomation value leaves both panels unchanged.
        /// </summary>
        private void updateSubInformation()
        { 
            if(CurrentSubInfomation == SubInfomation.PROGRESS)
            {
                buttonProgressStatus.Checked = true;
                buttonProgressStatus.ForeColor = Color.White;
                buttonMap.Checked = false;
                buttonMap.ForeColor = Color.FromArgb(119, 134, 155);

                panelProgressStatus.Visible = true;
                panelMap.Visible = false;
            }
            else if(CurrentSubInfomation == SubInfomation.MAP)
            {
                buttonProgressStatus.Checked = false;
                buttonProgressStatus.ForeColor = Color.FromArgb(119, 134, 155); ;
                buttonMap.Checked = true;
                buttonMap.ForeColor = Color.White;

                panelProgressStatus.Visible = false;
                panelMap.Visible = true;
            }
        }

        /// <summary>
        /// Used when the agency supplies no cooking-time list. It installs a built-in list and maps
        /// it by position onto the fixed buttons. Unlike initializeCookingTimeButton, it leaves
        /// mCookingTime unchanged.
        /// </summary>
        private void setDefaultCookingTimeButton()
        { 
            try
            { 
                labelCookingTimeTitle.Text = "조리시간";
                // The values are assigned to buttons strictly by index, so the order here is the
                // order shown on screen. For example, the fourth button gets 20 and the fifth gets
                // 15.
                mListCookingTime = new List<int>()
                {
                    0,
                    5,
                    10,
                    20,
                    15,
                    25,
                    30,
                    40,
                    45,
                    50,
                    55,
                    60
                };
                // The working list is rebuilt so that it holds only the buttons given a value, and
                // buttons beyond the list's length are hidden.
                this.mListCookingTimeButtons = new List<TRNinePatchImageButtonWithImage>();
                for (int i = 0; i < this.mDefaultistCookingTimeButtons.Count; i++)
                {
                    TRNinePatchImageButtonWithImage btn = mDefaultistCookingTimeButtons.ElementAt(i);
                    if (btn != null)
                    {
                        if (mListCookingTime != null && i < mListCookingTime.Count)
                        {
                            int t = mListCookingTime.ElementAt(i);
                            btn.Visible = true;
                            // A value of 0 or below is shown as the immediate-dispatch label and
                            // stored as Tag 0. This lets the Tag comparisons against mCookingTime
                            // treat every non-positive value as 0.
                            btn.Text = (t <= 0) ? "즉시" : t.ToString();
                            btn.Tag = (t <= 0) ? 0 : t;

                            mListCookingTimeButtons.Add(btn);
                        }
                        else
                        {
                            btn.Visible = false;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
                Notification.ToastsManager.toastsError("조리시간 정보를 초기화 할 수 없습니다.\r\n" + ex.ToString(), 10000);
            }
        }

        /// <summary>
        /// Applies an agency-supplied list of cooking minutes to the buttons and marks the title as
        /// coming from the agency. It also makes sure the selected cooking time is one of the
        /// offered values.
        /// </summary>
        private void initializeCookingTimeButton(List<int> listCookingTime)
        {
            try
            { 
                // A null or empty list falls back to the built-in defaults, which also keep the
                // default title.
                if(listCookingTime == null || listCookingTime.Count < 1)
                {
                    setDefaultCookingTimeButton();
                    return;
                }

                List<TRNinePatchImageButtonWithImage> listBtn = new List<TRNinePatchImageButtonWithImage>();
                // The mapping is by position, so a list longer than twelve entries is cut to the
                // twelve buttons. With a list of {0, 10, 20}, the first three buttons show the
                // immediate label, 10 and 20, and the other nine are hidden.
                for(int i = 0; i < this.mDefaultistCookingTimeButtons.Count; i++)
                {
                    TRNinePatchImageButtonWithImage btn = mDefaultistCookingTimeButtons.ElementAt(i);
                    if (btn != null)
                    {
                        if (listCookingTime != null && i < listCookingTime.Count)
                        {
                            int t = listCookingTime.ElementAt(i);
                            btn.Visible = true;
                            btn.Text = (t <= 0) ? "즉시" : t.ToString();
                            btn.Tag = (t <= 0) ? 0 : t;

                            listBtn.Add(btn);
                        }
                        else
                        {
                            btn.Visible = false;
                        }
                    }
                }
                this.labelCookingTimeTitle.Text = "조리시간\r\n(대행사)";

                // The button list and the minute list are swapped in only after every button has
                // been set up, so an exception during the loop leaves the previous lists in place.
                this.mListCookingTimeButtons = listBtn;
                this.mListCookingTime = listCookingTime;
                
                // If mCookingTime is not one of the offered values, the selection falls back to
                // the first entry. For example, with list {10, 20} and mCookingTime 15, the lookup
                // returns the default 0, which is not 15, so mCookingTime becomes 10. A current
                // value of 0 is kept even when 0 is absent, because FirstOrDefault also yields 0.
                if(mListCookingTime != null && mListCookingTime.Count > 0 && mListCookingTime.Where((i) => { return i == this.mCookingTime; }).FirstOrDefault() != this.mCookingTime)
                {
                    this.mCookingTime = mListCookingTime.First();
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
                Notification.ToastsManager.toastsError("조리시간 정보를 설정 할 수 없습니다.\r\n" + ex.ToString(), 10000);
            }
        }

        /// <summary>
        /// Highlights the button whose Tag equals mCookingTime by checking it and giving it white
        /// text, and resets all other buttons in the working list to the normal colour. Call it
        /// after mCookingTime changes.
        /// </summary>
        private void updateCookingTimeButton()
        { 
            try
            {
                foreach(TRNinePatchImageButtonWithImage btn in this.mListCookingTimeButtons)
                {
                    if (btn != null)
                    {
                        // Only buttons in mListCookingTimeButtons are visited, so hidden buttons
                        // outside the current list keep whatever state they had.
                        bool found = (mCookingTime == (int)btn.Tag);
                        btn.ForeColor = found ? Color.White : Color.FromArgb(81, 119, 145);
                        btn.Checked = found;
                    }
                }
            }
            catch(Exception ex)
            { 
            }
        }

        /// <summary>
        /// Flattens the order into display rows, one row per goods line followed by one indented
        /// row for each option or sub-menu. It then works out the page range used by
        /// fillMenuListView.
        /// </summary>
        private void initMenuList()
        { 
            try
            {
                mMenuListVewDatas = new List<MenuListViewData>();
                // The V2 path reads goods and their options with quantities and discounted
                // amounts. The other path reads order details and splits sub-menus out of each
                // detail.
                if(Program.UseV2)
                {
                    foreach (V2.Model.V2OrderGoods orderDetail in Order.OrderGoodsList)
                    {
                        MenuListViewData subMenuListViewData = new MenuListViewData() { menuName = orderDetail.NAME, count = orderDetail.QUANTITY, amount = orderDetail.DISCOUNTED_AMOUNT };
                        mMenuListVewDatas.Add(subMenuListViewData);
                        if (orderDetail.options != null)
                        {
                            foreach (var goodsOption in orderDetail.options)
                            {
                                // Option rows are prefixed with " + " so that they read as
                                // children of the goods row above them.
                                string subTitle = " + " + goodsOption.NAME.Trim();
                                subMenuListViewData = new MenuListViewData() { menuName = subTitle, count = goodsOption.QUANTITY, amount = goodsOption.DISCOUNTED_AMOUNT };
                                mMenuListVewDatas.Add(subMenuListViewData);
                            }
                        }
                    }
                }
                else
                {
                    foreach (Model.OrderDetail orderDetail in Order.mLstOrderDetail)
                    {
                        MenuListViewData menuListViewData = new MenuListViewData() { menuName = orderDetail.GOODS_NAME, count = orderDetail.QTY, amount = orderDetail.PRICE };
                        mMenuListVewDatas.Add(menuListViewData);
                        // Sub-menu rows have no quantity or price of their own. The -1 values make
                        // fillMenuListView leave those columns blank, because it prints only
                        // values above 0.
                        string[] submenues = CommonUtil.getSubMenus(orderDetail);
                        if (submenues != null)
                        {
                            foreach (string subMenu in submenues)
                            {
                                if (!string.IsNullOrEmpty(subMenu))
                                {
                                    string subTitle = " + " + subMenu.Trim();
                                    MenuListViewData subMenuListViewData = new MenuListViewData() { menuName = subTitle, count = -1, amount = -1 };
                                    mMenuListVewDatas.Add(subMenuListViewData);
                                }
                            }
                        }
                    }
                }
                // Page -1 marks an empty list, while a non-empty list starts on the first page.
                mMenuListCurrentPage = mMenuListVewDatas.Count > 0 ? 0 : -1; //-1이면 없는것임
                // This is a ceiling division minus one, giving the last zero-based page. For
                // example, 12 rows at 5 per page gives (12 + 4) / 5 = 3 pages, so mMenuListMaxPage
                // is 2. An empty list gives -1.
                mMenuListMaxPage = (mMenuListVewDatas.Count > 0 ? (mMenuListVewDatas.Count + mMeulistPagePerItem - 1) / mMeulistPagePerItem : 0) - 1;
            }
            catch(Exception ex)
            { 
            }
        }

        /// <summary>
        /// Clears the list view and draws the rows of one zero-based page. It pads with blank rows
        /// so the view always holds a full page of rows. When there is no data the view is simply
        /// left empty.
        /// </summary>
        private void fillMenuListView(int page)
        {
            try
            {
                this.listViewOrderMenu.Items.Clear();
                if(mMenuListVewDatas == null || mMenuListVewDatas.Count < 1)
                {
                    return;
                }

                // With 5 rows per page, page 2 covers indexes 10 to 14. The loop below stops at
                // the end of the data, so a page past the end shows only padding rows.
                int start = page * mMeulistPagePerItem;
                int lastIndex = start + mMeulistPagePerItem;

                this.listViewOrderMenu.BeginUpdate();
                for (int i = start; i < lastIndex; i++)
                {
                    if (i >= mMenuListVewDatas.Count)
                    {
                        break;
                    }
                    MenuListViewData data = mMenuListVewDatas.ElementAt(i);
                    ListViewItem listViewItem = new ListViewItem(data.menuName);
                    // The quantity column is left blank for counts of 0 or below, such as the -1
                    // used for sub-menu rows. Positive counts get thousands separators.
                    ListViewItem.ListViewSubItem subItem1 = new ListViewItem.ListViewSubItem(listViewItem, data.count > 0 ? data.count.ToString("#,##0") : string.Empty, this.listViewOrderMenu.ForeColor, this.listViewOrderMenu.BackColor, this.listViewOrderMenu.Font);
                    listViewItem.SubItems.Add(subItem1);

                    // The amount column follows the same blank-for-non-positive rule but is drawn
                    // in its own fore colour. Passing a colour per sub-item only has effect when
                    // the item's UseItemStyleForSubItems is false.
                    ListViewItem.ListViewSubItem subItem2 = new ListViewItem.ListViewSubItem(listViewItem, data.amount > 0 ? data.amount.ToString("#,##0") : string.Empty, Color.FromArgb(224, 77, 30), this.listViewOrderMenu.BackColor, this.listViewOrderMenu.Font);
                    listViewItem.SubItems.Add(subItem2);
                    this.listViewOrderMenu.Items.Add(listViewItem);
                }

                // Empty rows fill out the page. For example, with 12 rows at 5 per page, page 2
                // draws rows 10 and 11 and then adds 3 blank rows.
                int add_space_sub_index = mMeulistPagePerItem - this.listViewOrderMenu.Items.Count;
                for (int i = 0; i < add_space_sub_index; i++)
                {
                    ListViewItem sub_listViewItem = new ListViewItem(string.Empty);
                    this.listViewOrderMenu.Items.Add(sub_listViewItem);
                }
                
                this.listViewOrderMenu.EndUpdate();
            }
            catch(Exception ex)
            { 
            }
        }

        /// <summary>
        /// Asks the configured agency for a delivery charge and always hands the caller a V2 rate
        /// object. The out value stays null when the call fails, when a V1 call returns no data, or
        /// when an exception is caught.
        /// </summary>
        private ApiResult getDeliveryCharge(out Model.DeliveryAgency.DeliveryAgencyRateCheckV2 deliveryAgencyRateCheckV2)
        { 
            deliveryAgencyRateCheckV2 = null;
            try
            {
                // The manager version is compared without regard to case. Only the exact value
                // "V1" takes the V1 path, and any other version goes straight to the V2 call
                // below.
                if(string.Compare(Program.gDeliveryAgencyManager.Version, "V1", true) == 0)
                {
                    Model.DeliveryAgency.DeliveryAgencyRateCheck check = null;

                    ApiResult apiInfo = Program.gDeliveryAgencyManager.call_checkCharge<Model.DeliveryAgency.DeliveryAgencyRateCheck>(
                        Program.gMyInfo.UID,
                        Properties.Settings.Default.DELIVERY_AGENCY_ID,
                        mLandLotNamAddress,
                        mRoladNameAddress,
                        Order.CUSTOMER_ADDRESS_1,
                        Order.CUSTOMER_ADDRESS_2,
                        string.Empty,
                        Order.LATITUDE,
                        Order.LONGITUDE,
                        mGeocodeAddress,
                        Order.ORDER_TEL_NUM,
                        Order.AMOUNT,
                        out check);

                    // A negative result or a missing rate object is returned unchanged, with the
                    // out value still null, so callers must check both the result and the out
                    // value.
                    if (apiInfo.result < 0 || check == null)
                        return apiInfo;

                    // The V1 rate object is converted to the V2 shape, so callers handle only one
                    // type whichever API version is active.
                    deliveryAgencyRateCheckV2 = DeliveryAgencyCommon.convertToV2(check);
                    return apiInfo;
                }
                
                return Program.gDeliveryAgencyManager.call_checkCharge<Model.DeliveryAgency.DeliveryAgencyRateCheckV2>(
                    Program.gMyInfo.UID,
                    Properties.Settings.Default.DELIVERY_AGENCY_ID,
                    mLandLotNamAddress,
                    mRoladNameAddress,
                    Order.CUSTOMER_ADDRESS_1,
                    Order.CUSTOMER_ADDRESS_2,
                    string.Empty,
                    Order.LATITUDE,
                    Order.LONGITUDE,
                    mGeocodeAddress,
                    Order.ORDER_TEL_NUM,
                    Order.AMOUNT,
                    out deliveryAgencyRateCheckV2);
            }
            catch(Exception ex)
            {
                // An exception becomes result -99 with the exception text in message. The call
                // wrappers below put it in valueString instead.
                return new ApiResult { result = -99, message = ex.ToString() };
            }
        }

        //신규 배대생성
        private ApiResult newDeliveryCall<T>(string phone, string orderPhone, string memo, out T deliveryAgencyCall)
        { 
            // The out value is set first so it has a defined default if the manager call throws.
            deliveryAgencyCall = default(T);
            try
            {
                // Orders whose source maps to 102 send an address cleaned by the parser from the
                // two customer address lines. All other orders send the land-lot address held by
                // the form.
                string address = (Model.OrderFrom.getFrom(Order.ORDER_FROM) == 102) ? Yogiyo.YogiyoOrderParser.getValidateAddress(Order.CUSTOMER_ADDRESS_1, Order.CUSTOMER_ADDRESS_2, Yogiyo.YogiyoOrderParser.mParttenAddress2Filter, true) : this.mLandLotNamAddress;
                // Menu items are sent only when the agency has settings with the menu option
                // enabled. Otherwise null is passed.
                List<DataMenu> menu = (Agency != null && Agency.settings != null && Agency.settings.isEnabedMenu()) ? DeliveryAgencyCommon.convertToMenu(Order) : null;
                // The current mCookingTime, the pay type mapped from the order's payment method,
                // the amounts, both phone numbers and the coordinates are sent together with the
                // memo. The call is typed by T, so the caller chooses the response model.
                return Program.gDeliveryAgencyManager.call_new<T>(
                                    Program.gMyInfo.UID,
                                    Properties.Settings.Default.DELIVERY_AGENCY_ID,
                                    Order.ORDER_NO,
                                    address,
                                    this.mRoladNameAddress,
                                    null,
                                    null,
                                    memo,
                                    mCookingTime,
                                    Program.gDeliveryAgencyManager.getPayType(Order.PAYMENT_METHOD),
                                    Order.AMOUNT,
                                    Order.MPAIDCARD,
                                    Order.MPAIDCASH,
                                    phone,
                                    orderPhone,
                                    Order.LATITUDE,
                                    Order.LONGITUDE,
                                    this.mGeocodeAddress,
                                    menu,
                                    out deliveryAgencyCall);
            }
            catch(Exception ex)
            {
                // Exceptions become result -99 with message "error" and the full exception text in
                // valueString.
                return new ApiResult { result = -99, message = "error", valueString = ex.ToString() };
            }
        }


        //기존 배대정보 수정
        private ApiResult updateDeliveryCallInfomation<T>(string phone, string orderPhone, string memo, out T deliveryAgencyCall)
        { 
            // Edits the call already registered with the agency, identified by the CALL_NO of
            // DeliveryAgencyCallV2, which must be loaded before this runs.
            deliveryAgencyCall = default(T);
            try
            {
                // The menu follows the same settings rule as a new call. The address, by contrast,
                // always uses the land-lot address, with no special case for the order source.
                List<DataMenu> menu = (Agency != null && Agency.settings != null && Agency.settings.isEnabedMenu()) ? DeliveryAgencyCommon.convertToMenu(Order) : null;
                return Program.gDeliveryAgencyManager.call_modify<T>(
                                            Program.gMyInfo.UID,
                                            Properties.Settings.Default.DELIVERY_AGENCY_ID,
                                            Order.ORDER_NO,
                                            DeliveryAgencyCallV2.CALL_NO,
                                            this.mLandLotNamAddress,
                                            this.mRoladNameAddress,
                                            null,
                                            null,
                                            memo,
                                            mCookingTime,
                                            Program.gDeliveryAgencyManager.getPayType(Order.PAYMENT_METHOD),
                                            Order.AMOUNT,
                                            Order.MPAIDCARD,
                                            Order.MPAIDCASH,
                                            phone,
                                            orderPhone,
                                            Order.LATITUDE,
                                            Order.LONGITUDE,
                                            this.mGeocodeAddress,
                                            menu,
                                            out deliveryAgencyCall);
            }
            catch(Exception ex)
            {
                // Failures are reported in the same shape as newDeliveryCall, with -99 and the
                // details in valueString.
                return new ApiResult { result = -99, message = "error", valueString = ex.ToString() };
            }
        }

        //기존 배대정보 가져오기
        private ApiResult getDeliveryCallInfomation<T>(string ORDER_NO, string CALL_NO, string end, out T deliveryAgencyCall)
        {
            // Fetches a call by explicit order and call numbers. The end argument is passed
            // through to the manager as given.
            deliveryAgencyCall = default(T);
            try
            { 
                return Program.gDeliveryAgencyManager.call_get<T>(
                    Program.gMyInfo.UID, 
                    Properties.Settings.Default.DELIVERY_AGENCY_ID, 
                    ORDER_NO,
                    CALL_NO,
                    end,
                    out deliveryAgencyCall);
            }
            catch(Exception ex)
            {
                return new ApiResult { result = -99, message = ex.ToString() };
            }
        }

        /// <summary>
        /// Convenience overload that fetches the call currently held in DeliveryAgencyCallV2,
        /// passing null for end.
        /// </summary>
        private ApiResult getDeliveryCallInfomation<T>(out T deliveryAgencyCall)
        {
            deliveryAgencyCall = default(T);
            try
            {
               // DeliveryAgencyCallV2 is read inside the try block, so if reading it throws, the
               // caller gets result -99 instead of an exception.
               return this.getDeliveryCallInfomation(DeliveryAgencyCallV2.ORDER_NO, DeliveryAgencyCallV2.CALL_NO, null, out deliveryAgencyCall);
            }
            catch (Exception ex)
            {
                return new ApiResult { result = -99, message = ex.ToString() };
            }
        }
    }
}
