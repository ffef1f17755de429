/*
 * Holds the settings window's state and fills and saves several of its options. InitMySetting
 * turns off write-back with m_bInitPrinterUIData and raises m_bUpdatingPrinterUI, loads the
 * printer kinds, a port list and the baud rates, then turns write-back on, selects slot 0 and
 * calls UpdatePrinterUI_Change_PrinterNo, and last reads the options that are not tied to a
 * printer. UpdatePrinterUI_Change_DeliveryPrintType reads one printer's receipt and delivery-slip
 * properties from CPrinterPropertyMgr into the controls, with write-back held off while it does
 * so. The checkbox and combo handlers save to Properties.Settings or Common.Settings only when the
 * control differs from the stored value. DoSqlExecute runs a script on the main database.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The settings window's state and the members its other parts call: printer tab setup
    /// (InitMySetting), the delivery-slip options of a printer, customer screen and order server
    /// options, data wipe.
    /// </summary>
    public partial class FormManager : Form, IMainFormChildFrm
    {
        private DaoBaseCRM mDao;
        private DaoBaseZipcode mDaoZipCode;
        private DaoBaseJusoBasic mDaoJusoBasic;
        private string sDBPath;
        private string sMode;
        private string sTargetDataPath;
        private int mCom0ComBaemin;
        private int mCom0ComYogiyo;
        private int mCom0ComCoupangEats;
        private int mCom0ComSpecialDelivery;
        private int mCom0ComDdangyo;
        private string[] aMemoTitle;
        private string[] aMemoText;
        private bool isThisInvoked;
        private byte[] bts;
        private List<ItemDataInt> COOKING_TIMES;
        private int mInitActiveTab;
        private Panel mParentPanel;
        private FrmMain mMainFrm;
        private DeliveryCompany mDeliveryCompany;
        private PageInfo mDeliveryAreaPI;
        private PageInfo mDeliveryAreaPI_BD;
        private List<DeliveryArea> mLstDeliveryArea;
        private List<DeliveryArea> mLstDeliveryArea_BD;
        private List<DeliveryMan> mLstDeliveryMan;
        private DeliveryArea mCurDA;
        private FileStream fsSrc;
        private FileStream fsDest;
        /// <summary> the printer combos hold their items; handlers may save </summary>
        private bool m_bInitPrinterUIData = false;
        /// <summary> the printer tab was set up once </summary>
        private bool m_bInitMySetting = false;
        /// <summary> the controls are being filled from a printer's properties </summary>
        private bool m_bUpdatingPrinterUI = false;

        /// <summary>
        /// Serial speeds in ascending order, loaded into cbPrinterSpeed in this order.
        /// </summary>
        private static readonly string[] PRINTER_SPEEDS = { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };

        #region [설정 관리]
        /// <summary>
        /// Fills the printer tab: the 6 printer slots, printer kinds, ports, speeds, then the first
        /// slot's options and the options that are not per printer.
        /// </summary>
        private void InitMySetting()
        {
            // Write-back goes off before the combos are cleared and refilled. Clearing items can
            // change a selection and raise change events, and per the field comments those
            // handlers may only save while this flag is true.
            m_bInitPrinterUIData = false;
            m_bUpdatingPrinterUI = true;

            SetPrinterNoName();

            cbSelectPrinter.Items.Clear();
            // Index 0 is always the "none" entry, so the supported printers start at index 1.
            cbSelectPrinter.Items.Add(CPrinterStatic.PRINTER_NONE);
            cbSelectPrinter.Items.AddRange(CPrinterStatic.PRINTER_SUPORTED);

            cbPrinterPort.Items.Clear();
            // The ports found on the machine, plus COM1 to COM20. For example, with COM3 and COM25
            // installed the list is COM1 to COM20 and COM25; COM3 is not added twice.
            List<string> ports = new List<string>(SerialPort.GetPortNames());
            for (int i = 1; i <= 20; i++)
            {
                if (!ports.Contains("COM" + i)) ports.Add("COM" + i);
            }
            // Sorted by port number so that COM10 follows COM9 and not COM1. Names that are not
            // COM plus a number sort last.
            ports.Sort((a, b) => PortNumber(a).CompareTo(PortNumber(b)));
            cbPrinterPort.Items.AddRange(ports.ToArray());

            cbPrinterSpeed.Items.Clear();
            cbPrinterSpeed.Items.AddRange(PRINTER_SPEEDS);

            // Write-back is enabled only after every item list is filled. It comes before slot 0
            // is selected and loaded.
            m_bInitPrinterUIData = true;
            cbPrinterNo.SelectedIndex = 0;
            UpdatePrinterUI_Change_PrinterNo();

            // These options are not per printer and come straight from Properties.Settings.
            chkbxPrintCash.Checked = Properties.Settings.Default.PRINT_WHEN_CASH;
            chkbxPrintCard.Checked = Properties.Settings.Default.PRINT_WHEN_CARD;
            chkbxPrintPrepaid.Checked = Properties.Settings.Default.PRINT_WHEN_PREPAID;
            // The two recovery-plate settings are stored as strings; only "Y" checks the box.
            chkRecoveryPlate.Checked = Properties.Settings.Default.USE_RECOVERY_PLATE == "Y";
            chkRecoveryPlateAlways.Checked = Properties.Settings.Default.USE_RECOVERY_PLATEALWAYS == "Y";
            // The value 1 selects the receipt radio button; any other value, 0 included, selects
            // the option radio button.
            if (Properties.Settings.Default.HOME_DELIVERY_DBCLKACTION == 1)
            {
                rdoDelivReceipt.Checked = true;
            }
            else
            {
                rdoDelivOption.Checked = true;
            }

            // Both flags are set last, so m_bInitMySetting is true only after a full pass.
            m_bUpdatingPrinterUI = false;
            m_bInitMySetting = true;
        }

        /// <summary>
        /// Returns the number after "COM": "COM12" gives 12. "COM", "COMx" and names without the
        /// COM prefix give int.MaxValue.
        /// </summary>
        private static int PortNumber(string port)
        {
            int n;
            return port.StartsWith("COM") && int.TryParse(port.Substring(3), out n) ? n : int.MaxValue;
        }

        /// <summary>
        /// Shows the receipt and delivery-slip options of the printer.
        /// </summary>
        private void UpdatePrinterUI_Change_DeliveryPrintType(EPRINTER_NO ePrinterNo)
        {
            int no = (int)ePrinterNo;
            // The caller's flag is kept so it can be put back afterwards. This method may run
            // during InitMySetting, when the flag is already true, or at other times.
            bool bInit = m_bInitPrinterUIData;
            // filling the controls must not write the values back
            m_bInitPrinterUIData = false;
            // The finally block restores write-back even when a property lookup throws.
            try
            {
                // Print counts are stored 1-based and the combos are 0-based. A count of 2 selects
                // index 1, and a count of 0 gives -1, which ClampIndex raises to 0.
                cbReceiptPrintCnt.SelectedIndex = ClampIndex(cbReceiptPrintCnt, CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.RECEIPT_PRINT_COUNT, no).GetIntVal() - 1);
                // The sizes and the delivery-app option are stored as the combo index itself.
                cbReceipt_PrintSize.SelectedIndex = ClampIndex(cbReceipt_PrintSize, CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.RECEIPT_PRINT_SIZE, no).GetIntVal());
                cbDeliveryPrintCnt.SelectedIndex = ClampIndex(cbDeliveryPrintCnt, CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.DELIVERY_PRINT_COUNT, no).GetIntVal() - 1);
                cbDelivery_PrintSize.SelectedIndex = ClampIndex(cbDelivery_PrintSize, CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.DELIVERTY_PRINT_SIZE, no).GetIntVal());
                cbCutPaper_DeliveryTail.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.CUT_PAPER_DELIVERY_TAIL, no).GetBoolVal();
                cbAddOrderList_Delivery.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.ADD_ORDER_LIST_DELIVERY, no).GetBoolVal();
                m_chkboxNotPrintOrderNoInDelivery.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.NOT_PRINT_ORDER_NO_IN_DELIVERY, no).GetBoolVal();
                m_chkboxNotPrintOrderTime.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.NOT_PRINT_ORDER_TIME, no).GetBoolVal();
                m_chkboxNotPrintPaymentMethod.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.NOT_PRINT_PAYMENT_METHOD, no).GetBoolVal();
                m_chkboxPrintAddressInOrderPaper.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ADDRESS_IN_ORDERPAPER, no).GetBoolVal();
                m_chkboxPrintAddressUnionType.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ADDRESS_UNION_TYPE, no).GetBoolVal();
                m_chkboxPrintMemoinDelivery.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_MEMO_IN_DELIVERY, no).GetBoolVal();
                m_chkboxPrintMemoinOrderPaper.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_MEMO_IN_ORDERPAPER, no).GetBoolVal();
                m_chkboxPrintOrderSequenceInOrderPaper.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ORDER_SEQUENCE_IN_ORDERPAPER, no).GetBoolVal();
                m_chkboxShowTotalOrderCount.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOW_TOTAL_ORDER_COUNT, no).GetBoolVal();
                m_cboxDeliveryApp_PrintOption.SelectedIndex = ClampIndex(m_cboxDeliveryApp_PrintOption, CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_DELIVERY_APP_OPTION, no).GetIntVal());
            }
            finally
            {
                m_bInitPrinterUIData = bInit;
            }
        }

        /// <summary>
        /// Returns -1 (no selection) for an empty combo. Otherwise the index is pinned into 0 to
        /// Count-1: with 5 items, 7 gives 4 and -1 gives 0.
        /// </summary>
        private static int ClampIndex(ComboBox comboBox, int index)
        {
            if (comboBox.Items.Count == 0) return -1;
            return Math.Max(0, Math.Min(comboBox.Items.Count - 1, index));
        }
        #endregion [설정 관리]

        #region [모드 / 포인트]
        /// <summary>
        /// Setting Checked here raises CheckedChanged, but the handler then finds the control equal
        /// to the stored value and skips saving.
        /// </summary>
        private void InitCustomerScreenUI()
        {
            checkBoxUseCustomerScreen.Checked = Properties.Settings.Default.USE_CUSTOMER_SCREEN;
        }

        private void checkBoxUseCustomerScreen_CheckedChanged(object sender, EventArgs e)
        {
            // Saving happens only on a real change, so re-setting the same value writes nothing.
            if (checkBoxUseCustomerScreen.Checked != Properties.Settings.Default.USE_CUSTOMER_SCREEN)
            {
                Properties.Settings.Default.USE_CUSTOMER_SCREEN = checkBoxUseCustomerScreen.Checked;
                Properties.Settings.Default.Save();
            }
        }

        private void checkBoxUseFullScreenMaximize_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxUseFullScreenMaximize.Checked != Properties.Settings.Default.USE_FULLSCREEN_MAXIMAIZE)
            {
                Properties.Settings.Default.USE_FULLSCREEN_MAXIMAIZE = checkBoxUseFullScreenMaximize.Checked;
                Properties.Settings.Default.Save();
            }
        }

        private void comboBoxAddressMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 (no selection) is ignored, so clearing the combo never stores -1.
            if (comboBoxAddressMode.SelectedIndex >= 0 && comboBoxAddressMode.SelectedIndex != Properties.Settings.Default.ADDRESS_MODE)
            {
                Properties.Settings.Default.ADDRESS_MODE = comboBoxAddressMode.SelectedIndex;
                Properties.Settings.Default.Save();
            }
        }

        private void checkBoxRelayNaverApi_CheckedChanged(object sender, EventArgs e)
        {
            // This option lives in Common.Settings, not in Properties.Settings.
            if (checkBoxRelayNaverApi.Checked != Common.Settings.Data.UseRelayNaverApi)
            {
                Common.Settings.Data.UseRelayNaverApi = checkBoxRelayNaverApi.Checked;
                Common.Settings.save(false);
            }
        }

        private void InitOrderServerUI()
        {
            textBoxOrderServer.Text = Common.Settings.Data.OrderServer.Server;
            textBoxOrderServerPort.Text = Common.Settings.Data.OrderServer.Port.ToString();
            // The port is shown as text and parsed back to a number when saving.
            initOrderServerUseUI();
        }

        private void buttonOrderServerSave_Click(object sender, EventArgs e)
        {
            int port;
            // The server must be non-blank and the port a whole number from 1 to 65535. "0",
            // "70000" and "abc" are rejected with a warning, and nothing is stored.
            if (string.IsNullOrEmpty(textBoxOrderServer.Text.Trim()) || !int.TryParse(textBoxOrderServerPort.Text.Trim(), out port) || port <= 0 || port > 65535)
            {
                ToastsManager.toastsWarning("주문 서버 주소와 포트를 확인 하십시오.", 3000);
                return;
            }
            // The trimmed server and the parsed port are stored, then written with
            // Common.Settings.save.
            Common.Settings.Data.OrderServer.Server = textBoxOrderServer.Text.Trim();
            Common.Settings.Data.OrderServer.Port = port;
            Common.Settings.save(false);
            ToastsManager.toastsInformation("저장 했습니다.", 2000);
        }
        #endregion [모드 / 포인트]

        #region [데이터 초기화]
        /// <summary>
        /// Runs a script against myBell.sqlite in one transaction; false (and nothing changed) on
        /// an error.
        /// </summary>
        private bool DoSqlExecute(string sql)
        {
            try
            {
                // The connection opens the file that CommonUtil.GetMyBellMainDBPath returns, as
                // SQLite version 3.
                using (SQLiteConnection conn = new SQLiteConnection(string.Format("Data Source={0};Version=3;", CommonUtil.GetMyBellMainDBPath())))
                {
                    conn.Open();
                    // The command is bound to the transaction, so every statement in the script
                    // commits together. If ExecuteNonQuery throws, Commit is never reached, and
                    // disposing the uncommitted transaction rolls it back.
                    using (SQLiteTransaction tx = conn.BeginTransaction())
                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.Transaction = tx;
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                        tx.Commit();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                // The exception is logged and not shown; the caller decides what to tell the user.
                Log.Error("DoSqlExecute", e);
                return false;
            }
        }
        #endregion [데이터 초기화]
    }
}
