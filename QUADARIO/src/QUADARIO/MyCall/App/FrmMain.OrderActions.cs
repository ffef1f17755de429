/*
 * Handles the main form's order actions and a few header controls. It reacts to a cancel notice
 * from an order app, and it modifies, cancels, completes and reprints stored orders. Each order
 * action loads the order through mDao, checks its status, then hands the work to an editor dialog,
 * COrderMgr or CPaymentMgr, and reports the outcome as a toast plus an int code: 0 for success,
 * negative for failure, and positive values where orderCancel stops without an error. Entry points
 * that can be called off the UI thread re-invoke themselves on it. Reprints go through
 * printOnFirstPrinter, which opens a fresh connection for each printer slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.KTOpenApi;
using QUADARIO.MyCall.App.lgu;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Payment;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.V2.Model;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Sound;
using System.Collections.Concurrent;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using JalreLin;
using QUADARIO.MyCall.App.OrderApp.General;
using QUADARIO.MyCall.App.AppOrder;
using QUADARIO.MyCall.App.OrderApp;
using QUADARIO.MyCall.App.OwnerStats;
using JalreLin.Controls;

namespace QUADARIO.MyCall.App
{
    public partial class FrmMain : Form, KtCallManagerEvent, LgUCallManagerEvent
    {
        /// <summary>
        /// Applies an order-app cancel notice to the matching local order. It checks that the
        /// notice is for this shop and a known app, finds the local order by the app's store and
        /// order id, alerts the user, and then cancels the order locally through orderCancel. Every
        /// failure ends in a toast or silently, never an exception.
        /// </summary>
        void onOrderAppCancelOrder(AppOrder.Model.RequestBase request)
        {
            // Toasts, the message box and the sub-main refresh must run on the UI thread, so a
            // call from another thread is marshalled there and waits until the UI-thread run
            // finishes.
            if (InvokeRequired)
            {
                Invoke(new onOrderAppCancelOrderDelegate(onOrderAppCancelOrder), new object[] { request });
                return;
            }

            try
            {
                // Case-sensitive match against the signed-in UID; a notice meant for another bell
                // id is dropped without any message.
                if (string.Compare(request.myBellId, Program.gMyInfo.UID) != 0)
                {
                    return;
                }

                // A null result means the app company id in the request is not one this program
                // knows.
                var orderandCaculdateApp = AppOrderCommon.getAppOrderCompany(request.appOrderCompany);
                if (orderandCaculdateApp == null)
                {
                    ToastsManager.toastsError(String.Format("주문 취소 알림이 수신 되었으나 주문처를 확인 할 수 없습니다.({0})", request.appOrderCompany), 10000);
                    return;
                }

                // The company that was found must carry exactly the requested id; any other entry
                // is rejected instead of being acted on.
                if (string.Compare(orderandCaculdateApp.ID, request.appOrderCompany) != 0)
                {
                    ToastsManager.toastsError(String.Format("주문 취소 알림이 수신 되었으나 처리할 수 없는 주문처 입니다. {0} - {1}",
                    orderandCaculdateApp.ID, request.appOrderStore), 10000);
                    return;
                }

                // The lookup uses the app's own store and order identifiers, not the local
                // ORDER_NO, which is only known after this finds the row.
                Order order = mDao.SelectOrderByAppOrderInfo(request.appOrderStore, request.appOrderId);

                if (order == null)
                {
                    ToastsManager.toastsError(String.Format("주문 취소 알림이 수신 되었으나 주문정보를 확인 할 수 없습니다. {0} - {1} - {2}", orderandCaculdateApp.NAME, request.appOrderStore, request.appOrderId), 10000);
                    return;
                }
                // The alert sound plays while the modal message box below waits for the user. It
                // is stopped right after the box closes, and again in finally so it also stops if
                // a later step throws.
                SoundManager.playSoundAppOrderCanceled(true, true);
                GeneralOrderManager.findDeliveryAppHistoryByOrderNumber(mDao, orderandCaculdateApp.ORDER_FROM, request.appOrderId, order.ORDER_NO);

                MsgBox.Inform(String.Format("{0}에서 주문번호 {1}의 취소 알림이 수신 되었습니다.\r\n{2} - {3}", orderandCaculdateApp.NAME, order.ORDER_NO, request.appOrderStore, request.appOrderId), true);
                SoundManager.stopSound();

                // Cancels with callAppOrderCancel false, because the cancel came from the app, so
                // nothing is sent back to it. showMessage is false, so the confirmation, the
                // card-approval cancel and the reason dialog are all skipped. Any non-negative
                // result counts as success: an order that is already cancelled returns 2 and still
                // gets the "cancelled" toast.
                if (orderCancel(order.ORDER_NO, false, false) < 0)
                {
                    ToastsManager.toastsError(String.Format("{0}에서 주문 접수된 주문번호 {1}를 취소 할 수 없습니다.", orderandCaculdateApp.NAME, order.ORDER_NO), 10000);
                }
                else
                {
                    ToastsManager.toastsInformation(String.Format("{0}에서 주문 접수된 주문번호 {1}를 취소 되었습니다.", orderandCaculdateApp.NAME, order.ORDER_NO), 5000);
                }

                // Refreshes every sub-main view so the cancelled order no longer shows in its old
                // state.
                mSubMain.ISM_Show_All(false);
            }
            catch (Exception)
            {
            }
            finally
            {
                SoundManager.stopSound();
            }
        }

        /// <summary>
        /// With a POS manager attached, the logo minimizes the window. Otherwise, when a child form
        /// covers the main panel, it sends that form home and shows the delivery order list.
        /// </summary>
        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            try
            {
                if (Program.gPosManager != null)
                {
                    windowMinimize();
                    return;
                }

                // A hidden mPnlMain means a child form is currently shown in its place; only forms
                // that implement IMainFormChildFrm can be sent home.
                if (!mPnlMain.Visible && null != mpActiveChildFrm)
                {
                    IMainFormChildFrm refrsh = mpActiveChildFrm as IMainFormChildFrm;
                    if (null != refrsh)
                    {
                        refrsh.onClickHome();
                        mSubMain?.ISM_Show_OrderDelivery();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does the home action only when a POS manager exists. This mirrors pictureBoxLogo_Click,
        /// which minimizes in that case, so with a POS the home action moves to this icon. Unlike
        /// the logo path, it does not switch the sub-main view to the delivery list.
        /// </summary>
        private void pictureBoxHome_Click(object sender, EventArgs e)
        {
            try
            {
                if (Program.gPosManager != null)
                {
                    if (!mPnlMain.Visible && null != mpActiveChildFrm)
                    {
                        IMainFormChildFrm refrsh = mpActiveChildFrm as IMainFormChildFrm;
                        if (null != refrsh)
                        {
                            refrsh.onClickHome();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the location caption and can be called from any thread; the call is marshalled to
        /// the UI thread before the label is touched.
        /// </summary>
        public void updteLocationMenuText(string locationMenu)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new updteLocationMenuTextDelegate(updteLocationMenuText), new object[] { locationMenu });
                    return;
                }

                labelLocationMenu.Text = locationMenu;
            }
            catch (Exception)
            {
            }
        }

        private void pictureBoxLogo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Draws the ad image stretched over the whole client area. Nearest-neighbour interpolation
        /// scales it without smoothing. The previous interpolation mode is put back so later
        /// drawing on the same Graphics is not affected.
        /// </summary>
        private void pictureBoxAD_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                if (null != pictureBoxAD.Image)
                {
                    InterpolationMode curInterpolationMode = e.Graphics.InterpolationMode;
                    e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                    e.Graphics.DrawImage(pictureBoxAD.Image, pictureBoxAD.ClientRectangle, 0, 0, pictureBoxAD.Image.Width, pictureBoxAD.Image.Height, GraphicsUnit.Pixel);
                    e.Graphics.InterpolationMode = curInterpolationMode;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fits the logo inside buttonLogo with its aspect ratio kept and centres it by setting
        /// ImageButtonBounds. A null image throws inside the try, and the button is left unchanged.
        /// </summary>
        private void updateLogoImage(Image imageLogo)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new updateLogoImageDelegate(updateLogoImage), new object[] { imageLogo });
                    return;
                }

                // First scales to the button width. Example: a 400x100 image on a 200x80 button
                // gives divValue 2, size 200x50, and since 50 fits, position (0,15).
                float divValue = (float)imageLogo.Width / (float)buttonLogo.Width;
                int sizeWidth = (int)((float)(imageLogo.Width) / divValue + 0.5);
                int sizeHeight = (int)((float)(sizeWidth) / (float)(imageLogo.Width) * imageLogo.Height + 0.5);
                // Too tall once scaled to width, so it scales to the height instead. Example: a
                // 100x200 image on a 200x80 button first gives 200x400; the height pass gives
                // divValue 2.5 and size 40x80.
                if (sizeHeight > buttonLogo.Height)
                {
                    divValue = (float)imageLogo.Height / (float)buttonLogo.Height;
                    sizeHeight = (int)((float)(imageLogo.Height) / divValue + 0.5);
                    sizeWidth = (int)((float)(sizeHeight) / (float)(imageLogo.Height) * imageLogo.Width + 0.5);
                }
                // The subtraction and the halving are integer operations done before the float
                // cast, so the +0.5 never rounds anything. Example: a 41-pixel-wide image on a
                // 200-pixel button gives (200-41)/2 = 79.
                int PosX = (int)((float)((buttonLogo.Width - sizeWidth) / 2) + 0.5);
                int PosY = (int)((float)((buttonLogo.Height - sizeHeight) / 2) + 0.5);

                buttonLogo.ImageButton = imageLogo;
                buttonLogo.ImageButtonBounds = new Rectangle(PosX, PosY, sizeWidth, sizeHeight);
                buttonLogo.Invalidate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Attaches one shared balloon ToolTip to the status icons and history icons. The delays
        /// are in milliseconds: 1 s before it shows, 5 s visible, 0.5 s between tips.
        /// </summary>
        private void initToolTip()
        {
            try
            {
                ToolTip toolTip = new ToolTip();
                toolTip.AutoPopDelay = 5000;
                toolTip.InitialDelay = 1000;
                toolTip.ReshowDelay = 500;
                toolTip.ShowAlways = true;
                toolTip.IsBalloon = true;

                toolTip.SetToolTip(picLan, "인터넷 연결 상태");
                toolTip.SetToolTip(picPrinter, "프린터 연결 상태");
                toolTip.SetToolTip(pictureBoxStatusServerConnect, "통신서버 연결 상태");
                toolTip.SetToolTip(pictureBoxStatusDeliveryAgency, "배달대행사 연동 상태");
                // The SMS status widget exposes an inner control, and the tooltip is attached to
                // that control.
                toolTip.SetToolTip(controlSendSMSStatus.getToolTipControl(), "SMS 전송 상태");
                toolTip.SetToolTip(buttonBoardNotice, "신규 공지사항");
                toolTip.SetToolTip(m_pboxDeliveryAppIcon, "앱 주문 이력");
                toolTip.SetToolTip(m_pboxPhoneIcon, "전화 주문 이력");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the edit dialog that fits the order's ORDER_TYPE: "D" goes to the delivery editor
        /// and "S" to the shop editor. Any other type returns -1 without a toast. -1 also means the
        /// order was not found, and -99 means an exception, whose text is shown.
        /// </summary>
        public int orderModify(string orderNo)
        {
            try
            {
                Order Order = mDao.SelectOrderByOrderID(orderNo);
                if (Order == null)
                {
                    ToastsManager.toastsError("주문 정보를 확인 할 수 없습니다.", 10000);
                    return -1;
                }

                if (string.Compare(Order.ORDER_TYPE, "D") == 0)
                {
                    return orderModifyDelivery(Order);
                }
                else if (string.Compare(Order.ORDER_TYPE, "S") == 0)
                {
                    return orderModifyShop(Order);
                }
                return -1;
            }
            catch (Exception e)
            {
                ToastsManager.toastsError(e.ToString(), 10000);
                return -99;
            }
        }

        /// <summary>
        /// Opens the delivery order editor for an order that is still editable. The status may be
        /// empty, "S" or "D", compared without regard to case; any other status gets -2 and a
        /// warning. The return value is 0 once the dialog closes, whether or not the user saved
        /// anything.
        /// </summary>
        public int orderModifyDelivery(Order order)
        {
            try
            {
                if (order == null)
                {
                    ToastsManager.toastsError("주문 정보를 확인 할 수 없습니다.", 10000);
                    return -1;
                }

                // The stored string dates are parsed into the DateTime fields before the editor
                // sees the order. DateTime.Parse uses the current culture, and a string it cannot
                // read throws, which ends in -99.
                if (!String.IsNullOrEmpty(order.SORDER_DATE)) order.ORDER_DATE = DateTime.Parse(order.SORDER_DATE);
                if (!String.IsNullOrEmpty(order.SDELIVERY_START)) order.DELIVERY_START = DateTime.Parse(order.SDELIVERY_START);
                if (!String.IsNullOrEmpty(order.SDELIVERY_END)) order.DELIVERY_END = DateTime.Parse(order.SDELIVERY_END);

                if (String.IsNullOrEmpty(order.ORDER_STATUS) ||
                     string.Compare(order.ORDER_STATUS, "S", true) == 0 ||
                     string.Compare(order.ORDER_STATUS, "D", true) == 0)
                {
                    //주문 상세정보 가져옴.
                    if (Program.UseV2)
                    {
                        // If no goods rows come back, OrderGoodsList is left as it was rather than
                        // set to an empty list.
                        List<V2OrderGoods> lstOrderGoods = mDao.V2SelectOrderGoods(order);
                        if (lstOrderGoods != null && lstOrderGoods.Count > 0)
                        {
                            order.OrderGoodsList = lstOrderGoods;
                        }
                    }
                    else
                    {
                        // The legacy path copies the rows into a new List because mLstOrderDetail
                        // is typed as List, not IList.
                        IList<OrderDetail> listOrderDetail = mDao.SelectOrderDetail(order);
                        if (listOrderDetail != null && listOrderDetail.Count > 0)
                        {
                            order.mLstOrderDetail = new List<OrderDetail>();
                            order.mLstOrderDetail.AddRange(listOrderDetail);
                        }
                    }

                    if (Program.UseV2)
                    {
                        // The V2 and legacy editors get the same setup: a fixed dialog centred on
                        // the parent, editing mode with the order, and the customer number as
                        // caller id. m_bAskPrint is set on both.
                        V2.Forms.FormV2Order2 formOrder2 = new V2.Forms.FormV2Order2(null);

                        formOrder2.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                        formOrder2.Text = "";
                        formOrder2.MaximizeBox = false;
                        formOrder2.MinimizeBox = false;
                        formOrder2.m_bAskPrint = true;
                        formOrder2.StartPosition = FormStartPosition.CenterParent;

                        formOrder2.SetCID(order.CUSTOMER_TEL_NUM);
                        formOrder2.SetEditing(true, order);

                        // ShowDialog blocks here until the editor closes.
                        formOrder2.ShowDialog();
                    }
                    else
                    {
                        FormOrder2 formOrder2 = new FormOrder2(null);

                        formOrder2.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                        formOrder2.Text = "";
                        formOrder2.MaximizeBox = false;
                        formOrder2.MinimizeBox = false;
                        formOrder2.m_bAskPrint = true;
                        formOrder2.StartPosition = FormStartPosition.CenterParent;

                        formOrder2.SetCID(order.CUSTOMER_TEL_NUM);
                        formOrder2.SetEditing(true, order);

                        formOrder2.ShowDialog();
                    }

                    return 0;
                }
                else
                {
                    ToastsManager.toastsWarning("'배달대기' 혹은 '배달중'인 주문만 주문 수정이 가능합니다.", 10000);
                    return -2;
                }
            }
            catch (Exception e)
            {
                ToastsManager.toastsError(e.ToString(), 10000);
                return -99;
            }
        }

        /// <summary>
        /// Same flow as orderModifyDelivery but for in-shop orders. It does not parse the date
        /// strings, does not set m_bAskPrint, and uses the shop editors. It accepts the same
        /// statuses (empty, "S" or "D") but gives a different warning when the status does not
        /// match.
        /// </summary>
        public int orderModifyShop(Order order)
        {
            try
            {
                if (order == null)
                {
                    ToastsManager.toastsError("주문 정보를 확인 할 수 없습니다.", 10000);
                    return -1;
                }

                if (String.IsNullOrEmpty(order.ORDER_STATUS) ||
                     string.Compare(order.ORDER_STATUS, "S", true) == 0 ||
                     string.Compare(order.ORDER_STATUS, "D", true) == 0)
                {
                    //주문 상세정보 가져옴.
                    if (Program.UseV2)
                    {
                        List<V2OrderGoods> lstOrderGoods = mDao.V2SelectOrderGoods(order);
                        if (lstOrderGoods != null && lstOrderGoods.Count > 0)
                        {
                            order.OrderGoodsList = lstOrderGoods;
                        }
                    }
                    else
                    {
                        IList<OrderDetail> listOrderDetail = mDao.SelectOrderDetail(order);
                        if (listOrderDetail != null && listOrderDetail.Count > 0)
                        {
                            order.mLstOrderDetail = new List<OrderDetail>();
                            order.mLstOrderDetail.AddRange(listOrderDetail);
                        }
                    }

                    if (Program.UseV2)
                    {
                        V2.Forms.FormV2ShopOrder2 formOrder = new V2.Forms.FormV2ShopOrder2(null);

                        formOrder.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                        formOrder.Text = "";
                        formOrder.MaximizeBox = false;
                        formOrder.MinimizeBox = false;
                        formOrder.StartPosition = FormStartPosition.CenterParent;

                        formOrder.SetCID(order.CUSTOMER_TEL_NUM);
                        formOrder.SetEditing(true, order);

                        formOrder.ShowDialog();
                    }
                    else
                    {
                        FormShopOrder formOrder = new FormShopOrder(null);

                        formOrder.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                        formOrder.Text = "";
                        formOrder.MaximizeBox = false;
                        formOrder.MinimizeBox = false;
                        formOrder.StartPosition = FormStartPosition.CenterParent;

                        formOrder.SetCID(order.CUSTOMER_TEL_NUM);
                        formOrder.SetEditing(true, order);

                        formOrder.ShowDialog();
                    }
                    return 0;
                }
                else
                {
                    ToastsManager.toastsWarning("'주문 중' 주문만 수정이 가능합니다.", 10000);
                    return -2;
                }
            }
            catch (Exception e)
            {
                ToastsManager.toastsError(e.ToString(), 10000);
                return -99;
            }
        }

        /// <summary>
        /// Cancels a stored order. Return codes: 0 cancelled; 2 already cancelled; 10 the user
        /// declined the prompt or closed the reason dialog; 20 a paid packaged delivery that needs
        /// its payment cancelled first; -1 not found; -2 the app cancel failed; -10 the local
        /// cancel failed; -20 the reason could not be saved; -30 the card approval could not be
        /// cancelled; -99 exception. Callers such as onOrderAppCancelOrder treat every value of 0
        /// or more as a success.
        /// </summary>
        public int orderCancel(string orderNo, bool callAppOrderCancel, bool showMessage)
        {
            try
            {
                Order Order = mDao.SelectOrderByOrderID(orderNo);
                if (Order == null)
                {
                    ToastsManager.toastsError("주문 정보를 확인 할 수 없습니다.", 10000);
                    return -1;
                }

                // ORDER_DATE must hold the parsed value because the re-closing check further down
                // compares it with the last closing time.
                if (!String.IsNullOrEmpty(Order.SORDER_DATE)) Order.ORDER_DATE = DateTime.Parse(Order.SORDER_DATE);
                if (!String.IsNullOrEmpty(Order.SDELIVERY_START)) Order.DELIVERY_START = DateTime.Parse(Order.SDELIVERY_START);
                if (!String.IsNullOrEmpty(Order.SDELIVERY_END)) Order.DELIVERY_END = DateTime.Parse(Order.SDELIVERY_END);

                if (string.Compare(Order.ORDER_STATUS, "C", true) == 0)
                {
                    ToastsManager.toastsWarning("이미 취소된 주문입니다.", 10000);
                    return 2;
                }

                // Only interactive callers get these steps: the confirmation prompt, the
                // card-approval cancel and the optional reason capture. With showMessage false,
                // the cancel goes straight to the app and local steps.
                if (showMessage)
                {
                    // These comparisons are exact and case-sensitive. An order is stopped here
                    // only when its status is "F", its sub-type is "T" and its package flag is
                    // "P".
                    if (Order.ORDER_STATUS == "F" && Order.ORDER_TYPE_SUB == "T" && Order.ORDER_PACKAGE_FLAG == "P")
                    {
                        MsgBox.Inform("배달 포장 결제 완료 된 주문입니다. 먼저 결제를 취소 하세요.", false);
                        return 20;
                    }

                    string askMsg = orderNo + " 주문을 취소하시겠습니까?";
                    // A completed order ("F", ignoring case) gets a stronger confirmation text;
                    // the outcome of the prompt is handled the same way.
                    if (string.Compare(Order.ORDER_STATUS, "F", true) == 0)
                    {
                        askMsg = orderNo + "는 배달 완료 처리 된 주문입니다.\r\n이 주문을 취소 하시겠습니까?";
                    }

                    if (MsgBox.AskYesNo(askMsg, false, false) != DialogResult.Yes)
                    {
                        return 10;
                    }

                    // An order paid on the card terminal gets its approval cancelled there first.
                    string payMsg = "";
                    // Runs only after the user has confirmed. If it returns false, the order is
                    // left uncancelled and payMsg, filled by the payment manager, is shown to the
                    // user.
                    if (!CPaymentMgr.CancelOrderApproval(mDao, Order.ORDER_NO, ref payMsg))
                    {
                        MsgBox.Inform("카드 승인을 취소할 수 없어 주문을 취소하지 않았습니다.\n" + payMsg, false);
                        return -30;
                    }

                    // When the setting is on, the writer and reason are saved under code "C"
                    // before any cancel call is made. If the user closes the dialog, the method
                    // returns 10 and the order is left uncancelled.
                    if (Properties.Settings.Default.USE_ORDER_CANCEL_REASON)
                    {
                        FormOrderReason form = new FormOrderReason("주문 취소 사유", true);
                        if (form.ShowDialog(this) != DialogResult.OK)
                            return 10;

                        if (!mDao.InsertOrderReason(Order.ORDER_NO, "C", form.Writer, form.Reason))
                        {
                            ToastsManager.toastsError("주문 취소 사유를 저장할 수 없습니다.", 10000);
                            return -20;
                        }
                    }
                }

                // The app-side cancel runs before the local cancel, so a failure here (-2) leaves
                // the local order as it was.
                if (callAppOrderCancel)
                {
                    if (COrderMgr.cancelOrderAppOrder(Order, this, -1, true) < 0)
                    {
                        return -2;
                    }
                }


                if (!COrderMgr.CancelOrder(mDao, Order, true, true))
                {
                    ToastsManager.toastsWarning(string.Format("{0} : 주문을 취소할 수 없습니다.(-10)", orderNo), 10000);
                    return -10;
                }
                else
                {
                    ToastsManager.toastsInformation(string.Format("{0} : 주문을 취소되었습니다.", orderNo), 5000);
                    // After a successful local cancel, the order is sent to the POS with 0 as the
                    // second argument.
                    if (Program.gPosManager != null)
                    {
                        //POS에 전송
                        Program.gPosManager.sendSalesInformation(Order, 0);
                    }

                    // A cancel that lands after sales closing has already run for the order's time
                    // re-runs closing for that date. Example: an order at 10:00, closing at 22:00
                    // and the cancel at 23:30 gives 22:00 > 10:00, so closing is re-run for the
                    // order's date.
                    DateTime dtLastClosing = FormSalesCloseMain.SelectLastClosingDT(mDao, "");
                    if (dtLastClosing > Order.ORDER_DATE)
                    {
                        //당일 매출마감 이후 취소되는 경우
                        FormSalesCloseMain.DoReclosing(mDao, Order.ORDER_DATE, false);
                    }

                    // Triggers an owner-stats refresh for this order number.
                    Program.g_OwnerStatsMgr.Trigger(EOwnerStatsActionType.MODIFY_OR_RESALESCLOSE, Order.ORDER_NO);
                }

                return 0;

            }
            catch (Exception e)
            {
                ToastsManager.toastsError(e.ToString(), 10000);
                return -99;
            }
        }

        private int doChangePaymnetType(Order order)
        {
            return CPaymentMgr.ChangeDeliveryPaymentType(mDao, order);
        }

        /// <summary>
        /// order is passed by ref to the payment manager, but the ref only reaches this method's
        /// parameter; the caller's variable is not updated.
        /// </summary>
        private int doDeliveryOrderEnd(Order order, bool bForce)
        {
            return CPaymentMgr.DoDeliveryEnd(ref order, mDao, this, bForce);
        }


        /// <summary>
        /// Finishes an order. Without bForce, an order already in status "F" goes to the
        /// payment-type change instead of being ended again. With bForce, or for any other status,
        /// the delivery-end flow runs. Negative results get an error toast, 0 gets a success toast,
        /// and positive results are returned without a toast.
        /// </summary>
        public int orderComplete(string orderNo, bool bForce)   // bForce : 강제로 마감 처리
        {
            try
            {
                Order Order = mDao.SelectOrderByOrderID(orderNo);
                if (Order == null)
                {
                    ToastsManager.toastsError("주문 정보를 확인 할 수 없습니다.", 10000);
                    return -1;
                }

                int iResult;
                if (!bForce && string.Compare(Order.ORDER_STATUS, "F", true) == 0)
                    iResult = doChangePaymnetType(Order);
                else
                    iResult = doDeliveryOrderEnd(Order, bForce);

                if (iResult < 0)
                {
                    ToastsManager.toastsError(string.Format("{0} : 주문처리를 완료 할 수 없습니다.({1})", orderNo, iResult), 10000);
                }
                else if (iResult == 0)
                {
                    ToastsManager.toastsInformation(string.Format("{0} : 주문처리를 완료되었습니다.", orderNo), 5000);
                }

                return iResult;
            }
            catch (Exception e)
            {
                ToastsManager.toastsError(e.ToString(), 10000);
                return -99;
            }
        }

        /// <summary>
        /// Prints one order sheet. A delivery order ("D", exact match) prints its delivery info.
        /// Any other type prints one snapshot from the order's history. The detail rows are loaded
        /// and recalculated first, so the printed totals are filled in.
        /// </summary>
        public int orderPrintOrderSheet(string orderNo, int indexHistory)
        {
            try
            {
                Dictionary<int, CODHList> dicCODHList = null;
                CODHList oCODHList = null;

                //오더 정보를 가져옴.
                Order Order = mDao.SelectOrderByOrderID(orderNo);
                if (Order == null)
                {
                    ToastsManager.toastsError(string.Format("{0} : 주문 정보를 확인 할 수 없습니다.", orderNo), 10000);
                    return -1;
                }

                bool bIsDelivery = (Order.ORDER_TYPE == "D" ? true : false);

                if (!bIsDelivery)
                {
                    //주문 이력정보 가져옴.
                    dicCODHList = COrderMgr.GetOderDetailHistory_Calc(mDao, orderNo);
                    // A non-delivery order needs at least one history entry; without one it
                    // returns -3.
                    if (dicCODHList == null || dicCODHList.Count < 1)
                    {
                        ToastsManager.toastsError(string.Format("{0} : 주문 정보를 확인 할 수 없습니다.(-3)", orderNo), 10000);
                        return -3;
                    }

                    try
                    {
                        // An index below zero takes the last history entry. Otherwise it takes
                        // position indexHistory + 1 in the dictionary's enumeration order.
                        // Example: with three entries, 0 gives the second and 1 the third. 2 is
                        // out of range, is caught, and gives -4.
                        oCODHList = (indexHistory < 0) ? dicCODHList.Last().Value : dicCODHList.ElementAt(indexHistory + 1).Value;
                    }
                    catch (Exception)
                    {
                        oCODHList = null;
                    }
                    if (oCODHList == null)
                    {
                        ToastsManager.toastsError(string.Format("{0} : 인쇄할 주문 이력 정보를 확인 할 수 없습니다.(-4)", orderNo), 10000);
                        return -4;
                    }
                }

                //주문 상세정보 가져옴.
                if (Program.UseV2)
                {
                    List<V2OrderGoods> lstOrderGoods = mDao.V2SelectOrderGoods(Order);
                    if (lstOrderGoods == null || lstOrderGoods.Count == 0)
                    {
                        ToastsManager.toastsError("주문 상세정보를 확인 할 수 없습니다.", 10000);
                        return -2;
                    }

                    Order.OrderGoodsList = lstOrderGoods;

                    // Each line recalculates its amounts before printing. The legacy branch does
                    // the same with Calc.
                    Order.OrderGoodsList.ForEach(o => { o.calculate(); });
                }
                else
                {
                    IList<OrderDetail> lstOrderDetail = mDao.SelectOrderDetail(Order);
                    if (lstOrderDetail == null || lstOrderDetail.Count == 0)
                    {
                        ToastsManager.toastsError("주문 상세정보를 확인 할 수 없습니다.", 10000);
                        return -2;
                    }

                    Order.mLstOrderDetail = lstOrderDetail as List<OrderDetail>;

                    foreach (OrderDetail detail in Order.mLstOrderDetail)
                    {
                        detail.Calc();
                    }
                }

                // The lambda gets the slot index so the layout can follow that slot's
                // PRINTER_OUT_NOTE value. A value of 7 picks PrintDeliveryApp_Shop; anything else
                // picks PrintDeliveryInfo.
                printOnFirstPrinter((printer, i) =>
                {
                    if (bIsDelivery)
                    {
                        if (7 != CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_OUT_NOTE, i).GetIntVal())
                            printer.PrintDeliveryInfo(Order);
                        else
                            printer.PrintDeliveryApp_Shop(Order);
                    }
                    else
                    {
                        // This null check only guards the shop branch. On this path oCODHList is
                        // always set, because the method has already returned when it is null.
                        if (oCODHList != null)
                        {
                            printer.PrintOrderInfo(Order, oCODHList);
                        }
                    }
                });

                return 0;
            }
            catch (Exception e)
            {
                ToastsManager.toastsError(e.ToString(), 10000);
                return -99;
            }
        }

        /// <summary>
        /// Reprints without a history snapshot. It passes null history to PrintOrderInfo for any
        /// order type, so delivery orders also get the order layout here, not the delivery layout.
        /// </summary>
        public int orderPrintOrderSheet(string orderNo)
        {
            try
            {
                //오더 정보를 가져옴.
                Order Order = mDao.SelectOrderByOrderID(orderNo);
                if (Order == null)
                {
                    ToastsManager.toastsError(string.Format("{0} : 주문 정보를 확인 할 수 없습니다.", orderNo), 10000);
                    return -1;
                }

                //주문 상세정보 가져옴.
                if (Program.UseV2)
                {
                    List<V2OrderGoods> lstOrderGoods = mDao.V2SelectOrderGoods(Order);
                    if (lstOrderGoods == null || lstOrderGoods.Count == 0)
                    {
                        ToastsManager.toastsError("주문 상세정보를 확인 할 수 없습니다.", 10000);
                        return -2;
                    }

                    Order.OrderGoodsList = lstOrderGoods;

                    Order.OrderGoodsList.ForEach(o => { o.calculate(); });
                }
                else
                {
                    IList<OrderDetail> lstOrderDetail = mDao.SelectOrderDetail(Order);
                    if (lstOrderDetail == null || lstOrderDetail.Count == 0)
                    {
                        ToastsManager.toastsError("주문 상세정보를 확인 할 수 없습니다.", 10000);
                        return -2;
                    }

                    Order.mLstOrderDetail = lstOrderDetail as List<OrderDetail>;

                    foreach (OrderDetail detail in Order.mLstOrderDetail)
                    {
                        detail.Calc();
                    }
                }

                printOnFirstPrinter((printer, i) => printer.PrintOrderInfo(Order, null));

                return 0;
            }
            catch (Exception e)
            {
                ToastsManager.toastsError(e.ToString(), 10000);
                return -99;
            }
        }

        /// <summary>
        /// Prints with print(printer, slot) on the first printer slot that prints: tries slots 0 to 5
        /// in order and stops after the first one that prints. Slots named PRINTER_NONE are skipped;
        /// a slot that fails to connect shows a toast and the next slot is tried. The manager is
        /// released after every attempt, printed or not, so no slot stays connected afterwards.
        /// </summary>
        internal static void printOnFirstPrinter(Action<PrinterMgr, int> print)
        {
            for (int i = 0; i < 6; i++)
            {
                if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal() == CPrinterStatic.PRINTER_NONE)
                    continue;

                // Any manager already held for this slot in the shared list is shut down and
                // replaced. Each attempt therefore starts with a new connection using the slot's
                // current printer name.
                if (Program.gPrintMgrList[i] != null)
                {
                    Program.gPrintMgrList[i].DeInitPrinter();
                    Program.gPrintMgrList[i] = null;
                }
                Program.gPrintMgrList[i] = new PrinterMgr((EPRINTER_NO)i);
                bool bPrinted = false;
                if (Program.gPrintMgrList[i].ConnectPrinter(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal()))
                {
                    // If the connection succeeds but T_StartPrint fails, no toast is shown,
                    // bPrinted stays false, and the next slot is tried.
                    if (Program.gPrintMgrList[i].T_StartPrint(false, false))
                    {
                        print(Program.gPrintMgrList[i], i);
                        Program.gPrintMgrList[i].T_EndPrint(false);
                        bPrinted = true;
                    }
                }
                else
                {
                    ToastsManager.toastsError(string.Format("[{0}]번 프린터 연결 에러 : 프린터 연결 및 설정을 확인 해 주세요.", (i + 1)), 10000);
                }
                Program.gPrintMgrList[i].DeInitPrinter();
                Program.gPrintMgrList[i] = null;

                if (bPrinted)
                {
                    break;
                }
            }
        }
    }
}
