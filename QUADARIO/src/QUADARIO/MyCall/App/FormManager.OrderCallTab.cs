/*
 * Fills the order-integration settings tab of FormManager from saved settings, license state and
 * the main form's live connection state, and handles the delivery-app "connect port" buttons.
 * InitOrderCall reads Program.gMyInfo, Properties.Settings.Default, CommonUtil and mMainFrm, then
 * sets the Enabled, Visible, Checked and Text of each CID, OpenAPI, virtual serial port and
 * delivery-app control. A null mMainFrm is read as "not connected" throughout. The port button
 * hands its app's settings and callbacks to connectDeliveryAppPort. That method either delegates
 * to the FabulaTech path or installs and resets com0com, saves the resulting port pair, and
 * restarts the main form's order receivers.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.CID;
using QUADARIO.MyCall.App.Model;

using QUADARIO.MyCall.App.KTOpenApi;

using QUADARIO.MyCall.App.lgu;

using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.AppOrder;
using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.AppOrder;
using System.Management;
using IBatisNet.Common.Exceptions;
using Newtonsoft.Json;

namespace QUADARIO.MyCall.App {
    public partial class FormManager : Form, IMainFormChildFrm {

		#region 주문서 연동
		/// <summary>
		/// 주문서 연동 설정
		/// </summary>
		private void InitOrderCall() {
			
			// CID 단말기 정보 없는 경우 저장. 연결 된 정보를 출력
			if (Program.gMyInfo == null) {
				// With no logged-in user info the KT credential boxes are blanked, so values from
				// an earlier user are not left on screen.
				tbPhoneID.Text = "";
				tbPhonePW.Text = "";
			} else {
				tbPhoneID.Text = Program.gMyInfo.KT_ID;
				tbPhonePW.Text = Program.gMyInfo.KT_PW;
			}

			// 태블릿에서는 CTI 연결 하지 않도록 설정
			labelInternetCIDTitle.Enabled = false;
			// Both CID panels start disabled, so a CID type outside the switch cases below leaves
			// them both off.
			labelInternetCIDDescription.Enabled = false;
			panelInternetCID.Enabled = false;
			labelCIDTitle.Enabled = false;
			labelCIDDescription.Enabled = false;
			panelCID.Enabled = false;

			int ciDType = CommonUtil.getCIDType();
			// Type 0 enables only the internet CID panel and switches the KT call manager panel
			// off. Types -1 through 3 enable the serial CID panel and the call manager panel. Any
			// other value keeps every CID control disabled and leaves the call manager controls as
			// they already were.
			switch (ciDType) {
				case 0:
					labelInternetCIDTitle.Enabled = true;
					labelInternetCIDDescription.Enabled = true;
					panelInternetCID.Enabled = true;

					// 전화연결을 OFF 시킨다 - KT 엔지니어링 요청
					labelKTCallManagerTitle.Enabled = false;
					labelKTCallManagerDescription.Enabled = false;
					panelKTCallManager.Enabled = false;

					break;
				case -1:
				case 1:
				case 2:
				case 3:
					labelCIDTitle.Enabled = true;
					labelCIDDescription.Enabled = true;
					panelCID.Enabled = true;

					// 전화연결
					labelKTCallManagerTitle.Enabled = true;
					labelKTCallManagerDescription.Enabled = true;
					panelKTCallManager.Enabled = true;
					// OSVersion major below 6 is Windows XP or earlier. There the call manager
					// panel is disabled again right after being enabled, and its description is
					// replaced with the unsupported-OS notice.
					if (Environment.OSVersion.Version.Major < 6) {	// Windows XP
						panelKTCallManager.Enabled = false;
						labelKTCallManagerDescription.Text = "KT OPEN API는 Windows XP를 지원하지 않습니다.";
					}
					
					break;
				default:
					break;
			}

			string strCidPort = Properties.Settings.Default.CID_PORT;
			string strCidModel = Properties.Settings.Default.CID_MODEL;
			// Any one of four conditions shows the "choose a CID connection" prompt: no saved
			// port, no saved model, no main form, or a device that is not connected. Only a
			// connected device with both settings present reaches the two detailed messages.
			if (string.IsNullOrEmpty(strCidPort) || string.IsNullOrEmpty(strCidModel) || mMainFrm == null || !mMainFrm.isCIDDeviceConnected()) {
				labelCIDConnectInfo.Text = "CID 연결을 선택하십시오.";
			} else if ("sunpo".Equals(strCidModel)) {
				labelCIDConnectInfo.Text = string.Format("CID 장치({0})가 연결 되었습니다.", CIDManager.getDeviceDisplayName(strCidModel));
			} else {
				labelCIDConnectInfo.Text = string.Format("CID 장치({0})가 {1}에 연결 되었습니다.", CIDManager.getDeviceDisplayName(strCidModel), strCidPort);
			}

			// This line and the OpenAPI checks below treat a missing mMainFrm as not connected.
			bool isConnectedKTCallManager = mMainFrm != null && mMainFrm.isConnectedKTCallManager();
			// Starts empty so the state label falls back to the prompt when there is no user or no
			// saved encrypted ID.
			string decOpenApiId = string.Empty;
			if (Program.gMyInfo != null && !string.IsNullOrEmpty(Properties.Settings.Default.CID_KT_CALL_MANAGER)) {
				// The stored KT ID is decrypted with the current user's UID, so it is only
				// attempted when gMyInfo is present.
				decOpenApiId = KtCallManager.decryptId(Program.gMyInfo.UID, Properties.Settings.Default.CID_KT_CALL_MANAGER);
			}

			// 유료버전에서만 일부 기능을 활성화 시킨다.
			buttonKTCallManagerConnect.Enabled = CommonUtil.isPaidVersion();
			// Connect and find-password depend on the paid version. Config is enabled only while
			// the call manager is actually connected, whatever the license.
			buttonKTCallManagerConfig.Enabled = isConnectedKTCallManager;
			buttonKTCallManagerFindPasswd.Enabled = CommonUtil.isPaidVersion();
			// The label shows the last login ID whenever decryption gave a non-empty string, even
			// if the call manager is not connected right now.
			labelKTCallManagerConnectState.Text = string.IsNullOrEmpty(decOpenApiId) ? "KT OPEN API 연결을 선택 하십시오." : string.Format("최근 로그인 아이디 : {0}", decOpenApiId);

			bool isConnectedLGUOpenApi = mMainFrm != null && mMainFrm.isConnectedLGUOpenApi();

			string decLGUOpenApiId = null;

			if (Program.gMyInfo != null && !string.IsNullOrEmpty(Properties.Settings.Default.CID_LGU_OPENAPI))
			{
				decLGUOpenApiId = LgUManager.decryptId(Program.gMyInfo.UID, Properties.Settings.Default.CID_LGU_OPENAPI);
			}

			// Unlike the KT label, the LGU+ label reports "connected" only when the live
			// connection exists and a non-empty ID was decrypted. A saved ID alone shows the
			// prompt.
			bool status = (isConnectedLGUOpenApi && (decLGUOpenApiId != null && !string.IsNullOrEmpty(decLGUOpenApiId)));
			// 유료버전에서만 일부 기능을 활성화 시킨다.
			buttonLGUOpenApiConnect.Enabled = CommonUtil.isPaidVersion();

			labelLGUOpenApiConnectState.Text = (true == status) ? "LGU+ OpenAPI가 \"" + decLGUOpenApiId + "\"로 연결 되었습니다." : "LGU+ OpenAPI 연결을 선택 하십시오.";

			if (true == status)
			{
				// When LGU+ is connected, its tab is brought to the front so the active connection
				// is what the user sees first.
				this.tabControlCidOpenApi.SelectedTab = tabPageLGUOpenApi;
			}

			// 1968. 대리운전 전화접수시 포스목록으로 이동
			checkBoxMoveToOrderWhenCall.Checked = Properties.Settings.Default.USE_MOVE_TO_ORDER_WHEL_CALL;
			// The checkbox keeps the saved value but can only be changed in the paid version.
			checkBoxMoveToOrderWhenCall.Enabled = CommonUtil.isPaidVersion();

			/* 윈도우8, 10의 가상시리얼포트에 대한 이슈. 
			 * 운영체제버전 확인해서 윈도우 XP일 경우에만 가상시리얼포트가 출력되게 한다.*/
			if(Environment.OSVersion.Version.Major < 6 ) {	// Windows XP
				labelVirtualSerialPort.Visible = false;
				comboBoxVirtualSerialPort.Visible = false;
				checkBoxVirtualSerialPortPermanent.Visible = false;
				checkBoxVirtualSerialPortPermanent.Enabled = false;
				labelVirtualSerialPortSub.Visible = false;
				comboBoxVirtualSerialPortSub.Visible = false;
			} else {
				// 가상시리얼포트는 유료버전에서 사용할 수 있다
				if (CommonUtil.isPaidVersion()) {
					int useVirtualSerialPort = CommonUtil.getUseVirtualSerialPort();
					// Case-insensitive match of the saved driver name; the permanent checkbox is
					// shown and usable only for this driver.
					bool isFabulaTech = (0 == string.Compare("FabulaTech", Properties.Settings.Default.VIRTUAL_SERIAL_PORT, true));
					comboBoxVirtualSerialPort.Enabled = true;
					checkBoxVirtualSerialPortPermanent.Visible = isFabulaTech;
					checkBoxVirtualSerialPortPermanent.Enabled = isFabulaTech;
					checkBoxVirtualSerialPortPermanent.Checked = Properties.Settings.Default.VIRTUAL_SERIAL_PORT_PERMANENT;
					// The saved selection indices are applied directly, so they must stay within
					// the combo items.
					comboBoxVirtualSerialPort.SelectedIndex = useVirtualSerialPort;
					comboBoxVirtualSerialPortSub.SelectedIndex = CommonUtil.getUseVirtualSerialPortSub();
					// The secondary combo is usable only when the main selection index is 1, the
					// same value that sends connectDeliveryAppPort down the FabulaTech path.
					comboBoxVirtualSerialPortSub.Enabled = (1 == useVirtualSerialPort);
				} else {
					comboBoxVirtualSerialPort.Enabled = false;
					checkBoxVirtualSerialPortPermanent.Visible = false;
					checkBoxVirtualSerialPortPermanent.Enabled = false;
					comboBoxVirtualSerialPortSub.Enabled = false;
				}
			}

			// 모듈 버젼
			labelAppOrderAnalysisVersion.Text = string.Format("모듈 : {0}", string.IsNullOrEmpty(Program.gVersionModuleDeliveryAppOrderAnalysis) ? "알 수 없음" : Program.gVersionModuleDeliveryAppOrderAnalysis);


			// Runs before the per-app sections below, which then set each app's own checkboxes and
			// panels.
			initDeliveryAppConnectButtons();
			#region 배달의민족 연동

			// 유료버전에서만 활성화 시킨다.
			if (CommonUtil.isPaidVersion())
			{
				checkBoxDeliveryAppUseBaemin.Enabled = true;
				checkBoxDeliveryAppUseBaemin.Checked = Properties.Settings.Default.DELIVERY_APP_USE_BAEMIN;
				checkBoxUseBaeminOrder.Checked = CommonUtil.getUseBaeminOrderProgram() == 1;

				checkBoxDeliveryAppBaeminOrderPaperPrint.Checked = Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORDER_PAPER_PRINT;
				checkBoxDeliveryAppBaeminOriginalOrderPaperPrint.Checked = Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT;	//원본
				checkBoxDeliveryAppBaeminNotificationSound.Checked = Properties.Settings.Default.DELIVERY_APP_BAEMIN_NOTIFICATION_SOUND;
				checkBoxDeliveryAppBaeminUsePhysicalPort.Checked = Properties.Settings.Default.DELIVERY_APP_BAEMIN_USE_PHYSICAL_PORT;					// 포트없이 연동
				checkBoxUseBaeminOrderDeliveryAgency.Checked = Properties.Settings.Default.DELIVERY_APP_USE_BAEMIN_ORDER_DELIVERY_AGENCY;					//대행사용
				// The original-receipt button and its info label follow the saved setting, not a
				// checkbox, so they match what was last stored.
				buttonDeliveryAppBaeminOriginalOrderPaperPrint.Enabled = Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT;
				labelDeliveryAppBaeminOriginalOrderPaperPrintInfo.Enabled = Properties.Settings.Default.DELIVERY_APP_BAEMIN_ORIGINAL_ORDER_PAPER_PRINT;
				// Read after the Checked value above is set, so the detail panel matches the saved
				// "use" flag.
				panelDeliveryAppBaemin.Enabled = checkBoxDeliveryAppUseBaemin.Checked;
				// The saved in/out port names are passed to refresh the port info shown for this
				// app.
				updateDeliveryAppBaeminInfomation(Properties.Settings.Default.DELIVERY_APP_BAEMIN_IN, Properties.Settings.Default.DELIVERY_APP_BAEMIN_OUT);
				updatelDeliveryAppBaeminOriginalOrderPaperPrintInfo();
			}
			else
			{
				// In the free version the use checkbox is cleared and locked and the whole panel
				// disabled, so no app options can be changed. The port and guide labels are
				// emptied and the guide hidden.
				checkBoxDeliveryAppUseBaemin.Enabled = false;
				checkBoxDeliveryAppUseBaemin.Checked = false;
				checkBoxUseBaeminOrder.Checked = false;
				checkBoxDeliveryAppBaeminOrderPaperPrint.Checked = false;
				checkBoxDeliveryAppBaeminNotificationSound.Checked = false;
				checkBoxDeliveryAppBaeminUsePhysicalPort.Checked = false;										// 포트없이 연동
				checkBoxUseBaeminOrderDeliveryAgency.Checked = false;											// 대행사용
				panelDeliveryAppBaemin.Enabled = false;
				labelDeliveryAppBaeminPortInfo.Text = string.Empty;
				labelDeliveryAppBaeminConnectGuide.Text = string.Empty;
				labelDeliveryAppBaeminConnectGuide.Visible = false;
			}
			#endregion
			#region 요기요 연동

			// 유료버전에서만 활성화 시킨다.
			if (CommonUtil.isPaidVersion()) {
				checkBoxDeliveryAppUseYogiyo.Enabled = true;
				checkBoxDeliveryAppUseYogiyo.Checked = Properties.Settings.Default.DELIVERY_APP_USE_YOGIYO;

				checkBoxDeliveryAppYogiyoOrderPaperPrint.Checked = Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORDER_PAPER_PRINT;
				checkBoxDeliveryAppYogiyoOriginalOrderPaperPrint.Checked = Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT;	//원본
				checkBoxDeliveryAppYogiyoNotificationSound.Checked = Properties.Settings.Default.DELIVERY_APP_YOGIYO_NOTIFICATION_SOUND;
				checkBoxDeliveryAppYogiyoUsePhysicalPort.Checked = Properties.Settings.Default.DELIVERY_APP_YOGIYO_USE_PHYSICAL_PORT;
				buttonDeliveryAppYogiyoOriginalOrderPaperPrint.Enabled = Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT;
				labelDeliveryAppYogiyoOriginalOrderPaperPrintInfo.Enabled = Properties.Settings.Default.DELIVERY_APP_YOGIYO_ORIGINAL_ORDER_PAPER_PRINT;
                checkBoxDeliveryAppYogiyoOrderSMS.Checked = Properties.Settings.Default.DELIVERY_APP_YOGIYO_SMS;
                // Same pattern as the first app: the panel follows the use checkbox, then port and
                // receipt info are refreshed from saved settings.
                panelDeliveryAppYogiyo.Enabled = checkBoxDeliveryAppUseYogiyo.Checked;
                updateDeliveryAppYogiyoInfomation(Properties.Settings.Default.DELIVERY_APP_YOGIYO_IN, Properties.Settings.Default.DELIVERY_APP_YOGIYO_OUT);
				updatelDeliveryAppYogiyoOriginalOrderPaperPrintInfo();
			}
			else
			{
				checkBoxDeliveryAppUseYogiyo.Enabled = false;
				checkBoxDeliveryAppUseYogiyo.Checked = false;
                checkBoxDeliveryAppYogiyoOrderPaperPrint.Checked = false;
				checkBoxDeliveryAppYogiyoNotificationSound.Checked = false;
                checkBoxDeliveryAppYogiyoUsePhysicalPort.Checked = false;                                     // 포트없이 연동
                panelDeliveryAppYogiyo.Enabled = false;
				labelDeliveryAppYogiyoPortInfo.Text = string.Empty;
				labelDeliveryAppYogiyoConnectGuide.Text = string.Empty;
				labelDeliveryAppYogiyoConnectGuide.Visible = false;
			}
			#endregion
			#region 위메프오 연동

			// 유료버전에서만 활성화 시킨다.
			if (CommonUtil.isPaidVersion())
			{
				// The Wmpo section has no use checkbox. Its button and sound options depend on
				// whether any company entries were returned.
				List<AppOrderCompanyUser> listAppOrderCompany = AppOrderCommon.getAppOrderCompanyWmpo();
				// Enabled only for a non-null list with at least one entry. A null or empty list
				// disables the button and the sound checkbox.
				buttonAppOrderWmpo.Enabled = (listAppOrderCompany != null && 0 < listAppOrderCompany.Count);
				checkBoxDeliveryAppWmpoNotificationSound.Checked = Properties.Settings.Default.DELIVERY_APP_WMPO_NOTIFICATION_SOUND;
				checkBoxDeliveryAppWmpoNotificationSound.Enabled = (listAppOrderCompany != null && 0 < listAppOrderCompany.Count);
				checkBoxDeliveryAppWmpoNotificationSoundLoop.Checked = Properties.Settings.Default.DELIVERY_APP_WMPO_NOTIFICATION_SOUND_LOOP;
				// The loop option also needs the saved sound setting to be on, so it is read from
				// settings rather than the checkbox's current state.
				checkBoxDeliveryAppWmpoNotificationSoundLoop.Enabled = (listAppOrderCompany != null && 0 < listAppOrderCompany.Count && Properties.Settings.Default.DELIVERY_APP_WMPO_NOTIFICATION_SOUND);
			}
			else
			{
				buttonAppOrderWmpo.Enabled = false;
				checkBoxDeliveryAppWmpoNotificationSound.Checked = false;
				checkBoxDeliveryAppWmpoNotificationSound.Enabled = false;
				checkBoxDeliveryAppWmpoNotificationSoundLoop.Checked = false;
				checkBoxDeliveryAppWmpoNotificationSoundLoop.Enabled = false;
			}
			#endregion
			#region 쿠팡이츠 연동

			// 유료버전에서만 활성화 시킨다.
			if (CommonUtil.isPaidVersion())
			{
				checkBoxDeliveryAppUseCoupangEats.Enabled = true;
				checkBoxDeliveryAppUseCoupangEats.Checked = Properties.Settings.Default.DELIVERY_APP_USE_COUPANGEATS;

				checkBoxDeliveryAppCoupangEatsOrderPaperPrint.Checked = Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORDER_PAPER_PRINT;
				checkBoxDeliveryAppCoupangEatsOriginalOrderPaperPrint.Checked = Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT; // 원본
				checkBoxDeliveryAppCoupangEatsNotificationSound.Checked = Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_NOTIFICATION_SOUND;
				checkBoxDeliveryAppCoupangEatsUsePhysicalPort.Checked = Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_USE_PHYSICAL_PORT;
				buttonDeliveryAppCoupangEatsOriginalOrderPaperPrint.Enabled = Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT;
				labelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo.Enabled = Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_ORIGINAL_ORDER_PAPER_PRINT;

				// Panel state again follows the use checkbox set above, then port and receipt info
				// are refreshed from the saved in/out values.
				panelDeliveryAppCoupangEats.Enabled = checkBoxDeliveryAppUseCoupangEats.Checked;
				updateDeliveryAppCoupangEatsInfomation(Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_IN, Properties.Settings.Default.DELIVERY_APP_COUPANGEATS_OUT);
				updatelDeliveryAppCoupangEatsOriginalOrderPaperPrintInfo();
			}
			else
			{
				checkBoxDeliveryAppUseCoupangEats.Enabled = false;
				checkBoxDeliveryAppUseCoupangEats.Checked = false;
				checkBoxDeliveryAppCoupangEatsOrderPaperPrint.Checked = false;
				checkBoxDeliveryAppCoupangEatsNotificationSound.Checked = false;
				checkBoxDeliveryAppCoupangEatsUsePhysicalPort.Checked = false;
				panelDeliveryAppCoupangEats.Enabled = false;
				labelDeliveryAppCoupangEatsPortInfo.Text = string.Empty;
				labelDeliveryAppCoupangEatsConnectGuide.Text = string.Empty;
				labelDeliveryAppCoupangEatsConnectGuide.Visible = false;
			}
			#endregion
			#region 특급배달 연동

			// 유료버전에서만 활성화 시킨다.
			if (CommonUtil.isPaidVersion())
			{
				checkBoxDeliveryAppUseSpecialDelivery.Enabled = true;
				checkBoxDeliveryAppUseSpecialDelivery.Checked = Properties.Settings.Default.DELIVERY_APP_USE_SPECIAL_DELIVERY;

				checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint.Checked = Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORDER_PAPER_PRINT2;
				checkBoxDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Checked = Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT; //원본
				checkBoxDeliveryAppSpecialDeliveryNotificationSound.Checked = Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_NOTIFICATION_SOUND;
				checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort.Checked = Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_USE_PHYSICAL_PORT;
				buttonDeliveryAppSpecialDeliveryOriginalOrderPaperPrint.Enabled = Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_ORIGINAL_ORDER_PAPER_PRINT;

				// The port and receipt info refresh below uses this app's saved in/out settings in
				// the same way as the other apps.
				panelDeliveryAppSpecialDelivery.Enabled = checkBoxDeliveryAppUseSpecialDelivery.Checked;
				updateDeliveryAppSpecialDeliveryInfomation(Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_IN, Properties.Settings.Default.DELIVERY_APP_SPECIAL_DELIVERY_OUT);
				updatelDeliveryAppSpecialDeliveryOriginalOrderPaperPrintInfo();
			}
			else
			{
				checkBoxDeliveryAppUseSpecialDelivery.Enabled = false;
				checkBoxDeliveryAppUseSpecialDelivery.Checked = false;
				checkBoxDeliveryAppSpecialDeliveryOrderPaperPrint.Checked = false;
				checkBoxDeliveryAppSpecialDeliveryNotificationSound.Checked = false;
				checkBoxDeliveryAppSpecialDeliveryUsePhysicalPort.Checked = false;
				panelDeliveryAppSpecialDelivery.Enabled = false;
				labelDeliveryAppSpecialDeliveryPortInfo.Text = string.Empty;
				labelDeliveryAppSpecialDeliveryConnectGuide.Text = string.Empty;
				labelDeliveryAppSpecialDeliveryConnectGuide.Visible = false;
			}
			#endregion
			#region 땡겨요 연동

			// 유료버전에서만 활성화 시킨다.
			if (CommonUtil.isPaidVersion())
			{
				checkBoxDeliveryAppUseDdangyo.Enabled = true;
				checkBoxDeliveryAppUseDdangyo.Checked = Properties.Settings.Default.DELIVERY_APP_USE_DDANGYO;

				checkBoxDeliveryAppDdangyoOrderPaperPrint.Checked = Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORDER_PAPER_PRINT;
				checkBoxDeliveryAppDdangyoOriginalOrderPaperPrint.Checked = Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT; //원본
				checkBoxDeliveryAppDdangyoNotificationSound.Checked = Properties.Settings.Default.DELIVERY_APP_DDANGYO_NOTIFICATION_SOUND;
				checkBoxDeliveryAppDdangyoUsePhysicalPort.Checked = Properties.Settings.Default.DELIVERY_APP_DDANGYO_USE_PHYSICAL_PORT;
				buttonDeliveryAppDdangyoOriginalOrderPaperPrint.Enabled = Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT;
				labelDeliveryAppDdangyoOriginalOrderPaperPrintInfo.Enabled = Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT;

				// Panel state follows the use checkbox; port and receipt info come from the saved
				// in/out values.
				panelDeliveryAppDdangyo.Enabled = checkBoxDeliveryAppUseDdangyo.Checked;
				updateDeliveryAppDdangyoInfomation(Properties.Settings.Default.DELIVERY_APP_DDANGYO_IN, Properties.Settings.Default.DELIVERY_APP_DDANGYO_OUT);
				updatelDeliveryAppDdangyoOriginalOrderPaperPrintInfo();
			}
			else
			{
				checkBoxDeliveryAppUseDdangyo.Enabled = false;
				checkBoxDeliveryAppUseDdangyo.Checked = false;
				checkBoxDeliveryAppDdangyoOrderPaperPrint.Checked = false;
				checkBoxDeliveryAppDdangyoNotificationSound.Checked = false;
				checkBoxDeliveryAppDdangyoUsePhysicalPort.Checked = false;
				panelDeliveryAppDdangyo.Enabled = false;
				labelDeliveryAppDdangyoPortInfo.Text = string.Empty;
				labelDeliveryAppDdangyoConnectGuide.Text = string.Empty;
				labelDeliveryAppDdangyoConnectGuide.Visible = false;

			}
			#endregion

			// The laboratory button is shown only in the paid version, but the block below can
			// hide it again.
			buttonLaboratory.Visible = CommonUtil.isPaidVersion();

			//manager
			if (GlobalValue.STOPPED_OSP_SERVER)
            {
				// When the OSP server is flagged as stopped, the order-sheet process setting
				// button, its label and the laboratory button are hidden regardless of license.
				label113.Visible = false;
				buttonOrderSheetProcessSetting.Visible = false;
				buttonLaboratory.Visible = false;
			}
		}
		#endregion

		#region - 주문서 연동(배달의민족) -

		#region - (COM) 설치/삭제/포트선택 -
		private void buttonDeliveryAppBaeminPortAuto_Click(object sender, EventArgs e) {
			// The manager is built from this app's com0com field, its saved physical-port flag and
			// its own key. The saved "in" port, the save callback and the info-refresh callback
			// are passed along, so the shared method stays app-agnostic.
			connectDeliveryAppPort("배달의 민족", new Com0ComManager(mCom0ComBaemin, Properties.Settings.Default.DELIVERY_APP_BAEMIN_USE_PHYSICAL_PORT, "COM_BAEMIN"),
				Properties.Settings.Default.DELIVERY_APP_BAEMIN_IN, saveDeliveryAppBaeminPort, updateDeliveryAppBaeminInfomation);
		}

		/// <summary>
		/// An app's connect button (appName: its name in the messages): with the FabulaTech driver chosen,
		/// the app's one virtual port; else installs com0com if it is missing and resets this app's virtual
		/// port pair. Then saves the port names and restarts the order receivers. Every failure is reported
		/// as a toast and ends the handler early.
		/// </summary>
		private void connectDeliveryAppPort(string appName, Com0ComManager com0ComManager, string portIn, Action<string, string> savePort, Action<string, string> updateInfomation) {
			// Any exception is caught below. The cursor reset at the end runs only when the try
			// block finishes or throws; each early return skips it.
			try {
				// A value of 1 sends the whole job to the FabulaTech routine with the same
				// callbacks and skips all com0com work.
				if (CommonUtil.getUseVirtualSerialPort() == 1) {
					connectDeliveryAppFabulaTechPort(appName, portIn, savePort, updateInfomation);
					return;
				}
				string outPortNumber;    // 주문 송신 포트 번호.
				string inPortNumber;     // 주문 수신 포트 번호.
				int doJobResult;                     // doJob결과.
				string strErrorMessage;             // 에러시 출력 메시지.
				// COM0COM 설치 여부 조사.
				#region Com0Com이 설치되지 않았을 때 먼저 설치 한다.
				if (!Com0ComManager.isInstalledCom0Com()) {
					// 설치여부 질문.
					if (MsgBox.AskYesNo(appName + " 주문연동에 필요한 장치를 찾을 수 없습니다.\r\n장치를 설치 하시겠습니까?", false, false) != DialogResult.Yes) {
						// Declining the install prompt ends the handler with no further change.
						return;
					}
					// com0com 설치 작업을 진행한다.[프로세스 진행대화상자]
					doJobResult = doWatingDialogJob(doSetupCom0Com, null, -1, "장치를 설치 중 입니다.\r\n잠시만 기다려 주십시오.");
					if (doJobResult < 0) {
						// -100 gets its own message. Every other negative install result is shown
						// with its code in the text.
						if (-100 == doJobResult) {
							strErrorMessage = "장치 설치 관련 파일을 찾을 수 없습니다.";
						} else {
							strErrorMessage = "장치를 설치 할 수 없습니다.(" + doJobResult.ToString() + ")";
						}
						ToastsManager.toastsError(strErrorMessage, 10000);

						return;
					}
				}
				#endregion

				#region Com0Com 설정
				// 배달의 민족 주문 시스템이 가동 중이라면 리시브를 종료시킨다.
				if (null != mMainFrm) {
					// Running receivers are closed before the port pair is reset. The pair is then
					// rebuilt underneath them and the receivers are started again further down.
					mMainFrm.closeDeliveryAppOrderReceiver();
				}
				// The reset runs behind the wait dialog with this app's manager. A negative result
				// is mapped to a message and ends the handler before any port names are saved.
				doJobResult = doWatingDialogJob(doResetCom0Com, com0ComManager, -1, "잠시만 기다려 주십시오.");
				if (0 > doJobResult) {
					switch (doJobResult) {
						case -30://포트정보를 가져 올수없음.:(src포트설정오류)
						case -20://포트정보가져오기실패:(src포트설정오류)
							strErrorMessage = "장치 정보를 가져올 수 없습니다.(" + doJobResult.ToString() + ")";
							break;
						case -10://장치초기화실행에러:
							strErrorMessage = "장치를 설정할 수 없습니다.(" + doJobResult.ToString() + ")";
							break;
						default:                                                            // 초기화 실행 실패.
							strErrorMessage = "장치를 초기화 할 수 없습니다.(" + doJobResult.ToString() + ")";
							break;
					}
					ToastsManager.toastsError(strErrorMessage, 10000);

					return;
				}

				// Pair A is used as the outgoing port and pair B as the incoming one. Both
				// callbacks receive them in that order.
				outPortNumber = com0ComManager.getPairAPortName();
				inPortNumber = com0ComManager.getPairBPortName();

				// The display is updated before the settings are saved, so the labels change even
				// if saving fails.
				updateInfomation(outPortNumber, inPortNumber);
				savePort(outPortNumber, inPortNumber);

				#endregion

				// This check comes after the ports are saved, so a missing main form still leaves
				// the new port names stored. Only the receiver start is skipped.
				if (null == mMainFrm) {
					ToastsManager.toastsError(appName + " 주문 연결 기능을 설정 할 수 없습니다.", 10000);
					return;
				}

				// 2019.10.23 add start 기동시 배달의 민족 사용에 체크되어있으면 설치 즉시 주문수신기 시작하도록 처리 -->
				doJobResult = mMainFrm.initDeliveryAppOrderReceiver();
				if (doJobResult < 0) {
					ToastsManager.toastsError(appName + " 주문 연결 시작 중 오류 발생 하였습니다.(" + doJobResult.ToString() + ")", 10000);
					return;
				}
				// <-- 2019.10.23 add start
				ToastsManager.toastsInformation(appName + " 주문 연동이 시작 되었습니다.", 5000);

			} catch (Exception) {
			}
			// Restores the default cursor, in case the dialog work left a wait cursor showing.
			Cursor.Current = Cursors.Default;
		}
		#endregion

		#endregion
	}

}
