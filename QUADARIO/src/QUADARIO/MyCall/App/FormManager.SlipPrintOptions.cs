/*
 * Handlers for the manager form's printer slip, recovery plate, home delivery, reward and goods
 * import options. Each printer option control writes its new value through CPrinterPropertyMgr for
 * the printer slot selected in cbPrinterNo, then saves Properties.Settings.Default at once, so no
 * apply step is needed. All of those printer handlers share one gate, m_bInitPrinterUIData, and
 * write nothing while it is false. The recovery plate, delivery double-click and reward options go
 * straight into Settings, the reward fields only after the apply button has validated every one.
 * The goods import hides the current menu, inserts rows read from a file, and puts the old visible
 * rows back if an insert reports failure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{

    public partial class FormManager : Form, IMainFormChildFrm
    {
        /// <summary>
        /// Combo index 0 means one copy, so the stored count is SelectedIndex + 1: picking the
        /// third entry (index 2) stores 3. The count is stored for the printer currently selected
        /// in cbPrinterNo, not for all printers.
        /// </summary>
        private void cbDeliveryPrintCnt_SelectedIndexChanged(object sender, EventArgs e)
        {

            // While m_bInitPrinterUIData is false, changes to this control are not stored, so
            // values placed into the controls before the flag is raised overwrite no stored
            // printer property. Every printer option handler below starts with the same check.
            if (m_bInitPrinterUIData == false) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.DELIVERY_PRINT_COUNT, cbPrinterNo.SelectedIndex, cbDeliveryPrintCnt.SelectedIndex + 1);
            Properties.Settings.Default.Save();


        }

        /// <summary>
        /// Unlike the count combos, the size is stored as the raw SelectedIndex, so the first entry
        /// is stored as 0.
        /// </summary>
        private void cbDelivery_PrintSize_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (m_bInitPrinterUIData == false) { return; }



            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.DELIVERTY_PRINT_SIZE, cbPrinterNo.SelectedIndex, cbDelivery_PrintSize.SelectedIndex);
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// Each checkbox handler from here on stores the bool Checked under its own property key
        /// for the selected printer, with the same gate and an immediate save.
        /// </summary>
        private void cbCutPaper_DeliveryTail_CheckedChanged(object sender, EventArgs e)
        {

            if (m_bInitPrinterUIData == false) { return; }



            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.CUT_PAPER_DELIVERY_TAIL, cbPrinterNo.SelectedIndex, cbCutPaper_DeliveryTail.Checked);
            Properties.Settings.Default.Save();

        }

        private void cbAddOrderList_Delivery_CheckedChanged(object sender, EventArgs e)
        {

            if (m_bInitPrinterUIData == false) { return; }



            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.ADD_ORDER_LIST_DELIVERY, cbPrinterNo.SelectedIndex, cbAddOrderList_Delivery.Checked);
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// Wired to Click rather than CheckedChanged, so it runs on a user click but not when
        /// Checked is set from code. CheckBox toggles Checked before raising Click, so the value
        /// read here is already the new one.
        /// </summary>
        private void m_chkboxNotPrintOrderTime_Click(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.NOT_PRINT_ORDER_TIME, cbPrinterNo.SelectedIndex, m_chkboxNotPrintOrderTime.Checked);
            Properties.Settings.Default.Save();
        }

        private void m_chkboxNotPrintOrderNoInDelivery_Click(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.NOT_PRINT_ORDER_NO_IN_DELIVERY, cbPrinterNo.SelectedIndex, m_chkboxNotPrintOrderNoInDelivery.Checked);
            Properties.Settings.Default.Save();
        }

        private void m_chkboxPrintAddressUnionType_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_ADDRESS_UNION_TYPE, cbPrinterNo.SelectedIndex, m_chkboxPrintAddressUnionType.Checked);
            Properties.Settings.Default.Save();
        }

        private void checkBoxReceiptAddOrderList_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_RECEIPT_ORDER_LIST, cbPrinterNo.SelectedIndex, checkBoxReceiptAddOrderList.Checked);
            Properties.Settings.Default.Save();
        }

        private void m_chkboxNotPrintPaymentMethod_Click(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.NOT_PRINT_PAYMENT_METHOD, cbPrinterNo.SelectedIndex, m_chkboxNotPrintPaymentMethod.Checked);
            Properties.Settings.Default.Save();
        }

        private void m_chkboxPrintMemoinOrderPaper_Click(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_MEMO_IN_ORDERPAPER, cbPrinterNo.SelectedIndex, m_chkboxPrintMemoinOrderPaper.Checked);
            Properties.Settings.Default.Save();
        }

        private void m_chkboxPrintMemoinDelivery_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_MEMO_IN_DELIVERY, cbPrinterNo.SelectedIndex, m_chkboxPrintMemoinDelivery.Checked);
            Properties.Settings.Default.Save();
        }

        private void m_chkboxShowTotalOrderCount_Click(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SHOW_TOTAL_ORDER_COUNT, cbPrinterNo.SelectedIndex, m_chkboxShowTotalOrderCount.Checked);
            Properties.Settings.Default.Save();
        }

        private void m_chkboxPrintAddressInOrderPaper_Click(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_ADDRESS_IN_ORDERPAPER, cbPrinterNo.SelectedIndex, m_chkboxPrintAddressInOrderPaper.Checked);
            Properties.Settings.Default.Save();
        }

        private void m_chkboxPrintOrderSequenceInOrderPaper_Click(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_ORDER_SEQUENCE_IN_ORDERPAPER, cbPrinterNo.SelectedIndex, m_chkboxPrintOrderSequenceInOrderPaper.Checked);
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Stored as the raw index, like the size combos.
        /// </summary>
        private void m_cboxDeliveryApp_PrintOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false)
                return;
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_DELIVERY_APP_OPTION, cbPrinterNo.SelectedIndex, m_cboxDeliveryApp_PrintOption.SelectedIndex);
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// SelectedIndex is -1 when the combo has no selection, and that value is never stored.
        /// </summary>
        private void m_cbShopPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }
            if (m_cbShopPrintType.SelectedIndex < 0) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, cbPrinterNo.SelectedIndex, m_cbShopPrintType.SelectedIndex);
            Properties.Settings.Default.Save();

            // After the type is stored, the dependent printer controls are refreshed. The cast
            // reads cbPrinterNo's index as an EPRINTER_NO value.
            UpdatePrinterUI_Change_ShopPrintType((EPRINTER_NO)cbPrinterNo.SelectedIndex);
        }

        private void m_cbShopCalcPaperPrintCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }
            if (m_cbShopCalcPaperPrintCount.SelectedIndex < 0) { return; }

            // Stored as index + 1, as with the delivery count: index 0 stores a count of 1.
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_COUNT, cbPrinterNo.SelectedIndex, m_cbShopCalcPaperPrintCount.SelectedIndex + 1);
            Properties.Settings.Default.Save();
        }

        private void m_cbShopCalcPaperPrintSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }
            if (m_cbShopCalcPaperPrintSize.SelectedIndex < 0) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_SIZE, cbPrinterNo.SelectedIndex, m_cbShopCalcPaperPrintSize.SelectedIndex);
            Properties.Settings.Default.Save();
        }

        private void m_cbShopOrderPaperPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }
            if (m_cbShopOrderPaperPrintType.SelectedIndex < 0) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SHOP_ORDER_PAPER_PRINT_TYPE, cbPrinterNo.SelectedIndex, m_cbShopOrderPaperPrintType.SelectedIndex);
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The kiosk options mirror the shop ones. The type triggers a UI refresh, the count is
        /// stored as index + 1, and the size is stored as the raw index.
        /// </summary>
        private void comboBoxKioskPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }
            if (comboBoxKioskPrintType.SelectedIndex < 0) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.KIOSK_PRINT_TYPE, cbPrinterNo.SelectedIndex, comboBoxKioskPrintType.SelectedIndex);
            Properties.Settings.Default.Save();

            UpdatePrinterUI_Change_KioskPrintType((EPRINTER_NO)cbPrinterNo.SelectedIndex);
        }

        private void comboBoxKioskPrintPaperCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }
            if (comboBoxKioskPrintPaperCount.SelectedIndex < 0) { return; }

            // Index 0 stores a count of 1.
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.KIOSK_PAPER_PRINT_COUNT, cbPrinterNo.SelectedIndex, comboBoxKioskPrintPaperCount.SelectedIndex + 1);
            Properties.Settings.Default.Save();
        }

        private void comboBoxKioskPrintSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bInitPrinterUIData == false) { return; }
            if (comboBoxKioskPrintSize.SelectedIndex < 0) { return; }

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.KIOSK_PAPER_PRINT_SIZE, cbPrinterNo.SelectedIndex, comboBoxKioskPrintSize.SelectedIndex);
            Properties.Settings.Default.Save();
        }

        private void m_btnReceiptTail_Click(object sender, EventArgs e)
        {

            // The dialog is modal and owned by this form, so this handler does not return until
            // the dialog closes.
            new FormManager_ReceiptTail().ShowDialog(this);

        }

        private void m_btnCallDeviceManager_Click(object sender, EventArgs e)
        {
            // Starts a hidden cmd with redirected standard input and output, writes one command
            // line that opens the device manager console, then closes the input.
            ProcessStartInfo oPSInfo = new ProcessStartInfo();
            Process oProcess = new Process();

            oPSInfo.FileName = "cmd";

            oPSInfo.CreateNoWindow = true;
            // UseShellExecute must be false for the standard streams to be redirected; with true,
            // Start throws instead.
            oPSInfo.UseShellExecute = false;

            oPSInfo.RedirectStandardOutput = true;
            oPSInfo.RedirectStandardInput = true;

            oProcess.StartInfo = oPSInfo;

            oProcess.Start();

            oProcess.StandardInput.Write("mmc devmgmt.msc" + Environment.NewLine );


            // Closing standard input tells cmd that no further commands follow the one line
            // written above.
            oProcess.StandardInput.Close();
        }


        private void chkRecoveryPlate_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as the string "Y" or "N", not as a bool. The "always" box can be changed only
            // while this option is on. Turning this option off disables that box but leaves its
            // stored value as it was.
            Settings.Default.USE_RECOVERY_PLATE = (this.chkRecoveryPlate.Checked)? "Y" : "N";
            chkRecoveryPlateAlways.Enabled = this.chkRecoveryPlate.Checked;
            Properties.Settings.Default.Save();

        }
        

        private void chkRecoveryPlateAlways_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.USE_RECOVERY_PLATEALWAYS = (this.chkRecoveryPlateAlways.Checked)? "Y" : "N";
            Properties.Settings.Default.Save();

        }


        private void rdoDelivOption_CheckedChanged(object sender, EventArgs e)
        {
            // Writes 0 whenever this button's checked state changes, in either direction, without
            // reading Checked. The sibling handler below writes 1 in the same way.
            Settings.Default.HOME_DELIVERY_DBCLKACTION = 0;
            Settings.Default.Save();
        }

        private void rdoDelivReceipt_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.HOME_DELIVERY_DBCLKACTION = 1;
            Settings.Default.Save();
        }

        /// <summary>
        /// 리워드
        /// </summary>
        private void InitRewardUI()
        {
            // Copies the stored reward settings into the controls. The panel with the detail
            // fields is enabled only when the reward system is on. Setting Checked here raises
            // m_cbxUseRewardSystem_CheckedChanged if the value changes, which writes the same
            // value back and saves it. Numbers are shown with "{0}", their default ToString in the
            // current culture.
            m_cbxUseRewardSystem.Checked = Settings.Default.RD_USE_REWARD_SYSTEM;
            if (Settings.Default.RD_USE_REWARD_SYSTEM) m_panelReward.Enabled = true;
            else m_panelReward.Enabled = false;

            m_cbxRewardTarget_D.Checked = Settings.Default.RD_REWARD_TARGET_D;
            m_cbxRewardTarget_S.Checked = Settings.Default.RD_REWARD_TARGET_S;

            m_cbxRewardTarget2_Cash.Checked = Settings.Default.RD_REWARD_TARGET2_CASH;
            m_cbxRewardTarget2_Card.Checked = Settings.Default.RD_REWARD_TARGET2_CARD;
            m_cbxRewardTarget2_Pre.Checked = Settings.Default.RD_REWARD_TARGET2_PRE;

            m_ebxRewardRatio.Text = string.Format("{0}", Settings.Default.RD_REWARD_RATIO);
            m_ebxRewardMinMoney.Text = string.Format("{0}", Settings.Default.RD_REWARD_MIN_MONEY);
            m_ebxRewardMinUsePoint.Text = string.Format("{0}", Settings.Default.RD_REWARD_MIN_USE_POINT);    
            m_ebxRewardExpireMonth.Text = string.Format("{0}", Settings.Default.RD_REWARD_EXPIRE_MONTH);
        }

        private void m_cbxUseRewardSystem_CheckedChanged(object sender, EventArgs e)
        {
            // The on/off switch is saved immediately. The detail fields are saved only by the
            // apply button.
            Properties.Settings.Default.RD_USE_REWARD_SYSTEM = m_cbxUseRewardSystem.Checked;
            Properties.Settings.Default.Save();

            if (Properties.Settings.Default.RD_USE_REWARD_SYSTEM) m_panelReward.Enabled = true;
            else m_panelReward.Enabled = false;
        }

        private void m_btnApplyRewardSystem_Click(object sender, EventArgs e)
        {
            // Fields are checked in screen order. The first failure shows a five-second toast and
            // returns, so no reward setting is written unless every check passes. At least one box
            // in each target group (D/S, and cash/card/pre) must be ticked.
            if (m_cbxRewardTarget_D.Checked == false && m_cbxRewardTarget_S.Checked == false)
            {
                ToastsManager.toastsInformation("적립 대상1을 하나 이상 선택 해 주세요.", 5000);
                return;
            }

            if (m_cbxRewardTarget2_Cash.Checked == false && m_cbxRewardTarget2_Card.Checked == false && m_cbxRewardTarget2_Pre.Checked == false)
            {
                ToastsManager.toastsInformation("적립 대상2를 하나 이상 선택 해 주세요.", 5000);
                return;
            }

            // An empty box is caught here. Text that is not a number makes the parse below throw,
            // which lands in its catch.
            if (m_ebxRewardRatio.Text == "")
            {
                ToastsManager.toastsInformation("적립율을 입력 해 주세요.", 5000);
                return;
            }

            double d_RewardRatio = 0;
            try
            {
                // double.Parse reads the text in the current culture's number format.
                d_RewardRatio = double.Parse(m_ebxRewardRatio.Text);

                // The range is checked before rounding. So 0.06 is rejected, 0.14 passes and is
                // then stored as 0.1, and 100.04 is rejected.
                if (d_RewardRatio < 0.1 || d_RewardRatio > 100)
                {
                    ToastsManager.toastsInformation("적립율은 0.1 ~ 100 사이 값을 입력 해주세요.", 5000);
                    return;
                }

                // Keeps one decimal: 12.34 is stored as 12.3.
                d_RewardRatio = Math.Round(d_RewardRatio, 1);
            }
            catch
            {
                ToastsManager.toastsInformation("적립율은 0.1 ~ 100의 수치를 입력 해주세요.", 5000);
                return;
            }




            if (m_ebxRewardMinMoney.Text == "")
            {
                ToastsManager.toastsInformation("적립 최소 금액을 입력 해 주세요.", 5000);
                return;
            }

            uint ui_RewardMinMoney = 0;
            try
            {
                // uint.Parse throws on non-digits and on negative values such as "-5" (overflow),
                // and both cases reach the same catch. Input of 50 parses but fails the minimum of
                // 100.
                ui_RewardMinMoney = uint.Parse(m_ebxRewardMinMoney.Text);

                if (ui_RewardMinMoney < 100)
                {
                    ToastsManager.toastsInformation("적립 최소 금액은 100원 이상입니다.", 5000);
                    return;
                }
            }
            catch
            {
                ToastsManager.toastsInformation("적립 최소 금액은 100이상의 정수를 입력 해주세요.", 5000);
                return;
            }




            if (m_ebxRewardMinUsePoint.Text == "")
            {
                ToastsManager.toastsInformation("최소 사용 포인트를 입력 해 주세요.", 5000);
                return;
            }

            uint ui_RewardMinUsePoint = 0;
            try
            {
                // 0 parses but is below the minimum of 1.
                ui_RewardMinUsePoint = uint.Parse(m_ebxRewardMinUsePoint.Text);

                if (ui_RewardMinUsePoint < 1)
                {
                    ToastsManager.toastsInformation("최소 사용 포인트는 1포인트 이상입니다.", 5000);
                    return;
                }
            }
            catch
            {
                ToastsManager.toastsInformation("최소 사용 포인트는 1이상의 정수를 입력 해주세요.", 5000);
                return;
            }




            if (m_ebxRewardExpireMonth.Text == "")
            {
                ToastsManager.toastsInformation("포인트 유효 기간을 입력 해 주세요.", 5000);
                return;
            }

            uint ui_RewardExpireMonth = 0;
            try
            {
                // Counted in months, with a minimum of 1.
                ui_RewardExpireMonth = uint.Parse(m_ebxRewardExpireMonth.Text);

                if (ui_RewardExpireMonth < 1)
                {
                    ToastsManager.toastsInformation("포인트 유효 기간은 1달 이상입니다.", 5000);
                    return;
                }
            }
            catch
            {
                ToastsManager.toastsInformation("포인트 유효 기간은 1이상의 정수를 입력 해주세요.", 5000);
                return;
            }


            // Rejects settings where a payment of exactly the minimum amount would earn nothing.
            // The reward is ratio / 100 × minimum, cut to a whole number by the uint cast. With
            // 0.5 and 100 the reward is 0.5, cut to 0, so the apply is refused. With 1 and 100 the
            // reward is 1, which passes. Since the value is unsigned, <= 0 catches only 0.
            if ((uint)((d_RewardRatio / (double)100) * ui_RewardMinMoney) <= 0)
            {
                ToastsManager.toastsInformation("현재 설정은 적립 최소 금액으로 결제시 적립이 되지 않습니다.\r\n적립율 또는 적립 최소 금액을 수정 해 주세요.", 5000);
                return;
            }



            // Every check has passed at this point. All reward fields are written together and
            // saved once, so a refused apply leaves the stored settings untouched.
            Properties.Settings.Default.RD_REWARD_TARGET_D = m_cbxRewardTarget_D.Checked;
            Properties.Settings.Default.RD_REWARD_TARGET_S = m_cbxRewardTarget_S.Checked;

            Properties.Settings.Default.RD_REWARD_TARGET2_CASH = m_cbxRewardTarget2_Cash.Checked;
            Properties.Settings.Default.RD_REWARD_TARGET2_CARD = m_cbxRewardTarget2_Card.Checked;
            Properties.Settings.Default.RD_REWARD_TARGET2_PRE = m_cbxRewardTarget2_Pre.Checked;

            Properties.Settings.Default.RD_REWARD_RATIO = d_RewardRatio;
            Properties.Settings.Default.RD_REWARD_MIN_MONEY = ui_RewardMinMoney;
            Properties.Settings.Default.RD_REWARD_MIN_USE_POINT = ui_RewardMinUsePoint;
            Properties.Settings.Default.RD_REWARD_EXPIRE_MONTH = ui_RewardExpireMonth;
            Properties.Settings.Default.Save();

            ToastsManager.toastsInformation("리워드 설정 수정 사항을 적용 했습니다.", 5000);
        }

   

        private void tabPageMgrMode_Click(object sender, EventArgs e)
        {

        }

        private void label29_Click(object sender, EventArgs e)
        {

        }

       

        private void buttonExportGoodsInfo_Click(object sender, EventArgs e)
        {
         
        }

        private void buttonImportGoodsInfo_Click(object sender, EventArgs e)
        {
            // FilterIndex 1 selects the first filter, the .goods one, with all files as the other
            // choice. RestoreDirectory puts the process's current directory back after the dialog
            // closes.
            OpenFileDialog file = new OpenFileDialog();
            file.Title = "마이벨 상품정보 가져오기";
            file.Filter = "myBell 상품정보 (*.goods)|*.goods|All files (*.*)|*.*";
            file.FilterIndex = 1;
            file.RestoreDirectory = true;

            if (file.ShowDialog() == DialogResult.OK)
            {
                if (file.CheckPathExists == false)
                {
                    return;
                }

                // The cursor is reset in the finally block, so every exit below, including the
                // early returns, restores the default cursor.
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                  
                    // The three lists read through this DaoGoods are the rows that get imported.
                    DaoGoods oGoodsDao = new DaoGoods(file.FileName);
                    
                    if (oGoodsDao == null)
                    {
                        MsgBox.Error(string.Format("마이벨 상품정보 파일을 열 수 없습니다.\r\n{0}",file.FileName));
                        return;
                    }



                    IList<V2.Model.V2GoodsCategory> categories = oGoodsDao.getAllGoodsCategory();
                    IList<V2.Model.V2Goods> goods = oGoodsDao.getAllGoods();
                    IList<V2.Model.V2GoodsOption> goodsOpts = oGoodsDao.getAllGoodsOption();

                    // Counts use #,##0, so 1234 shows as 1,234, and a null list counts as 0. The
                    // user confirms before the database is touched; answering anything but Yes
                    // returns with nothing changed.
                    string msg = string.Format("상품 카테고리 {0:#,##0}개\r\n상품 {1:#,##0}개\r\n상품 옵션 {2:#,##0}개\r\n\r\n상품정보를 가져 오시겠습니까?\r\n(기존 메뉴는 표시 되지 않도록 처리 됩니다.)"
                        ,categories == null? 0 : categories.Count
                        ,goods==null?0:goods.Count
                        ,goodsOpts==null?0:goodsOpts.Count);
                    if (MsgBoxEx.Show(this, msg, "상품정보 가져오기", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

                    // The shown menu, put back below if an insert fails.
                    IList<V2.Model.V2GoodsCategory> oldCategories = mDao.V2SelectGoodsCategory();
                    // Goods and options are read with USE_YN "Y", so only the rows visible now are
                    // kept for the restore. Categories are read without that argument.
                    IList<V2.Model.V2Goods> oldGoods = mDao.V2SelectGoods(USE_YN: "Y");
                    IList<V2.Model.V2GoodsOption> oldGoodsOpts = mDao.V2SelectGoodsOption(USE_YN: "Y");

                    //모든 상품정보를 표시 하지 않음 처리
                    mDao.V2UpdateAllGoodsOptionUse(false);
                    // The existing options, goods and categories are hidden, not deleted, and the
                    // display menu is reset before the new rows are inserted.
                    mDao.V2UpdateAllGoodsUse(false);
                    mDao.V2UpdateAllGoodsCategoryUse(false);
                    mDao.V2ResetDisplayMenuCategory();

                    //상품 추가
                    string strErrMsg = string.Empty;



                    if (categories != null)
                    {
                        // Each insert runs whether or not the one before it failed. A negative
                        // return counts as failure, and its code is appended to strErrMsg, with
                        // CRLF between entries.
                        int ins_rt = mDao.V2InsertGoodsCategoryBulk(categories.ToList<V2.Model.V2GoodsCategory>());
                        if (ins_rt < 0)
                        {
                            strErrMsg += string.Format("상품 카테고리 정보를 추가 할 수 없습니다. : {0}", ins_rt);
                            // Log.Error receives the whole message built so far, so a later
                            // failure logs the earlier lines again.
                            Log.Error(strErrMsg);
                        }
                    }

                    if (goods != null)
                    {
                        int ins_rt = mDao.V2InsertGoodsBulk(goods.ToList<V2.Model.V2Goods>());
                        if (ins_rt < 0)
                        {
                            if (string.IsNullOrEmpty(strErrMsg) == false) strErrMsg += "\r\n";
                            strErrMsg += string.Format("상품 정보를 추가 할 수 없습니다. : {0}", ins_rt);
                            Log.Error(strErrMsg);
                        }
                    }

                    if (goodsOpts != null)
                    {
                        int ins_rt = mDao.V2InsertGoodsOptionBulk(goodsOpts.ToList<V2.Model.V2GoodsOption>());
                        if (ins_rt < 0)
                        {
                            if (string.IsNullOrEmpty(strErrMsg) == false) strErrMsg += "\r\n";
                            strErrMsg += string.Format("선택상품 정보를 추가 할 수 없습니다. : {0}", ins_rt);
                            Log.Error(strErrMsg);
                        }
                    }

                    // An insert failed: what it wrote is hidden again and the shown menu put back.
                    if (string.IsNullOrEmpty(strErrMsg) == false)
                    {
                        // Hiding everything also covers the rows from inserts that did succeed.
                        // The snapshots taken before hiding are then inserted again as the menu to
                        // show.
                        mDao.V2UpdateAllGoodsOptionUse(false);
                        mDao.V2UpdateAllGoodsUse(false);
                        mDao.V2UpdateAllGoodsCategoryUse(false);
                        mDao.V2InsertGoodsCategoryBulk(oldCategories.ToList<V2.Model.V2GoodsCategory>());
                        mDao.V2InsertGoodsBulk(oldGoods.ToList<V2.Model.V2Goods>());
                        mDao.V2InsertGoodsOptionBulk(oldGoodsOpts.ToList<V2.Model.V2GoodsOption>());
                    }

                    //메뉴 갱신
                    string doErr = doAutoArrangeDisplayMenu();
                    // The display menu is rearranged whether or not the restore ran. A non-empty
                    // return is an error and is appended to the message.
                    if (string.IsNullOrEmpty(doErr) == false)
                    {
                        if (string.IsNullOrEmpty(strErrMsg) == false) strErrMsg += "\r\n";
                        strErrMsg += doErr;
                        Log.Error(strErrMsg);
                    }

                    // The program restarts only when every step succeeded. On any error the
                    // message is shown as a toast instead.
                    if (string.IsNullOrEmpty(strErrMsg))
                    {
                        MsgBoxEx.Show(this, string.Format("상품 정보 가져오기를 완료 하였습니다.\r\n마이벨을 다시 시작합니다."));
                   
                        //프로그램 재시작
                        Program.restartApplication();
                    }
                    else
                    {
                        // The error toast stays ten seconds, twice as long as the reward toasts,
                        // and the program keeps running without a restart.
                        ToastsManager.toastsError(strErrMsg, 10000);
                    }
                     


                }
                catch (Exception ex)
                {
                    // Any exception from reading the file or from the database calls ends here. It
                    // is logged with the exception, and its message is shown as a toast; no
                    // restart follows.
                    Log.Error("상품 가져오기", ex);
                    ToastsManager.toastsError(ex.Message, 10000);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
    }
}
