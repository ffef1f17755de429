/*
 * Shows, checks and saves the per-slot printer settings on the manager form, where the cbPrinterNo
 * selection picks one of six printer slots used as the index into CPrinterPropertyMgr. Change
 * handlers write the edited value for that slot through CPrinterPropertyMgr.SetPropertyValue and
 * then save Properties.Settings.Default. The UpdatePrinterUI_* helpers go the other way, loading
 * stored values into the combo boxes and showing or hiding controls by printer name and print
 * type. Every handler and refresh helper first returns while m_bInitPrinterUIData is false, so
 * controls being filled or selected during setup do not write values back. The test-print button
 * builds a PrinterMgr for the selected slot, prints a test page and releases it.
 */
using System;
using System.Windows.Forms;

using System.Web;

using QUADARIO.MyCall.App.Printer;
using DocumentFormat.OpenXml.Wordprocessing;

using JalreLin;
using System.Net.NetworkInformation;
using QUADARIO.MyCall.App.Notification;
using System.Security.Principal;
using System.Security;
using Newtonsoft.Json;

namespace QUADARIO.MyCall.App
{
    public partial class FormManager : System.Windows.Forms.Form, IMainFormChildFrm
    {

        /// <summary>
        /// Loads the shop-print combos for ePrinterNo, then sets which of them are visible from the
        /// slot selected in cbPrinterNo; the values are loaded even when the controls end up
        /// hidden.
        /// </summary>
        void UpdatePrinterUI_Change_ShopPrintType(EPRINTER_NO ePrinterNo)
        {
            // Does nothing before the printer UI data is ready or while no slot is selected.
            if (!m_bInitPrinterUIData) return;
            if (cbPrinterNo.SelectedIndex < 0) return;

            // The stored copy count starts at 1 while the combo index starts at 0, so a count of 3
            // selects index 2; a count of 0 or less falls back to index 0.
            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_COUNT, (int)ePrinterNo).GetIntVal() > 0)
                m_cbShopCalcPaperPrintCount.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_COUNT, (int)ePrinterNo).GetIntVal() - 1;
            else
                m_cbShopCalcPaperPrintCount.SelectedIndex = 0;
            // Size and order-type values are stored as combo indexes and are assigned as they are,
            // with no range check.
            m_cbShopCalcPaperPrintSize.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_SIZE, (int)ePrinterNo).GetIntVal();

            m_cbShopOrderPaperPrintType.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_ORDER_PAPER_PRINT_TYPE, (int)ePrinterNo).GetIntVal();

            // A slot with no printer assigned hides every shop option, whatever its shop print
            // type is.
            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, cbPrinterNo.SelectedIndex).GetStringVal() == CPrinterStatic.PRINTER_NONE)
            {
                m_lblShopCalcPaperPrintCount.Visible = false;
                m_cbShopCalcPaperPrintCount.Visible = false;
                m_lblShopCalcPaperPrintSize.Visible = false;
                m_cbShopCalcPaperPrintSize.Visible = false;

                m_lblShopOrderPaperPrintType.Visible = false;
                m_cbShopOrderPaperPrintType.Visible = false;
                return;
            }
            // The stored integer is cast to EPRINT_SHOP_TYPE; NONE hides everything, ORDER_INFO
            // shows only the order-paper type, CALC_PAPER shows only count and size, and the
            // combined type shows all of them. Any other value leaves visibility as it was.
            EPRINT_SHOP_TYPE eshopType = (EPRINT_SHOP_TYPE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, cbPrinterNo.SelectedIndex).GetIntVal());
            switch (eshopType)
            {
                case EPRINT_SHOP_TYPE.NONE:
                    m_lblShopCalcPaperPrintCount.Visible = false;
                    m_cbShopCalcPaperPrintCount.Visible = false;
                    m_lblShopCalcPaperPrintSize.Visible = false;
                    m_cbShopCalcPaperPrintSize.Visible = false;

                    m_lblShopOrderPaperPrintType.Visible = false;
                    m_cbShopOrderPaperPrintType.Visible = false;
                    break;
                case EPRINT_SHOP_TYPE.ORDER_INFO:
                    m_lblShopCalcPaperPrintCount.Visible = false;
                    m_cbShopCalcPaperPrintCount.Visible = false;
                    m_lblShopCalcPaperPrintSize.Visible = false;
                    m_cbShopCalcPaperPrintSize.Visible = false;

                    m_lblShopOrderPaperPrintType.Visible = true;
                    m_cbShopOrderPaperPrintType.Visible = true;
                    break;
                case EPRINT_SHOP_TYPE.CALC_PAPER:
                    m_lblShopCalcPaperPrintCount.Visible = true;
                    m_cbShopCalcPaperPrintCount.Visible = true;
                    m_lblShopCalcPaperPrintSize.Visible = true;
                    m_cbShopCalcPaperPrintSize.Visible = true;

                    m_lblShopOrderPaperPrintType.Visible = false;
                    m_cbShopOrderPaperPrintType.Visible = false;
                    break;
                case EPRINT_SHOP_TYPE.ORDER_INFO_AND_CALC_PAPER:
                    m_lblShopCalcPaperPrintCount.Visible = true;
                    m_cbShopCalcPaperPrintCount.Visible = true;
                    m_lblShopCalcPaperPrintSize.Visible = true;
                    m_cbShopCalcPaperPrintSize.Visible = true;

                    m_lblShopOrderPaperPrintType.Visible = true;
                    m_cbShopOrderPaperPrintType.Visible = true;
                    break;
            }



        }

        /// <summary>
        /// Kiosk version of the shop refresh above: it loads count, size and type for ePrinterNo,
        /// then sets visibility from the slot selected in cbPrinterNo.
        /// </summary>
        void UpdatePrinterUI_Change_KioskPrintType(EPRINTER_NO ePrinterNo)
        {
            if (!m_bInitPrinterUIData) return;
            if (cbPrinterNo.SelectedIndex < 0) return;


            // The same 1-based count to 0-based index rule as the shop count: a stored 2 selects
            // index 1, and 0 or less selects index 0.
            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.KIOSK_PAPER_PRINT_COUNT, (int)ePrinterNo).GetIntVal() > 0)
                comboBoxKioskPrintPaperCount.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.KIOSK_PAPER_PRINT_COUNT, (int)ePrinterNo).GetIntVal() - 1;
            else
                comboBoxKioskPrintPaperCount.SelectedIndex = 0;

            comboBoxKioskPrintSize.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.KIOSK_PAPER_PRINT_SIZE, (int)ePrinterNo).GetIntVal();
            comboBoxKioskPrintType.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.KIOSK_PRINT_TYPE, (int)ePrinterNo).GetIntVal();



            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, cbPrinterNo.SelectedIndex).GetStringVal() == CPrinterStatic.PRINTER_NONE)
            {
                labelKioskPrintPaperCount.Visible = false;
                comboBoxKioskPrintPaperCount.Visible = false;
                labelKioskPrintSize.Visible = false;
                comboBoxKioskPrintSize.Visible = false;
                labelKioskPrintType.Visible = false;
                labelKioskPrintTypeGuide.Visible = false;
                comboBoxKioskPrintType.Visible = false;
                return;
            }

            // NONE and ORDER_INFO both hide count and size and show the type selector with its
            // guide label; other values change no visibility.
            EPRINT_KIOSK_TYPE epKioskPrintType = (EPRINT_KIOSK_TYPE)(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.KIOSK_PRINT_TYPE, cbPrinterNo.SelectedIndex).GetIntVal());
            switch (epKioskPrintType)
            {
                case EPRINT_KIOSK_TYPE.NONE:
                    {
                        labelKioskPrintPaperCount.Visible = false;
                        comboBoxKioskPrintPaperCount.Visible = false;
                        labelKioskPrintSize.Visible = false;
                        comboBoxKioskPrintSize.Visible = false;
                        labelKioskPrintType.Visible = true;
                        labelKioskPrintTypeGuide.Visible = true;
                        comboBoxKioskPrintType.Visible = true;
                        break;
                    }
                case EPRINT_KIOSK_TYPE.ORDER_INFO:
                    {
                        labelKioskPrintPaperCount.Visible = false;
                        comboBoxKioskPrintPaperCount.Visible = false;
                        labelKioskPrintSize.Visible = false;
                        comboBoxKioskPrintSize.Visible = false;
                        labelKioskPrintType.Visible = true;
                        labelKioskPrintTypeGuide.Visible = true;
                        comboBoxKioskPrintType.Visible = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs a test print for the selected slot, using a temporary network printer for the
        /// serial-network entry and a freshly built global printer manager for every other entry.
        /// </summary>
        void btnPrintTest_Click(object sender, EventArgs e)
        {
            CPrinterPropVal pPropertyVal = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, cbPrinterNo.SelectedIndex);
            // The stored printer name is compared with the entry at index 3 of PRINTER_SUPORTED; a
            // match takes the network path, which reads the IP and port typed on the form.
            if (pPropertyVal != null && string.Compare(pPropertyVal.GetStringVal(), CPrinterStatic.PRINTER_SUPORTED[3]) == 0)
            {
                string strIp = textBoxSerialNetworkPrintIP.Text.Trim();
                string strPort = textBoxSerialNetworkPrintPort.Text.Trim();

                // An IP that parseIpAddress rejects (returns null) stops the test with a warning
                // and moves focus to the IP box.
                if (SerialNetworkPrinter.parseIpAddress(strIp) == null)
                {
                    ToastsManager.toastsWarning("정확한 IP 정보를 입력하십시오.", 10000);
                    textBoxSerialNetworkPrintIP.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(strPort))
                {
                    ToastsManager.toastsWarning("정확한 Port 정보를 입력하십시오.", 10000);
                    textBoxSerialNetworkPrintPort.Focus();
                    return;
                }
                // The port must be non-empty and parse as an int; its range is not checked here.
                int iPort;
                if (int.TryParse(strPort, out iPort) == false)
                {
                    ToastsManager.toastsWarning("Port 정보를 확인할 수 없습니다.", 10000);
                    textBoxSerialNetworkPrintPort.Focus();
                    return;
                }
                // The IP and port are stored as strings and saved before connecting, so they stay
                // saved even when the connection then fails.
                CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_SERVER, cbPrinterNo.SelectedIndex, strIp);
                CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_PORT, cbPrinterNo.SelectedIndex, strPort);
                QUADARIO.MyCall.App.Properties.Settings.Default.Save();
                // This PrinterMgr is a local one and is never put into Program.gPrintMgrList, so
                // the network test leaves the global list untouched.
                PrinterMgr localMain = new PrinterMgr((EPRINTER_NO)cbPrinterNo.SelectedIndex);
                if (localMain.ConnectSerialNetworkPrinter(strIp, iPort))
                    localMain.TestPrint();
                else
                    ToastsManager.toastsError("시험 인쇄 에러 : 프린터 연결 및 설정을 확인 해 주세요.", 10 * 1000);
                // The printer is released whether the test print ran or the connection failed.
                localMain.DeInitPrinter();
                localMain = null;
                return;
            }
            // An existing manager in this slot is released before being replaced, so the slot
            // never holds two connections at once.
            if (Program.gPrintMgrList[cbPrinterNo.SelectedIndex] != null)
            {
                Program.gPrintMgrList[cbPrinterNo.SelectedIndex].DeInitPrinter();
                Program.gPrintMgrList[cbPrinterNo.SelectedIndex] = null;
            }

            // The slot index is cast straight to EPRINTER_NO, so slot 0 maps to the enum value 0.
            Program.gPrintMgrList[cbPrinterNo.SelectedIndex] = new PrinterMgr((EPRINTER_NO)cbPrinterNo.SelectedIndex);


            if (Program.gPrintMgrList[cbPrinterNo.SelectedIndex].ConnectPrinter(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, cbPrinterNo.SelectedIndex).GetStringVal()))
                Program.gPrintMgrList[cbPrinterNo.SelectedIndex].TestPrint();
            else
                ToastsManager.toastsError("시험 인쇄 에러 : 프린터 연결 및 설정을 확인 해 주세요.", 10 * 1000);
            // After the test, the global slot is released and set to null, so it is empty again
            // when this handler returns.
            Program.gPrintMgrList[cbPrinterNo.SelectedIndex].DeInitPrinter();
            Program.gPrintMgrList[cbPrinterNo.SelectedIndex] = null;
            return;
        }

        /// <summary>
        /// Opens the rename dialog and, only when it returns OK, rebuilds the slot list with the
        /// new names.
        /// </summary>
        void m_btnChangePrinterNoName_Click(object sender, EventArgs e)
        {
            FormManager_ChangePrinterNoName form = new FormManager_ChangePrinterNoName();
            if (form.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // Rebuilding the list clears cbPrinterNo and its selection, so the current index
                // is saved here and selected again afterwards.
                int iCurIndex = cbPrinterNo.SelectedIndex;
                SetPrinterNoName();
                cbPrinterNo.SelectedIndex = iCurIndex;
            }

        }

        /// <summary>
        /// Fills cbPrinterNo with one entry per slot in the form "[n] name", where n is the slot
        /// index plus 1; for example slot 0 named "Kitchen" shows as "[1] Kitchen".
        /// </summary>
        void SetPrinterNoName()
        {
            cbPrinterNo.Items.Clear();

            // The count of six is fixed here and in the duplicate checks below, and must match the
            // number of slots CPrinterPropertyMgr holds.
            for (int iIndex = 0; iIndex < 6; iIndex++)
            {
                string str = string.Format("[{0}] {1}", iIndex + 1, CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NO_STRING, iIndex).GetStringVal());
                cbPrinterNo.Items.Add(str);
            }
        }

        /// <summary>
        /// Switching slots reloads every printer control from that slot's stored values.
        /// </summary>
        void cbPrinterNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            UpdatePrinterUI_Change_PrinterNo();

        }

        /// <summary>
        /// Checks the newly chosen printer against its detected type and against the other slots,
        /// and stores it only when both checks pass.
        /// </summary>
        void cbSelectPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;

            // A null selection, such as the one left by a reset to an unknown name, is ignored.
            if (cbSelectPrinter.SelectedItem == null)
                return;

            PRINTER_TYPE printerType = PRINTER_TYPE.NONE;
            // Detection runs only for a real printer; choosing PRINTER_NONE skips it and leaves
            // printerType as NONE.
            if ((cbSelectPrinter.SelectedItem != null) && (CPrinterStatic.PRINTER_NONE != cbSelectPrinter.SelectedItem.ToString()))
            {
                PrinterMgr guidPrint = new PrinterMgr();
                printerType = guidPrint.DetectConnectedPrinter(cbSelectPrinter.SelectedItem.ToString());
                // NONE, USB and UNSUPPORTED detection results are rejected with a notice.
                if (PRINTER_TYPE.NONE == printerType || PRINTER_TYPE.USB == printerType || PRINTER_TYPE.UNSUPPORTED == printerType)
                {
                    if (cbSelectPrinter.SelectedItem != null)
                    {
                        ToastsManager.toastsInformation(string.Format("'{0}'(은)는\n지원 하지 않는 프린터 입니다.\n다른 프린터를 선택 해 주세요.",cbSelectPrinter.SelectedItem.ToString()), 5000);
                        // The selection is set back to the slot's stored name; if that name is not
                        // in the list, IndexOf returns -1 and the selection is cleared. Setting
                        // SelectedIndex to a new value raises this handler again.
                        cbSelectPrinter.SelectedIndex = cbSelectPrinter.Items.IndexOf(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, cbPrinterNo.SelectedIndex).GetStringVal());
                    }
                    return;
                }
                else
                {
                    // Only one of the two connection panels is shown: the network panel for
                    // SERIAL_NETWORK and the serial panel for every other type that passes
                    // detection.
                    panelSerialPrinter.Visible = (printerType == PRINTER_TYPE.SERIAL_NETWORK) ? false : true;
                    panelSerialNetworkPrinter.Visible = (printerType == PRINTER_TYPE.SERIAL_NETWORK) ? true : false;
                }
            }
            // The duplicate check is skipped for PRINTER_NONE and for serial-network printers, so
            // several slots may hold either of those.
            if (CPrinterStatic.PRINTER_NONE != cbSelectPrinter.SelectedItem.ToString() && printerType != PRINTER_TYPE.SERIAL_NETWORK)
            {
                // Validation check printer name
                for (int i = 0; i < 6; i++)
                {
                    if (i == cbPrinterNo.SelectedIndex)
                        continue;
                    if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal() == cbSelectPrinter.SelectedItem.ToString())
                    {
                        // A printer name equal to PRINTER_SUPORTED[0] may be used by several
                        // slots; for that entry the port handler below checks for conflicts
                        // instead.
                        if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal() != CPrinterStatic.PRINTER_SUPORTED[0])
                        {
                            ToastsManager.toastsInformation("이미 사용 하는 프린터 입니다.\n다른 프린터를 선택 해 주세요.", 5000);
                            cbSelectPrinter.SelectedIndex = cbSelectPrinter.Items.IndexOf(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, cbPrinterNo.SelectedIndex).GetStringVal());
                            return;
                        }
                    }
                }
            }
            // Stored only after every check passes, and saved at once.
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, cbPrinterNo.SelectedIndex, cbSelectPrinter.SelectedItem.ToString());

            QUADARIO.MyCall.App.Properties.Settings.Default.Save();

            // Refreshes the controls that depend on printer type for the slot just changed.
            UpdatePrinterUI_Change_PrinterType((EPRINTER_NO)cbPrinterNo.SelectedIndex);
        }

        /// <summary>
        /// Stores the chosen port for the selected slot unless another slot with the
        /// PRINTER_SUPORTED[0] printer already uses that port.
        /// </summary>
        void cbPrinterPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            
            if (cbPrinterPort.SelectedIndex < 0) return;
            // Choosing the port already stored does nothing; this also stops the loop when a
            // conflict reset below raises the event again with the stored value.
            if (cbPrinterPort.SelectedIndex == cbPrinterPort.Items.IndexOf(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_PORT, cbPrinterNo.SelectedIndex).GetStringVal()))
                return;

            // The conflict check runs only once m_bInitMySetting is set and no UI refresh is in
            // progress, so ports loaded during a refresh are not checked against each other.
            if (m_bInitMySetting && m_bUpdatingPrinterUI == false)
            {
                for (int i = 0; i < 6; i++)
                {
                    if (i == cbPrinterNo.SelectedIndex)
                        continue;

                    // A conflict needs both a matching printer name (the PRINTER_SUPORTED[0]
                    // entry) and the same port string.
                    if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i).GetStringVal() == CPrinterStatic.PRINTER_SUPORTED[0] &&
                        CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_PORT, i).GetStringVal() == cbPrinterPort.SelectedItem.ToString())
                    {
                        // The notice names the first slot differently from the others; for i = 2
                        // it reports the secondary printer numbered 2.
                        string strTemp = "";
                        if (i == 0)
                            strTemp = string.Format("마이벨 기본프린터에서 사용하고 있는 Port입니다.");
                        else
                            strTemp = string.Format("마이벨 보조 프린터{0}에서 사용하고 있는 Port입니다.", i);

                        ToastsManager.toastsInformation(strTemp, 5000);
                        cbPrinterPort.SelectedIndex = cbPrinterPort.Items.IndexOf(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_PORT, cbPrinterNo.SelectedIndex).GetStringVal());
                        return;
                    }
                }
            }
            // Saved only when no other slot owns the port.
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTER_PORT, cbPrinterNo.SelectedIndex, cbPrinterPort.SelectedItem.ToString());
            QUADARIO.MyCall.App.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Stores the baud-rate text shown in the combo box.
        /// </summary>
        void cbPrinterSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            // With no item selected, an empty string is stored instead of calling ToString on
            // null.
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTER_BITRATE, cbPrinterNo.SelectedIndex, (cbPrinterSpeed.SelectedItem == null) ? string.Empty : cbPrinterSpeed.SelectedItem.ToString());

            QUADARIO.MyCall.App.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Stores the order-info copy count for the selected slot.
        /// </summary>
        void m_cbPrintOrderInfoPrintCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            if (m_cbPrintOrderInfoPrintCount.SelectedIndex < 0) return;

            // The stored count is the index plus 1, so index 0 saves 1 copy; a cleared selection
            // (-1) is ignored by the check above.
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT, cbPrinterNo.SelectedIndex, m_cbPrintOrderInfoPrintCount.SelectedIndex + 1);
            QUADARIO.MyCall.App.Properties.Settings.Default.Save();

        }

        /// <summary>
        /// Font size and printing method are stored as raw combo indexes, so -1 is stored when
        /// nothing is selected.
        /// </summary>
        void m_cbPrintOrderInfoFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_FONT_SIZE, cbPrinterNo.SelectedIndex, m_cbPrintOrderInfoFontSize.SelectedIndex);
            QUADARIO.MyCall.App.Properties.Settings.Default.Save();
        }

        void m_cbPrintingMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTING_METHOD, cbPrinterNo.SelectedIndex, m_cbPrintingMethod.SelectedIndex);
            QUADARIO.MyCall.App.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// This handler and the next four store a combo index for the selected slot in the same
        /// way.
        /// </summary>
        void m_cbxCutPaperAddMargin_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            int iSelValue = m_cbxCutPaperAddMargin.SelectedIndex;
            // A cleared selection (-1) is stored as 0, so the property never holds a negative
            // index.
            if (iSelValue < 0) iSelValue = 0;
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.CUT_PAPER_ADD_MARGINE, cbPrinterNo.SelectedIndex, iSelValue);
            QUADARIO.MyCall.App.Properties.Settings.Default.Save();
        }

        void m_cbPrintCutType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            int iSelValue = m_cbPrintCutType.SelectedIndex;
            if (iSelValue < 0) iSelValue = 0;

            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINT_PAPER_CUT_TYPE, cbPrinterNo.SelectedIndex, iSelValue);
            QUADARIO.MyCall.App.Properties.Settings.Default.Save();
        }

        void m_cbxAddOrderPaperStartMargine_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            int iSelValue = m_cbxAddOrderPaperStartMargine.SelectedIndex;
            if (iSelValue < 0) iSelValue = 0;
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.ADD_ORDER_PAPER_START_MARGINE, cbPrinterNo.SelectedIndex, iSelValue);
            QUADARIO.MyCall.App.Properties.Settings.Default.Save();
        }


        void m_cbxGoodsOptionFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            int iSelValue = m_cbxGoodsOptionFontSize.SelectedIndex;
            if (iSelValue < 0) iSelValue = 0;
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.GOODS_OPTION_FONT_SIZE, cbPrinterNo.SelectedIndex, iSelValue);
            QUADARIO.MyCall.App.Properties.Settings.Default.Save();
        }


        void m_cbxMemoPrintPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            int iSelValue = m_cbxMemoPrintPosition.SelectedIndex;
            if (iSelValue < 0) iSelValue = 0;
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.MEMO_PRINT_POSITION, cbPrinterNo.SelectedIndex, iSelValue);
            QUADARIO.MyCall.App.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Stores the printer's note option as a combo index.
        /// </summary>
        void cmbPrintNote_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.PRINTER_OUT_NOTE, cbPrinterNo.SelectedIndex, cmbPrintNote.SelectedIndex);
            QUADARIO.MyCall.App.Properties.Settings.Default.Save();
            // The delivery print options depend on this value, so they are refreshed right after
            // it is saved.
            UpdatePrinterUI_Change_DeliveryPrintType((EPRINTER_NO)cbPrinterNo.SelectedIndex);
        }

        /// <summary>
        /// Stores the receipt copy count for the selected slot.
        /// </summary>
        private void cbReceiptPrintCnt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            // Saved as index plus 1, the same 1-based count the other count combos use; here a -1
            // selection would save 0.
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.RECEIPT_PRINT_COUNT, cbPrinterNo.SelectedIndex, cbReceiptPrintCnt.SelectedIndex + 1);
            QUADARIO.MyCall.App.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The receipt print size is stored as the raw combo index, with no clamping.
        /// </summary>
        private void cbReceipt_PrintSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bInitPrinterUIData) return;
            CPrinterPropertyMgr.SetPropertyValue(EPRINTER_PROPERTY.RECEIPT_PRINT_SIZE, cbPrinterNo.SelectedIndex, cbReceipt_PrintSize.SelectedIndex);
            QUADARIO.MyCall.App.Properties.Settings.Default.Save();
        }


    }
}
