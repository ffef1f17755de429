/*
 * Loads stored printer settings into the printer options page and saves the bell mode choice. The
 * mode radio handler turns the checked button into a one-letter flag, saves it to application
 * settings and swaps the preview picture. UpdatePrinterUI_Change_PrinterNo selects the stored
 * printer name for the chosen printer number, then calls UpdatePrinterUI_Change_PrinterType. That
 * method fills each option control from CPrinterPropertyMgr for that printer number and shows or
 * hides controls by printer type. It then hands off to the delivery, shop and kiosk updaters. Both
 * UI methods do nothing until m_bInitPrinterUIData is true.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Model;
using QUADARIO.ValdeVel.Core.Common;
using AxMULTICIDLib;


namespace QUADARIO.MyCall.App
{
	public partial class FormManager : System.Windows.Forms.Form, IMainFormChildFrm
	{
		/// <summary>
		/// Handles every mode radio button. The checked button becomes the flag: A for All, S for
		/// Shop, D for Delivery, T for Togo, K for Kiosk. The picture depends on whether the Smart
		/// Pro type is checked. Only Shop uses the "_s" picture; All, Delivery, Togo and Kiosk all
		/// use the "_d" picture.
		/// </summary>
		private void radioButtonMybellMode_CheckedChanged(object sender, System.EventArgs e)
		{
			// If no mode button is checked, the flag stays "D" and the image name stays empty.
			string strModeFlag = "D";
			string sImgFileName = "";

			if (this.radioButtonMybellModeAll.Checked == true)
			{
				strModeFlag = "A";
				sImgFileName = this.rdoMybellTypeSmartPro.Checked ? "images/v3.0/modeSmartPro_d.jpg" : "images/v3.0/modeSmart_d.jpg";
			}
			else if (this.radioButtonMybellModeShop.Checked == true)
			{
				strModeFlag = "S";
				sImgFileName = this.rdoMybellTypeSmartPro.Checked ? "images/v3.0/modeSmartPro_s.jpg" : "images/v3.0/modeSmart_s.jpg";
			}
			else if (this.radioButtonMybellModeDelivery.Checked == true)
			{
				strModeFlag = "D";
				sImgFileName = this.rdoMybellTypeSmartPro.Checked ? "images/v3.0/modeSmartPro_d.jpg" : "images/v3.0/modeSmart_d.jpg";
			}
			else if (this.radioButtonMybellModeTogo.Checked == true)
			{
				strModeFlag = "T";
				sImgFileName = this.rdoMybellTypeSmartPro.Checked ? "images/v3.0/modeSmartPro_d.jpg" : "images/v3.0/modeSmart_d.jpg";
			}
			else if (this.radioButtonMybellModeKiosk.Checked == true)
			{
				strModeFlag = "K";
				sImgFileName = this.rdoMybellTypeSmartPro.Checked ? "images/v3.0/modeSmartPro_d.jpg" : "images/v3.0/modeSmart_d.jpg";
			}

			// Saving and reloading the image happen only when the flag differs from the stored
			// setting. Repeated calls with the same flag therefore write nothing and leave the
			// picture alone.
			if (string.Compare(Settings.Default.MYBELL_MODE, strModeFlag) != 0)
			{
				Settings.Default.MYBELL_MODE = strModeFlag;
				Settings.Default.Save();

				// The image name is empty only when no button was checked. In that case a change
				// to "D" is saved but the picture is left as it was.
				if (string.IsNullOrEmpty(sImgFileName) == false)
				{
					// The path is taken relative to Program.mAppPath. Image.FromFile throws if the
					// file is not there, after the new mode has already been saved.
					pictureBoxMybellMode.Image = System.Drawing.Image.FromFile(Path.Combine(Program.mAppPath, sImgFileName));
				}
			}
		}

		private void UpdatePrinterUI_Change_PrinterNo()
		{
			// Returns until m_bInitPrinterUIData is set, so stored values are not pushed into
			// controls before that point.
			if (!m_bInitPrinterUIData)
			{
				return;
			}

			if (cbPrinterNo.SelectedIndex < 0)
			{
				return;
			}

			// Looks up the printer name stored for this printer number in the printer list.
			// IndexOf gives -1 for a name not in the list, which clears the selection and makes
			// the next check return before any per-printer options load.
			cbSelectPrinter.SelectedIndex = this.cbSelectPrinter.Items.IndexOf(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, cbPrinterNo.SelectedIndex).GetStringVal());

			if (cbSelectPrinter.SelectedIndex < 0)
			{
				return;
			}

			// The printer number combo index is cast straight to EPRINTER_NO, so the item order
			// must follow that enum.
			UpdatePrinterUI_Change_PrinterType((EPRINTER_NO)cbPrinterNo.SelectedIndex);
		}

		private void UpdatePrinterUI_Change_PrinterType(EPRINTER_NO ePrinterNo)
		{
			if (!m_bInitPrinterUIData)
			{
				return;
			}

			// An empty stored port with a non-empty list selects the first port. Otherwise IndexOf
			// is used, and an unknown port gives -1, meaning no selection.
			if (cbPrinterPort.Items.Count > 0 && (string.IsNullOrEmpty(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_PORT, (int)ePrinterNo).GetStringVal())))
			{
				cbPrinterPort.SelectedIndex = 0;
			}
			else
			{
				cbPrinterPort.SelectedIndex = this.cbPrinterPort.Items.IndexOf(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_PORT, (int)ePrinterNo).GetStringVal());
			}

			// An empty stored bitrate selects item 3 when the list has more than three items. With
			// three or fewer items it falls to the IndexOf branch instead.
			if (cbPrinterSpeed.Items.Count > 3 && string.IsNullOrEmpty(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_BITRATE, (int)ePrinterNo).GetStringVal()))
			{
				cbPrinterSpeed.SelectedIndex = 3;
			}
			else
			{
				cbPrinterSpeed.SelectedIndex = this.cbPrinterSpeed.Items.IndexOf(CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_BITRATE, (int)ePrinterNo).GetStringVal());
			}

			// Integer properties are used directly as combo indexes. A stored value below -1 or at
			// least the item count makes the SelectedIndex setter throw
			// ArgumentOutOfRangeException.
			m_cbxCutPaperAddMargin.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.CUT_PAPER_ADD_MARGINE, (int)ePrinterNo).GetIntVal();
			m_cbPrintCutType.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_PAPER_CUT_TYPE, (int)ePrinterNo).GetIntVal();

			// The stored count is 1-based and the combo is 0-based. A count of 2 selects index 1,
			// and 0 or a negative count selects index 0.
			if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT, (int)ePrinterNo).GetIntVal() > 0)
			{
				//수신전화 번호 출력시 인쇄 횟수
				m_cbPrintOrderInfoPrintCount.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT, (int)ePrinterNo).GetIntVal() - 1;
			}
			else
			{
				//수신전화 번호 출력시 인쇄 횟수
				m_cbPrintOrderInfoPrintCount.SelectedIndex = 0;
			}

			//점포 주문 상세 출력 폰트 크기
			m_cbPrintOrderInfoFontSize.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_ORDER_INFO_FONT_SIZE, (int)ePrinterNo).GetIntVal();

			// DetectConnectedPrinter receives the selected printer name. When reached through
			// UpdatePrinterUI_Change_PrinterNo, SelectedItem is set, because that method returns
			// when the index is -1.
			PrinterMgr printermgr = new PrinterMgr();

			PRINTER_TYPE printtype = printermgr.DetectConnectedPrinter(cbSelectPrinter.SelectedItem.ToString());

			// The all-bold option is loaded and shown only for the serial and serial network types
			// that DetectConnectedPrinter reports.
			if (printtype == PRINTER_TYPE.SERIAL_PRT || printtype == PRINTER_TYPE.SERIAL_NETWORK)
			{
				// This property is read with cbPrinterNo.SelectedIndex rather than ePrinterNo. The
				// two match when called from UpdatePrinterUI_Change_PrinterNo.
				this.chkbxPrintAllBold.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_BOLD, cbPrinterNo.SelectedIndex).GetBoolVal();
				chkbxPrintAllBold.Visible = true;
			}
			else
			{
				chkbxPrintAllBold.Visible = false;
			}

			//전체 풀네임으로 인쇄
			if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ALL_FULL_ADDRESS, (int)ePrinterNo).GetBoolVal())
			{
				chkbxPrintAllFullAddress.Checked = true;
			}
			else
			{
				chkbxPrintAllFullAddress.Checked = false;
			}

            m_cbPrintingMethod.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTING_METHOD, (int)ePrinterNo).GetIntVal();

            if (CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_DELIVERY_APP_ORDER_NO, (int)ePrinterNo).GetBoolVal())
            {
                m_chkBoxPrintDeliveryAppOrderNo.Checked = true;
            }
            else
            {
                m_chkBoxPrintDeliveryAppOrderNo.Checked = false;
            }

            //점포 정보 상세보기 추가 옵션
            m_chkBoxPrintOrderedShopName.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_ORDERED_STORE_NAME, (int)ePrinterNo).GetBoolVal();
            checkBoxUseShortOrderNumber.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_SHORT_ORDER_NUMBER, (int)ePrinterNo).GetBoolVal();
			checkBoxReceiptAddOrderList.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_RECEIPT_ORDER_LIST, (int)ePrinterNo).GetBoolVal();
			checkBoxPrintShopAddress.Checked = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINT_SHOP_ADDRESS, (int)ePrinterNo).GetBoolVal();
            //주문 복사 시작 여백
            m_cbxAddOrderPaperStartMargine.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.ADD_ORDER_PAPER_START_MARGINE, (int)ePrinterNo).GetIntVal();
			//메뉴옵션 폰트 크기
			m_cbxGoodsOptionFontSize.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.GOODS_OPTION_FONT_SIZE, (int)ePrinterNo).GetIntVal();
			//메모 출력 위치
			m_cbxMemoPrintPosition.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.MEMO_PRINT_POSITION, (int)ePrinterNo).GetIntVal();

			// Checks the item count first, so an empty note list is not given an index.
			if (cmbPrintNote.Items.Count > 0)
			{
				//출력선택 및 유의사항 
				this.cmbPrintNote.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.PRINTER_OUT_NOTE, (int)ePrinterNo).GetIntVal();
			}

			// Sets the shop print type index here, before UpdatePrinterUI_Change_ShopPrintType
			// runs at the end of this method.
			m_cbShopPrintType.SelectedIndex = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SHOP_PRINT_TYPE, (int)ePrinterNo).GetIntVal();

			// Compares the printer list index with PRINTER_TYPES values, so the list order must
			// follow that enum. A serial printer shows the serial panel and the cut controls. A
			// serial network printer also shows its own panel with the stored server and port. Any
			// other type hides both panels and the cut controls.
			if (cbSelectPrinter.SelectedIndex == (int)PRINTER_TYPES.SPRINTER)
			{
				this.panelSerialPrinter.Visible = true;
				this.panelSerialNetworkPrinter.Visible = false;

				this.m_cbxCutPaperAddMargin.Visible = true;
				this.labelPrintPaperCut.Visible = true;
				this.m_cbPrintCutType.Visible = true;
				this.m_cbxCutPaperAddMargin_label.Visible = true;
			}
			else if (cbSelectPrinter.SelectedIndex == (int)PRINTER_TYPES.SNETWORKPRINTER)
			{
				this.panelSerialPrinter.Visible = false;
				this.panelSerialNetworkPrinter.Visible = true;

				this.m_cbxCutPaperAddMargin.Visible = true;
				this.labelPrintPaperCut.Visible = true;
				this.m_cbPrintCutType.Visible = true;
				this.m_cbxCutPaperAddMargin_label.Visible = true;

				//시리얼 프린터
				this.textBoxSerialNetworkPrintIP.Text = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_SERVER, (int)ePrinterNo).GetStringVal();
				// The server and port text boxes are filled only for the serial network type; for
				// other types they keep their earlier text.
				this.textBoxSerialNetworkPrintPort.Text = CPrinterPropertyMgr.GetPropertyValue(EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_PORT, (int)ePrinterNo).GetStringVal();
			}
			else
			{
				this.panelSerialPrinter.Visible = false;
				this.panelSerialNetworkPrinter.Visible = false;
				this.m_cbxCutPaperAddMargin.Visible = false;
				this.labelPrintPaperCut.Visible = false;
				this.m_cbPrintCutType.Visible = false;
				this.m_cbxCutPaperAddMargin_label.Visible = false;
			}

			// With PRINTER_TYPES.NONE selected, every print option is hidden, including the
			// payment filters, test button and kiosk controls. Any other type shows them all.
			// Values loaded above stay in the controls either way.
			if (cbSelectPrinter.SelectedIndex == (int)PRINTER_TYPES.NONE)
			{
				this.m_lblPrintbyPayment.Visible = false;
				this.chkbxPrintCard.Visible = false;
				this.chkbxPrintCash.Visible = false;
				this.chkbxPrintPrepaid.Visible = false;

				this.labelPrtNote.Visible = false;
				this.cmbPrintNote.Visible =false;
				this.btnPrintTest.Visible = false;
				this.m_lblPrintOrderInfoPrintCount.Visible = false;
				this.m_cbPrintOrderInfoPrintCount.Visible = false;
				this.m_lblPrintOrderInfoFontSize.Visible = false;
				this.m_cbPrintOrderInfoFontSize.Visible = false;
				this.m_lblShopPrintType.Visible = false;
				this.m_cbShopPrintType.Visible = false;
				this.chkbxPrintAllFullAddress.Visible = false;
                this.m_lblPrintingMethod.Visible = false;
                this.m_cbPrintingMethod.Visible = false;
                this.m_chkBoxPrintDeliveryAppOrderNo.Visible = false;
                this.checkBoxPrintShopAddress.Visible = false;
                this.checkBoxUseShortOrderNumber.Visible = false;
				this.checkBoxReceiptAddOrderList.Visible = false;
                this.m_chkBoxPrintOrderedShopName.Visible = false;
                this.m_lblAddOrderPaperStartMargine.Visible = false;
				this.m_cbxAddOrderPaperStartMargine.Visible = false;
				this.m_lblGoodsOptionFontSize.Visible = false;
                this.m_cbxGoodsOptionFontSize.Visible = false;
                this.labelKioskPrintType.Visible = false;
                this.labelKioskPrintTypeGuide.Visible = false;
                this.comboBoxKioskPrintType.Visible = false;
                this.labelKioskPrintPaperCount.Visible = false;
                this.comboBoxKioskPrintPaperCount.Visible = false;
                this.labelKioskPrintSize.Visible = false;
                this.comboBoxKioskPrintSize.Visible = false;
            }
			else
			{
				this.m_lblPrintbyPayment.Visible = true;
				this.chkbxPrintCard.Visible = true;
				this.chkbxPrintCash.Visible = true;
				this.chkbxPrintPrepaid.Visible = true;

				this.labelPrtNote.Visible = true;
				this.cmbPrintNote.Visible =true;
				this.btnPrintTest.Visible = true;
				this.m_lblPrintOrderInfoPrintCount.Visible = true;
				this.m_cbPrintOrderInfoPrintCount.Visible = true;
				this.m_lblPrintOrderInfoFontSize.Visible = true;
				this.m_cbPrintOrderInfoFontSize.Visible = true;
				this.m_lblShopPrintType.Visible = true;
				this.m_cbShopPrintType.Visible = true;
				this.chkbxPrintAllFullAddress.Visible = true;
                this.m_lblPrintingMethod.Visible = true;
                this.m_cbPrintingMethod.Visible = true;
                this.m_chkBoxPrintDeliveryAppOrderNo.Visible = true;
                this.checkBoxPrintShopAddress.Visible = true;
                this.checkBoxUseShortOrderNumber.Visible = true;
                this.checkBoxReceiptAddOrderList.Visible = true;
                this.m_chkBoxPrintOrderedShopName.Visible = true;
                this.m_lblAddOrderPaperStartMargine.Visible = true;
                this.m_cbxAddOrderPaperStartMargine.Visible = true;
                this.m_lblGoodsOptionFontSize.Visible = true;
                this.m_cbxGoodsOptionFontSize.Visible = true;
                this.labelKioskPrintType.Visible = true;
                this.labelKioskPrintTypeGuide.Visible = true;
                this.comboBoxKioskPrintType.Visible = true;
                this.labelKioskPrintPaperCount.Visible = true;
                this.comboBoxKioskPrintPaperCount.Visible = true;
                this.labelKioskPrintSize.Visible = true;
                this.comboBoxKioskPrintSize.Visible = true;
            }

            // These three run last, so any control state they set overrides what this method
            // assigned above.
            UpdatePrinterUI_Change_DeliveryPrintType(ePrinterNo);
            UpdatePrinterUI_Change_ShopPrintType(ePrinterNo);
            UpdatePrinterUI_Change_KioskPrintType(ePrinterNo);
        }
	}
}
