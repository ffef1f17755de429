/*
 * Rebuilds the order-menu display layout from the goods categories and goods in the database, and
 * holds the settings-page handlers that save printer options and per-delivery-app options for five
 * delivery apps. doAutoArrangeDisplayMenu clears the stored display menu first. It then walks each
 * category and its goods through mDao, writing one category row and one positioned row per goods
 * item. Printer checkboxes either write Properties.Settings.Default directly or go through
 * CPrinterPropertyMgr for the printer selected in cbPrinterNo, and each then calls Settings.Save.
 * The delivery-app setters share that one settings object and swallow every exception, so a failed
 * save is silent, while the update methods turn saved port values into label text;
 * doWatingDialogJob runs a callback such as doResetCom0Com behind a modal FormWaitJob and returns
 * its integer result.
 */
using IBatisNet.DataMapper;
using Newtonsoft.Json;
using MELTETIX.Library.UIControls;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Collections;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App
{
    public partial class FormManager : Form, IMainFormChildFrm
    {
        /// <summary>
        /// Returns string.Empty on success. When a delete or save returns a negative value, it
        /// returns a formatted message carrying that DAO result code. When anything throws, it
        /// returns the exception message, and when the category query returns null, it returns
        /// null, so null and empty mean different outcomes. The old display menu is deleted before
        /// any row is written, and nothing rolls back earlier rows, so a failure midway leaves a
        /// partly rebuilt menu.
        /// </summary>
        internal string doAutoArrangeDisplayMenu()
        {

            int result = 0;
            try
            {
                // Deletion runs before any category is read; a negative count stops the job with
                // nothing else written.
                result = mDao.V2DeleteDisplayMenuCategoryByShopId("");
                if (result < 0)
                    return string.Format("주문 메뉴를 초기화 할 수 없습니다.({0})", result);

                ////////////////////////////////////////////////////
                //주문메뉴 카테고리 자동배치 처리 /////////////////
                ////////////////////////////////////////////////////
                IList<V2GoodsCategory> categoryList = mDao.V2SelectGoodsCategory("", null, "Y");
                // A null list ends the job with null rather than string.Empty, after the old
                // layout has already been deleted.
                if (categoryList == null)
                    return null;

                // shopId is never reassigned, so every category and goods query and save below
                // uses this same value.
                string shopId = "";
                // categoryIndex is the category's display position and also ties each goods row to
                // its category. It only advances for categories that were actually saved, so with
                // categories [A, null, B], A gets 0 and B gets 1.
                int categoryIndex = 0;
                foreach (V2GoodsCategory gc in categoryList)
                {
                    // Null entries and entries without a CATEGORY_ID skip the increment at the end
                    // of the loop, which is why they take no position.
                    if (gc == null || string.IsNullOrEmpty(gc.CATEGORY_ID))
                        continue;

                    // A negative save result aborts the whole arrangement; categories saved
                    // earlier keep their rows.
                    result = mDao.V2SaveDisplayMenuCategory(shopId, categoryIndex, gc.CATEGORY_ID, "Y");
                    if (result < 0)
                        return string.Format("주문 메뉴 카테고리를 저장 할 수 없습니다.({0})", result);


                    IList<V2Goods> goodsList = mDao.V2SelectGoods(shopId, gc.CATEGORY_ID, null, null, null, null, null, null, null, null, null, null);
                    // A null goods list still leaves the category row saved and still advances
                    // categoryIndex, giving a displayed category with no goods rows.
                    if (goodsList != null)
                    {
                        // goodsIndex restarts at 0 for each category and counts only goods that
                        // were saved, so a null or id-less item takes no grid slot.
                        int goodsIndex = 0;
                        int appOSVer = 10; ////////////////////////////5.3.2 현재 OS 버전은 무조건 10
                        // Items per page follow the ORDER_CATEGORY_COLCNT setting: 1 gives 24, 2
                        // gives 20, and any other value gives 28. Dividing by columnSpan 4 below
                        // gives 6, 5 or 7 rows per column.
                        int cntPerPage = Properties.Settings.Default.ORDER_CATEGORY_COLCNT == 1 ? 24 : (Properties.Settings.Default.ORDER_CATEGORY_COLCNT == 2 ? 20 : 28);
                        int rowSpanMax = 28; ////////////////////////////5.3.2 현재 OS 버전의 총 RowSpan 최대값은 28
                        int columnSpan = 4;  ////////////////////////////5.3.2 현재 OS 버전의 ColumnSpan 최대값은 4
                        int rowPerCol = cntPerPage / columnSpan; ////////////5.3.2 현재 OS 버전의 Row 횟수는 보통 6번임
                        // Cap on goods placed per category: ten pages of cntPerPage each, so 240,
                        // 200 or 280 for the three page sizes. With 24 per page, goodsIndex 239
                        // lands on pageIndex 9, and the 241st item is never reached.
                        int curTotCnt = cntPerPage * appOSVer;

                        foreach (V2Goods gd in goodsList)
                        {
                            // The cap is tested before the null check and breaks out of the loop,
                            // so every remaining goods item of this category is dropped, while the
                            // next category still starts from goodsIndex 0.
                            if (goodsIndex >= curTotCnt)
                                break;

                            if (gd == null || string.IsNullOrEmpty(gd.GOODS_ID))
                                continue;

                            int pageIndex = goodsIndex / cntPerPage;
                            int indexInPage = goodsIndex % cntPerPage;
                            int x = indexInPage / rowPerCol;
                            int y = indexInPage % rowPerCol;
                            // Goods fill each column top to bottom before moving to the next
                            // column, but the stored order runs across rows 4 wide. Each page
                            // starts at a multiple of 28, whatever the page size. Example with 24
                            // per page: goodsIndex 7 gives pageIndex=0, indexInPage=7, x=1, y=1, so 0*28 + 1*4
                            // + 1 = 5. goodsIndex 24 gives pageIndex=1, indexInPage=0, so 28. With 20 per page,
                            // orders 20 to 27 of each page stay unused.
                            int displayOrder = pageIndex * rowSpanMax + y * columnSpan + x;

                            // Each goods row carries the category's display position, the computed
                            // displayOrder and both ids. A negative result returns at once,
                            // leaving all rows saved so far in place.
                            result = mDao.V2SaveDisplayMenuGoods(shopId, categoryIndex, displayOrder, gc.CATEGORY_ID, gd.GOODS_ID, "Y");
                            if (result < 0)
                                return string.Format("주문 메뉴 상품을 저장 할 수 없습니다.({0})", result);

                            ++goodsIndex;
                        }
                    }
                    ++categoryIndex;
                }
            }
            catch (Exception e)
            {
                // The exception is logged under the "주문메뉴" label and its message is returned, so
                // the caller gets text rather than a DAO code.
                Log.Error("주문메뉴", e);
                return e.Message;
            }
            return string.Empty;
        }


        /// <summary>
        /// CheckedChanged fires whenever Checked changes, including when code sets it while filling
        /// the page, so setting these boxes from code also writes and saves the value. The card,
        /// cash and prepaid flags are single application-wide settings, not per printer.
        /// </summary>
        private void chkbxPrintCard_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.PRINT_WHEN_CARD = chkbxPrintCard.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Cash flag, written and saved on every change like the card flag rather than batched.
        /// </summary>
        private void chkbxPrintCash_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.PRINT_WHEN_CASH = chkbxPrintCash.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Prepaid flag; Save runs immediately, so each toggle costs one settings write.
        /// </summary>
        private void chkbxPrintPrepaid_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.PRINT_WHEN_PREPAID = chkbxPrintPrepaid.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Bold printing is stored per printer: cbPrinterNo.SelectedIndex picks whose property
        /// changes, so the value lands on whichever printer is selected at click time. Click is
        /// raised by user clicks, not by code that sets Checked, so refreshing this box for another
        /// printer writes nothing. A CheckBox toggles Checked before raising Click, so Checked
        /// already holds the new value here.
        /// </summary>
        private void chkbxPrintAllBold_Click(object sender, EventArgs e)
        {
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_BOLD, cbPrinterNo.SelectedIndex, chkbxPrintAllBold.Checked);
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// Full-address printing follows the same per-printer, Click-only path as the bold option.
        /// </summary>
        private void chkbxPrintAllFullAddress_Click(object sender, EventArgs e)
        {
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_FULL_ADDRESS, cbPrinterNo.SelectedIndex, chkbxPrintAllFullAddress.Checked);
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// This and the following printer options use CheckedChanged, so unlike the two Click
        /// handlers above they also fire when code sets Checked. They then write the value for
        /// whichever printer index is selected at that moment.
        /// </summary>
        private void m_chkBoxPrintDeliveryAppOrderNo_CheckedChanged(object sender, EventArgs e)
        {
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_DELIVERY_APP_ORDER_NO, cbPrinterNo.SelectedIndex, m_chkBoxPrintDeliveryAppOrderNo.Checked);
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Store-name printing, saved for the currently selected printer index.
        /// </summary>
        private void m_chkBoxPrintOrderedShopName_CheckedChanged(object sender, EventArgs e)
        {
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_ORDERED_STORE_NAME, cbPrinterNo.SelectedIndex, m_chkBoxPrintOrderedShopName.Checked);
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Short order number option, keyed by the selected printer index like the others.
        /// </summary>
        private void checkBoxUseShortOrderNumber_CheckedChanged(object sender, EventArgs e)
        {
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_SHORT_ORDER_NUMBER, cbPrinterNo.SelectedIndex, checkBoxUseShortOrderNumber.Checked);
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Shop address option; as in each handler above, Settings.Save follows the printer
        /// property write.
        /// </summary>
        private void checkBoxPrintShopAddress_CheckedChanged(object sender, EventArgs e)
        {
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_SHOP_ADDRESS, cbPrinterNo.SelectedIndex, checkBoxPrintShopAddress.Checked);
            Properties.Settings.Default.Save();
        }


        /// <summary>
        /// Shows a modal FormWaitJob owned by this form, handing it job, obj, valueInt and message,
        /// and returns the form's JobResult once the dialog closes. Any exception while creating or
        /// showing the dialog yields -99, the same code doResetCom0Com returns for its own
        /// exceptions, so the two cannot be told apart from the result.
        /// </summary>
        private int doWatingDialogJob(FormWaitJob.callbackDoJob job, object obj, int valueInt, string message)
        {
            try
            {
                FormWaitJob form = new FormWaitJob(job, obj, valueInt, message);
                form.ShowDialog(this);
                return form.JobResult;
            }
            catch (Exception)
            {
                return -99;
            }
        }

        /// <summary>
        /// All three arguments are unused; the result is whatever CommonUtil.runSeupCom0Com
        /// returns.
        /// </summary>
        private int doSetupCom0Com(FormWaitJob formWaitJob, object obj, int valueInt)
        {
            return CommonUtil.runSeupCom0Com();
        }
        /// <summary>
        /// Com0Com 정보 갱신
        /// 1) valueInt : 1인 경우는 설치모두 다시 한다.
        /// 2) valueInt : 다른값이면 정보 갱신만 한다.
        /// </summary>
        /// <param name="formWaitJob"></param>
        /// <param name="obj">Com0ComManager</param>
        /// <param name="valueInt"></param>
        /// <returns></returns>
        private int doResetCom0Com(FormWaitJob formWaitJob, object obj, int valueInt)
        {
            // Result codes: 0 on success, -20 when obj is not a Com0ComManager, -10 when the
            // reinstall fails, -30 when the refresh fails, and -99 on any exception.
            try
            {
                // The as cast yields null for a wrong or null obj instead of throwing; the check
                // below turns that into -20.
                Com0ComManager com0comManager = obj as Com0ComManager;
                if (com0comManager == null)
                {
                    return -20;
                }

                // 10 초
                int timeout = 10000;

                if (valueInt == 1)
                {
                    // formWaitJob may be null, so progress text is shown only when a dialog
                    // exists; the work itself runs either way.
                    if (formWaitJob != null)
                    {
                        formWaitJob.updateMessage("장치를 초기화 중 입니다.\r\n잠시만 기다려 주십시오.");
                    }

                    // The reinstall uses the manager's Number, NameA and NameB. A negative result
                    // returns before any refresh is tried.
                    if (Com0ComManager.executeReInstall(com0comManager.Number, com0comManager.NameA, com0comManager.NameB) < 0)
                    {
                        return -10;
                    }
                }

                if (formWaitJob != null)
                {
                    formWaitJob.updateMessage("장치 정보를 갱신 중 입니다.\r\n잠시만 기다려 주십시오.");
                }


                // The refresh runs in both modes and comes after any reinstall, so a full
                // reinstall also ends with a refresh under the same time limit.
                if (com0comManager.refreshTimeout(timeout) < 0)
                {
                    return -30;
                }

                return 0;
            }
            catch (Exception)
            {
                return -99;
            }
        }
        #region 배달의 민족 관련

        /// <summary>
        /// Turning the app off also clears both stored ports, so a later re-enable starts with no
        /// port pair; turning it on keeps whatever ports are saved. Exceptions, including any from
        /// Save, are swallowed, so the caller gets no sign of failure.
        /// </summary>
        private void saveDeliveryAppBaeminUse(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_USE_BAEMIN = use;
                if (!use)
                {
                    Properties.Settings.Default.DELIVERY_APP_BAEMIN_OUT = string.Empty;
                    Properties.Settings.Default.DELIVERY_APP_BAEMIN_IN = string.Empty;
                }
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Both ports are written together and saved once. The values are not checked, so empty
        /// strings are stored as given.
        /// </summary>
        private void saveDeliveryAppBaeminPort(string comportIn, string comportOut)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_BAEMIN_OUT = comportOut;
                Properties.Settings.Default.DELIVERY_APP_BAEMIN_IN = comportIn;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Plain flag write followed by Save, with any exception ignored.
        /// </summary>
        private void saveDeliveryAppBaeminOrderPaperPrint(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORDER_PAPER_PRINT = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes and saves only when the value differs from the stored one, so repeated calls with
        /// the same value skip Save entirely.
        /// </summary>
        private void saveDeliveryAppBaeminOriginalOrderPaperPrint(bool use)
        {
            try
            {
                if (Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT != use)
                {
                    Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT = use;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Port and baud rate are saved as a pair.
        /// updatelDeliveryAppBaeminOriginalOrderPaperPrintInfo counts the pair as configured only
        /// when the port is non-empty and the rate is above zero.
        /// </summary>
        private void saveDeliveryAppBaeminOriginalOrderPaperPrintPort(string port, int baudRate)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_PORT = port;
                Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE = baudRate;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Notification sound flag, saved immediately on each call.
        /// </summary>
        private void saveDeliveryAppBaeminNotificationSound(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_BAEMIN_NOTIFICATION_SOUND = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The physical-port flag is stored on its own; it neither clears nor changes the saved In
        /// and Out ports.
        /// </summary>
        private void saveDeliveryAppBaeminUsePhysicalPort(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_BAEMIN_USE_PHYSICAL_PORT = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 요기요 관련

        /// <summary>
        /// Same rule as saveDeliveryAppBaeminUse: disabling clears DELIVERY_APP_YOGIYO_IN and _OUT
        /// before the single Save.
        /// </summary>
        private void saveDeliveryAppYogiyoUse(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_USE_YOGIYO = use;
                if (!use)
                {
                    Properties.Settings.Default.DELIVERY_APP_YOGIYO_OUT = string.Empty;
                    Properties.Settings.Default.DELIVERY_APP_YOGIYO_IN = string.Empty;
                }
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// updateDeliveryAppYogiyoInfomation needs both of these ports to be non-empty before it
        /// shows the connection guide.
        /// </summary>
        private void saveDeliveryAppYogiyoPort(string comportIn, string comportOut)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_YOGIYO_OUT = comportOut;
                Properties.Settings.Default.DELIVERY_APP_YOGIYO_IN = comportIn;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }


        private void saveDeliveryAppYogiyoOrderPaperPrint(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORDER_PAPER_PRINT = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SMS flag, a setting that only this app's group has among the setters in this class.
        /// </summary>
        private void saveDeliveryAppYogiyoSMS(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_YOGIYO_SMS = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Change-only write, as with the other original-order-paper flags, so an unchanged value
        /// causes no Save.
        /// </summary>
        private void saveDeliveryAppYogiyoOriginalOrderPaperPrint(bool use)
        {
            try
            {
                if (Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT != use)
                {
                    Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT = use;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// saved as a pair that the parameterless
        /// updatelDeliveryAppYogiyoOriginalOrderPaperPrintInfo reads back for display.
        /// </summary>
        private void saveDeliveryAppYogiyoOriginalOrderPaperPrintPort(string port, int baudRate)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_PORT = port;
                Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE = baudRate;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        private void saveDeliveryAppYogiyoNotificationSound(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_YOGIYO_NOTIFICATION_SOUND = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stored separately from the In and Out ports; changing it leaves them untouched.
        /// </summary>
        private void saveDeliveryAppYogiyoUsePhysicalPort(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_YOGIYO_USE_PHYSICAL_PORT = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }


        #endregion

        #region 쿠팡이츠 관련

        /// <summary>
        /// Disabling clears DELIVERY_APP_COUPANGEATS_IN and _OUT; enabling leaves any saved ports
        /// as they are.
        /// </summary>
        private void saveDeliveryAppCoupangEatsUse(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_USE_COUPANGEATS = use;
                if (!use)
                {
                    Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_OUT = string.Empty;
                    Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_IN = string.Empty;
                }
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The argument order is in then out, while the assignments run out then in; order does not
        /// matter because Save comes after both.
        /// </summary>
        private void saveDeliveryAppCoupangEatsPort(string comportIn, string comportOut)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_OUT = comportOut;
                Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_IN = comportIn;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }


        private void saveDeliveryAppCoupangEatsOrderPaperPrint(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORDER_PAPER_PRINT = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Compares with the stored value first, so Save runs only on a real change.
        /// </summary>
        private void saveDeliveryAppCoupangEatsOriginalOrderPaperPrint(bool use)
        {
            try
            {
                if (Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT != use)
                {
                    Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT = use;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// No range check on baudRate; a zero or negative rate is stored as given.
        /// </summary>
        private void saveDeliveryAppCoupangEatsOriginalOrderPaperPrintPort(string port, int baudRate)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_PORT = port;
                Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE = baudRate;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        private void saveDeliveryAppCoupangEatsNotificationSound(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_NOTIFICATION_SOUND = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        private void saveDeliveryAppCoupangEatsUsePhysicalPort(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_USE_PHYSICAL_PORT = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        #endregion





        #region 스페셜딜리버리 관련

        /// <summary>
        /// Disabling clears DELIVERY_APP_SPECIAL_DELIVERY_IN and _OUT before Save, matching the
        /// other apps' use setters.
        /// </summary>
        private void saveDeliveryAppSpecialDeliveryUse(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_USE_SPECIAL_DELIVERY = use;
                if (!use)
                {
                    Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_OUT = string.Empty;
                    Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_IN = string.Empty;
                }
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        private void saveDeliveryAppSpecialDeliveryPort(string comportIn, string comportOut)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_OUT = comportOut;
                Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_IN = comportIn;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 스페셜 딜리버리 주문 원패발행 설정 저장
        /// </summary>
        /// <param name="use"></param>
        private void saveDeliveryAppSpecialDeliveryOrderPaperPrint(bool use)
        {
            try
            {
                // This app's order-paper flag is kept under the key ending in PRINT2, unlike the
                // other apps' ORDER_PAPER_PRINT keys, so any reader of this flag must use that
                // same key.
                Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORDER_PAPER_PRINT2 = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Change-only write; an unchanged value causes no Save.
        /// </summary>
        private void saveDeliveryAppSpecialDeliveryOriginalOrderPaperPrint(bool use)
        {
            try
            {
                if (Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT != use)
                {
                    Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT = use;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Port and baud rate are written together so they cannot be saved half-updated by this
        /// method.
        /// </summary>
        private void saveDeliveryAppSpecialDeliveryOriginalOrderPaperPrintPort(string port, int baudRate)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_PORT = port;
                Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE = baudRate;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        private void saveDeliveryAppSpecialDeliveryNotificationSound(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_NOTIFICATION_SOUND = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Physical-port flag stored independently of the In and Out port strings.
        /// </summary>
        private void saveDeliveryAppSpecialDeliveryUsePhysicalPort(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_USE_PHYSICAL_PORT = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 땡겨요 관련

        /// <summary>
        /// Disabling clears DELIVERY_APP_DDANGYO_IN and _OUT; a failure anywhere, including Save,
        /// is swallowed.
        /// </summary>
        private void saveDeliveryAppDdangyoUse(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_USE_DDANGYO = use;
                if (!use)
                {
                    Properties.Settings.Default.DELIVERY_APP_DDANGYO_OUT = string.Empty;
                    Properties.Settings.Default.DELIVERY_APP_DDANGYO_IN = string.Empty;
                }
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        private void saveDeliveryAppDdangyoPort(string comportIn, string comportOut)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_DDANGYO_OUT = comportOut;
                Properties.Settings.Default.DELIVERY_APP_DDANGYO_IN = comportIn;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }


        private void saveDeliveryAppDdangyoOrderPaperPrint(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORDER_PAPER_PRINT = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes only when the stored value differs, which avoids a Save for repeated identical
        /// calls.
        /// </summary>
        private void saveDeliveryAppDdangyoOriginalOrderPaperPrint(bool use)
        {
            try
            {
                if (Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT != use)
                {
                    Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT = use;
                    Properties.Settings.Default.Save();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores port and baud rate as a pair and saves once.
        /// </summary>
        private void saveDeliveryAppDdangyoOriginalOrderPaperPrintPort(string port, int baudRate)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_PORT = port;
                Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE = baudRate;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        private void saveDeliveryAppDdangyoNotificationSound(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_DDANGYO_NOTIFICATION_SOUND = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        private void saveDeliveryAppDdangyoUsePhysicalPort(bool use)
        {
            try
            {
                Properties.Settings.Default.DELIVERY_APP_DDANGYO_USE_PHYSICAL_PORT = use;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        }

        #endregion






        /// <summary>
        /// Sets the default prompt texts and hides the guide first, so any call without both ports
        /// leaves the labels in that reset state. comportIn only has to be non-empty and is never
        /// shown; only comportOut appears in the text.
        /// </summary>
        private void updateDeliveryAppBaeminInfomation(string comportIn, string comportOut)
        {
            labelDeliveryAppBaeminPortInfo.Text = "\"배달의 민족 연결\" 버튼을 선택 하십시오.";
            labelDeliveryAppBaeminConnectGuide.Text = "\"배달의 민족 연결\"이 필요합니다.";
            labelDeliveryAppBaeminConnectGuide.Visible = false;
            try
            {
                if (!string.IsNullOrEmpty(comportIn) && !string.IsNullOrEmpty(comportOut))
                {
                    // The baud rate in the guide is the fixed 9600, not a saved value; with
                    // comportOut "COM11" the guide names COM11 and 9600.
                    string guideMessage = string.Format("\"배달의 민족 PC접수\" 프로그램을 실행 하신 후 인쇄설정에서  Port는 \"{0}\", BaudRate는 \"{1}\"로 설정 하십시오.", comportOut, 9600);
                    string portInfo = "\"배달의 민족 PC접수\" 프로그램 포트 : " + comportOut;

                    labelDeliveryAppBaeminPortInfo.Text = portInfo;
                    labelDeliveryAppBaeminConnectGuide.Text = guideMessage;
                    labelDeliveryAppBaeminConnectGuide.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Shows the saved printer port and baud rate, or the default prompt when the port is empty
        /// or the rate is zero or negative. For example, ("COM3", 9600) shows both values, while
        /// ("COM3", 0) keeps the prompt.
        /// </summary>
        private void updatelDeliveryAppBaeminOriginalOrderPaperPrintInfo(string port, int baudRate)
        {
            labelDeliveryAppBaeminOriginalOrderPaperPrintInfo.Text = "프린터 설정 하십시오.";
            try
            {
                if (!string.IsNullOrEmpty(port) && baudRate > 0)
                {
                    string val = string.Format("Port : \"{0}\", BaudRate : \"{1}\"", port, baudRate);
                    labelDeliveryAppBaeminOriginalOrderPaperPrintInfo.Text = val;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Parameterless form that feeds the saved port and baud rate settings into the overload
        /// above.
        /// </summary>
        private void updatelDeliveryAppBaeminOriginalOrderPaperPrintInfo()
        {
            try
            {
                updatelDeliveryAppBaeminOriginalOrderPaperPrintInfo(Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_PORT,
                    Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE);
            }
            catch (Exception)
            {
            }
        }




        /// <summary>
        /// Same reset-then-fill order as updateDeliveryAppBaeminInfomation, applied to the Yogiyo
        /// labels. Both ports must be non-empty, and only comportOut with the fixed 9600 is shown.
        /// </summary>
        private void updateDeliveryAppYogiyoInfomation(string comportIn, string comportOut)
        {
            labelDeliveryAppYogiyoPortInfo.Text = "\"요기요 연결\" 버튼을 선택 하십시오.";
            labelDeliveryAppYogiyoConnectGuide.Text = "\"요기요 연결\"이 필요합니다.";
            labelDeliveryAppYogiyoConnectGuide.Visible = false;
            try
            {
                if (!string.IsNullOrEmpty(comportIn) && !string.IsNullOrEmpty(comportOut))
                {
                    string guideMessage = string.Format("\"요기요 PC접수\" 프로그램을 실행 하신 후 인쇄설정에서  Port는 \"{0}\", BaudRate는 \"{1}\"로 설정 하십시오.", comportOut, 9600);
                    string portInfo = "\"요기요 PC접수\" 프로그램 포트 : " + comportOut;

                    labelDeliveryAppYogiyoPortInfo.Text = portInfo;
                    labelDeliveryAppYogiyoConnectGuide.Text = guideMessage;
                    labelDeliveryAppYogiyoConnectGuide.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// The prompt is set before the check, so an empty port or a rate of zero or below leaves
        /// it showing.
        /// </summary>
        private void updatelDeliveryAppYogiyoOriginalOrderPaperPrintInfo(string port, int baudRate)
        {
            labelDeliveryAppYogiyoOriginalOrderPaperPrintInfo.Text = "프린터 설정 하십시오.";
            try
            {
                if (!string.IsNullOrEmpty(port) && baudRate > 0)
                {
                    string val = string.Format("Port : \"{0}\", BaudRate : \"{1}\"", port, baudRate);
                    labelDeliveryAppYogiyoOriginalOrderPaperPrintInfo.Text = val;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_PORT and _BAUDRATE from settings
        /// and passes them to the overload above.
        /// </summary>
        private void updatelDeliveryAppYogiyoOriginalOrderPaperPrintInfo()
        {
            try
            {
                updatelDeliveryAppYogiyoOriginalOrderPaperPrintInfo(Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_PORT,
                    Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE);
            }
            catch (Exception)
            {
            }
        }



    }
}
