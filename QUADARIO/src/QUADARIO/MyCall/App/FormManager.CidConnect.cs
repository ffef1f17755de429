/*
 * Handles the settings-page controls that connect, switch and disconnect the caller-ID source, and
 * that set up the delivery agency link. Each choice is stored in Settings.Default. Every connect
 * path first asks before replacing a source already reported by CommonUtil.getCIDType, then calls
 * clearCidConnect, which closes each source through mMainFrm and blanks its settings so the new
 * connection starts from a cleared state. Serial devices are probed in doConnectCIDDeviceJob under
 * doWatingDialogJob and handed to doConnectCidDevice, which picks a port, saves it and calls
 * mMainFrm.initCIDDevice. The KtCallManager and LgUManager paths store an encrypted login only
 * after mMainFrm accepts it. Delivery agency controls are filled by InitDeliveryAgency and saved
 * by small helpers that each write one setting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using QUADARIO;
using QUADARIO.CID;
using QUADARIO.CID.CallStar;
using QUADARIO.CID.SpeedBuReuMi;
using QUADARIO.MyCall.App.KTOpenApi;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Printer;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    public partial class FormManager : Form, IMainFormChildFrm
    {
        /// <summary>
        /// Lets the user pick the printer port for the Ddangyo original order paper, starting from
        /// the stored port and baud rate. The choice is saved and the on-screen info refreshed only
        /// when pickOriginalOrderPaperPrinter returns a form. A null result leaves the stored
        /// values as they were.
        /// </summary>
        private void buttonDeliveryAppDdangyoOriginalOrderPaperPrint_Click(object sender, EventArgs e)
        {
            var portName = global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_PORT;
            var portBaudRate = global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_DDANGYO_ORIGINAL_ORDER_PAPER_PRINT_BAUDRATE;

            var f = pickOriginalOrderPaperPrinter(portName, portBaudRate);
            if(f != null)
            {
                saveDeliveryAppDdangyoOriginalOrderPaperPrintPort(f.PortName, f.PortBaudRate);
                updatelDeliveryAppDdangyoOriginalOrderPaperPrintInfo();
            }
        }

        /// <summary>
        /// The new state is compared with the stored setting so that setting Checked to the value
        /// already stored does not trigger another save. WinForms raises CheckedChanged for changes
        /// made in code as well as by the user.
        /// </summary>
        private void checkBoxDeliveryAppDdangyoNotificationSound_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppDdangyoNotificationSound.Checked;
            if(ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_DDANGYO_NOTIFICATION_SOUND)
            {
                saveDeliveryAppDdangyoNotificationSound(ing);
            }
        }

        /// <summary>
        /// This uses the same compare-then-save pattern as the notification sound box, so only a
        /// real difference is persisted.
        /// </summary>
        private void checkBoxDeliveryAppDdangyoUsePhysicalPort_CheckedChanged(object sender, EventArgs e)
        {
            var ing = checkBoxDeliveryAppDdangyoUsePhysicalPort.Checked;
            if(ing != global::QUADARIO.MyCall.App.Properties.Settings.Default.DELIVERY_APP_DDANGYO_USE_PHYSICAL_PORT)
            {
                saveDeliveryAppDdangyoUsePhysicalPort(ing);
            }
        }

        /// <summary>
        /// Opens one of two help pages in the default handler, chosen by whether the OS major
        /// version is above 5. Any failure to start the process is ignored, so the click simply
        /// does nothing.
        /// </summary>
        private void buttonGotoDdangyoHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Environment.OSVersion.Version.Major > 5 ? "http://blog.example/222160408000" : "http://blog.example/222160442120");
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Tears down every caller-ID source and resets its settings. Every connect handler calls
        /// this before making a new connection. Settings are written in memory step by step and
        /// saved once at the end, so an exception partway through skips the Save and the cleared
        /// values are not persisted.
        /// </summary>
        private void clearCidConnect()
        {
            try
            {
                labelCIDConnectInfo.Text = "CID 연결을 선택하십시오.";
                if(mMainFrm != null)
                {
                    mMainFrm.closeCIDDevice();
                }
                global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_PORT = string.Empty;
                global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_MODEL = string.Empty;
                global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_BAUDRATE = 0;

                // The stored KtCallManager login is decrypted before it is blanked further down.
                // This lets the label keep showing the last used ID after disconnecting. Reversing
                // the order would always show the prompt text instead.
                var idKTCallManager = string.Empty;
                if(string.IsNullOrEmpty(global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_KT_CALL_MANAGER) == false)
                {
                    idKTCallManager = KtCallManager.decryptId(Program.gMyInfo.UID, global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_KT_CALL_MANAGER);
                }
                // The connect and find-password buttons depend on CommonUtil.isPaidVersion. The
                // config button stays disabled until a login succeeds in
                // buttonKTCallManagerConnect_Click.
                buttonKTCallManagerConnect.Enabled = CommonUtil.isPaidVersion();
                buttonKTCallManagerConfig.Enabled = false;
                buttonKTCallManagerFindPasswd.Enabled = CommonUtil.isPaidVersion();
                labelKTCallManagerConnectState.Text = string.IsNullOrEmpty(idKTCallManager) ? "KT OPEN API 연결을 선택 하십시오." : string.Format("최근 로그인 아이디 : {0}", idKTCallManager);
                if(mMainFrm != null)
                {
                    mMainFrm.closeKTCallManager();
                }
                global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_KT_CALL_MANAGER = string.Empty;

                buttonLGUOpenApiConnect.Enabled = CommonUtil.isPaidVersion();
                labelLGUOpenApiConnectState.Text = "LGU+ OpenAPI 연결을 선택 하십시오.";
                if(mMainFrm != null)
                {
                    mMainFrm.closeLGUOpenApi();
                }
                global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_LGU_OPENAPI = string.Empty;

                Settings.Default.Save();
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Picks the serial port for a probed device, stores port, model and a fixed 19200 baud
        /// rate, and asks mMainFrm to open the device. When called off the UI thread, the call is
        /// re-run on it through Invoke, because this method shows a dialog and updates labels. With
        /// one port the port is taken directly; with several, the user chooses, and a cancel or an
        /// empty choice returns without changing anything.
        /// </summary>
        private void doConnectCidDevice(FormSelectCIDDevice.PRODUCT product, string model, List<string> ports)
        {
            try
            {
                if(InvokeRequired)
                {
                    Invoke(new doConnectCidDeviceDelegate(doConnectCidDevice), new object[] { product, model, ports });
                }
                else
                {
                    string port = null;
                    int baudrate = 19200;
                    if(ports.Count == 1)
                    {
                        port = ports.First();
                    }
                    else
                    {
                        var f = new FormSelectCIDPort(ports);
                        if(f.ShowDialog(this) != DialogResult.OK)
                        {
                            return;
                        }
                        port = f.Port;
                    }
                    if(string.IsNullOrEmpty(port) == true)
                    {
                        return;
                    }
                    if(mMainFrm == null)
                    {
                        ToastsManager.toastsError("CID 장치를 연결 할 수 없습니다.", 10000);
                        return;
                    }

                    // The settings are written and saved before initCIDDevice, which takes no
                    // arguments. If initCIDDevice fails, clearCidConnect blanks these settings
                    // again, so a failed attempt leaves no stored device.
                    global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_PORT = port;
                    global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_MODEL = model;
                    global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_BAUDRATE = baudrate;
                    global::QUADARIO.MyCall.App.Properties.Settings.Default.Save();

                    var resultCode = mMainFrm.initCIDDevice();
                    if(resultCode < 0)
                    {
                        clearCidConnect();
                        var msg = "CID 장치를 연결하는 중 오류 발생 하였습니다.(" + resultCode.ToString() + ")";
                        // A result of -2 adds a hint to close another program that holds the
                        // device. Other negative codes show only the number.
                        if(resultCode == -2)
                        {
                            msg += "\nCID 장치를 사용중인 프로그램을 종료 하십시오.";
                        }
                        ToastsManager.toastsError(msg, 10000);
                    }
                    else
                    {
                        labelCIDConnectInfo.Text = string.Format("CID 장치({0})가 {1}에 연결 되었습니다.", CIDManager.getDeviceDisplayName(model), port);
                        ToastsManager.toastsInformation("CID 장치가 연결 되었습니다.", 5000);
                    }
                }
            }
            catch(Exception ex)
            {
                ToastsManager.toastsError("CID 장치를 연결 할 수 없습니다.\n" + ex.Message, 10000);
            }
        }

        /// <summary>
        /// Runs as the job of doWatingDialogJob. The product arrives as the int valueInt and is
        /// cast back to FormSelectCIDDevice.PRODUCT. Only CALL_STAR and SPEED_BUREUMI set ports and
        /// a model here. When a probe finds no port, the job shows its own toast and returns -10 or
        /// -20, which the calling button reports again with the code. On success it returns 0 after
        /// doConnectCidDevice has run.
        /// </summary>
        private int doConnectCIDDeviceJob(FormWaitJob formWaitJob, object obj, int valueInt)
        {
            var product = (FormSelectCIDDevice.PRODUCT)valueInt;
            List<string> ports = null;
            string deviceM = null;
            if(product == FormSelectCIDDevice.PRODUCT.CALL_STAR)
            {
                formWaitJob.updateMessage("콜스타(Call Star) CTI-136S를 검색하고 있습니다.\r\n잠시만 기다려 주십시오.");
                ports = CTI130.getPorts();
                if(ports == null || ports.Count < 1)
                {
                    ToastsManager.toastsError("콜스타(Call Star) CTI-136S를 찾을 수 없습니다.\r\n연결 상태를 확인 하십시오.", 10000);
                    return -10;
                }
                deviceM = "CTI-136S";
            }
            else if(product == FormSelectCIDDevice.PRODUCT.SPEED_BUREUMI)
            {
                formWaitJob.updateMessage("Speed 부르미 장치를 검색하고 있습니다.\r\n잠시만 기다려 주십시오.");
                ports = SpeedBuReuMiDevice.getPorts();
                if(ports == null || ports.Count < 1)
                {
                    ToastsManager.toastsError("Speed 부르미를 찾을 수 없습니다.\r\n연결 상태를 확인 하십시오.", 10000);
                    return -20;
                }
                deviceM = "SpeedBuReuMiDevice";
            }
            doConnectCidDevice(product, deviceM, ports);
            return 0;
        }

        /// <summary>
        /// Connects a device type chosen in FormSelectCIDDevice. The confirmation is asked only
        /// when a source is already set; clearCidConnect runs in either case before the device is
        /// chosen. A negative code from the job ends the flow. For example, a -10 from an empty
        /// CALL_STAR probe produces both the job's toast and this one showing -10.
        /// </summary>
        private void buttonConnectCID_Click(object sender, EventArgs e)
        {
            if (CommonUtil.getCIDType() != CommonUtil.DEVICE_TYPE.NONE
                && MsgBox.AskYesNo("이미 연결된 발신자 번호 표시가 있습니다.\r\n연결을 끊고 새로 연결 하시겠습니까?") != DialogResult.Yes)
            {
                return;
            }
            clearCidConnect();
            var f = new FormSelectCIDDevice();
            if (f.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            var resultCode = doWatingDialogJob(doConnectCIDDeviceJob, null, (int)f.Product, "CID 장치 검색을 시작합니다.\r\n잠시만 기다려 주십시오.");
            if(resultCode < 0)
            {
                ToastsManager.toastsError(string.Format("CID 장치를 연결 할 수 없습니다.({0})", resultCode), 10000);
                return;
            }
        }

        /// <summary>
        /// Only reports how many devices FrmMain.gMain sees for the Sunpo path, without changing
        /// any setting. Nothing is shown when FrmMain.gMain is null.
        /// </summary>
        private void buttonSunpoCIDConnectCheck_Click(object sender, EventArgs e)
        {
            if(FrmMain.gMain != null)
            {
                var connectedSunpoDeviceCount = FrmMain.gMain.getConnectedSunpoDeviceCount();
                if(connectedSunpoDeviceCount > 0)
                {
                    ToastsManager.toastsInformation(string.Format("정상적으로 선포전자 CID 장치 {0}개가 연결되었습니다.", connectedSunpoDeviceCount), 5000);
                }
                else
                {
                    ToastsManager.toastsError("연결된 선포전자 CID 장치를 찾을 수 없습니다.", 10000);
                }
            }
        }

        /// <summary>
        /// This is the same flow as buttonConnectCID_Click, but the product is fixed to CALL_STAR,
        /// so no selection dialog appears.
        /// </summary>
        private void buttonConnectCidCallStar_Click(object sender, EventArgs e)
        {
            if(CommonUtil.getCIDType() != CommonUtil.DEVICE_TYPE.NONE
                && MsgBox.AskYesNo("이미 연결된 발신자 번호 표시가 있습니다.\r\n연결을 끊고 새로 연결 하시겠습니까?") != DialogResult.Yes)
            {
                return;
            }
            clearCidConnect();
            var resultCode = doWatingDialogJob(doConnectCIDDeviceJob, null, (int)FormSelectCIDDevice.PRODUCT.CALL_STAR, "콜스타 CID 장치 검색을 시작합니다.\r\n잠시만 기다려 주십시오.");
            if(resultCode < 0)
            {
                ToastsManager.toastsError(string.Format("콜스타 CID 장치를 연결 할 수 없습니다.({0})", resultCode), 10000);
                return;
            }
        }

        /// <summary>
        /// This is the same flow as buttonConnectCID_Click, but the product is fixed to
        /// SPEED_BUREUMI.
        /// </summary>
        private void buttonConnectCidSpeedBureumi_Click(object sender, EventArgs e)
        {
            if(CommonUtil.getCIDType() != CommonUtil.DEVICE_TYPE.NONE
                && MsgBox.AskYesNo("이미 연결된 발신자 번호 표시가 있습니다.\r\n연결을 끊고 새로 연결 하시겠습니까?") != DialogResult.Yes)
            {
                return;
            }
            clearCidConnect();
            var resultCode = doWatingDialogJob(doConnectCIDDeviceJob, null, (int)FormSelectCIDDevice.PRODUCT.SPEED_BUREUMI, "Speed 부르미 CID 장치 검색을 시작합니다.\r\n잠시만 기다려 주십시오.");
            if(resultCode < 0)
            {
                ToastsManager.toastsError(string.Format("Speed 부르미 장치를 연결 할 수 없습니다.({0})", resultCode), 10000);
                return;
            }
        }

        /// <summary>
        /// Connects the "sunpo" model without probing serial ports. The path continues only when
        /// mMainFrm reports at least one connected device for it.
        /// </summary>
        private void buttonConnectCidSunpo_Click(object sender, EventArgs e)
        {
            if(CommonUtil.getCIDType() != CommonUtil.DEVICE_TYPE.NONE
                && MsgBox.AskYesNo("이미 연결된 발신자 번호 표시가 있습니다.\r\n연결을 끊고 새로 연결 하시겠습니까?") != DialogResult.Yes)
            {
                return;
            }
            clearCidConnect();
            if(mMainFrm == null)
            {
                ToastsManager.toastsError("CID 장치를 연결 할 수 없습니다.", 10000);
                return;
            }
            var connectedSunpoDeviceCount = mMainFrm.getConnectedSunpoDeviceCount();
            if(connectedSunpoDeviceCount < 1)
            {
                ToastsManager.toastsError("연결된 선포전자 CID 장치를 찾을 수 없습니다.", 10000);
                return;
            }

            var model = "sunpo";
            // Fixed port and baud values are stored in place of a chosen port, and they are saved
            // before initCIDDevice, as in doConnectCidDevice. A negative result is undone by
            // clearCidConnect.
            global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_PORT = "0";
            global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_MODEL = model;
            global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_BAUDRATE = 1;
            global::QUADARIO.MyCall.App.Properties.Settings.Default.Save();

            var resultCode = mMainFrm.initCIDDevice();
            if(resultCode < 0)
            {
                clearCidConnect();
                ToastsManager.toastsError("CID 장치를 연결하는 중 오류 발생 하였습니다.(" + resultCode.ToString() + ")", 10000);
            }
            else
            {
                labelCIDConnectInfo.Text = string.Format("CID 장치({0})가 연결 되었습니다.", CIDManager.getDeviceDisplayName(model));
                ToastsManager.toastsInformation("CID 장치가 연결 되었습니다.", 5000);
            }
        }

        /// <summary>
        /// The KtCallManager module must be registered first; registration is offered here and a
        /// negative code stops the flow. Only after that does the usual replace-and-clear step run.
        /// The login is then encrypted with the user's UID and passed to
        /// mMainFrm.initKTCallManager.
        /// </summary>
        private void buttonKTCallManagerConnect_Click(object sender, EventArgs e)
        {
            if(KtCallManager.isRegistedRegistry() == false)
            {
                if (MsgBox.AskYesNo("KT OPEN API 모듈 등록이 필요합니다.\r\n등록 하시겠습니까?") != DialogResult.Yes)
                {
                    return;
                }
                var resultCodeModuleRegister = KtCallManager.executeRegisteToRegistry();
                if(resultCodeModuleRegister < 0)
                {
                    MsgBox.Error(string.Format("KT OPEN API 모듈 등록을 할수 없습니다.({0})", resultCodeModuleRegister));
                    return;
                }
            }
            if (CommonUtil.getCIDType() != CommonUtil.DEVICE_TYPE.NONE
                && MsgBox.AskYesNo("이미 연결된 발신자 번호 표시가 있습니다.\r\n연결을 끊고 새로 연결 하시겠습니까?") != DialogResult.Yes)
            {
                return;
            }
            clearCidConnect();
            var f = new FormInputLoginInformation("KT OPEN API");
            if(f.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            var encryptKtId = KtCallManager.encryptUserInformation(Program.gMyInfo.UID, f.Id, f.Password);
            // An empty result from encryptUserInformation is treated as unusable login data, and
            // nothing is stored.
            if(string.IsNullOrEmpty(encryptKtId))
            {
                ToastsManager.toastsError("KT OPEN API 로그인 정보를 확인 할수 없습니다.", 10000);
                return;
            }

            var resultCode = mMainFrm.initKTCallManager(encryptKtId);
            // Success is decided by KtCallManagerError.isSuccess rather than a sign check, and its
            // message text is shown with the code. A refused login closes the manager so no
            // half-open session remains. The encrypted login is saved only after success, which is
            // what clearCidConnect later decrypts for its label.
            if(KtCallManagerError.isSuccess(resultCode) == false)
            {
                mMainFrm.closeKTCallManager();
                ToastsManager.toastsError(string.Format("KT OPEN API에 로그인 할수 없습니다.({0})\r\n{1}", resultCode, KtCallManagerError.getResultMessage(resultCode)), 10000);
                return;
            }
            global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_KT_CALL_MANAGER = encryptKtId;
            global::QUADARIO.MyCall.App.Properties.Settings.Default.Save();

            buttonKTCallManagerConnect.Enabled = CommonUtil.isPaidVersion();
            // Config and find-password become available only here, after a successful login.
            buttonKTCallManagerConfig.Enabled = true;
            buttonKTCallManagerFindPasswd.Enabled = true;
            labelKTCallManagerConnectState.Text = string.Format("최근 로그인 아이디 : {0}", f.Id);
            ToastsManager.toastsInformation("KT 통화매니저가 \"" + f.Id + "\"로 연결 되었습니다.", 5000);
        }

        private void buttonKTCallManagerLineJoin_Click(object sender, EventArgs e)
        {
            try
            {
                mMainFrm.KTCallManagerLineJoin();
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        
        private void buttonKTCallManagerConfig_Click(object sender, EventArgs e)
        {
            try
            {
                mMainFrm.KTCallManagerShowConfig((int)KtCallManager.KTCWOPENAPI_CONFIG_SATRT.KTCWOPENAPI_CONFIG_START_SERVER_PORT_SETTING, 0);
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void buttonKTCallManagerFindPasswd_Click(object sender, EventArgs e)
        {
            try
            {
                mMainFrm.KTCallManagerFindPasswdEx();
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void buttonKTCallManagerHelp_Click(object sender, EventArgs e)
        {
            try
            {
                mMainFrm.KTCallManagerHelpEx();
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Restarts the program so the module registration can run at startup. GetCommandLineArgs
        /// puts the program path first, so Skip(1) keeps only the real arguments. For example, a
        /// launch with "-a" restarts with "-a --ktopenapi register". Environment.Exit(0) follows
        /// Application.Exit so that the current process ends even though the new one is already
        /// running.
        /// </summary>
        private void buttonKTCallManagerRegisterModule_Click(object sender, EventArgs e)
        {
            try
            {
                if (MsgBox.AskYesNo("KT OPEN API 관련 모듈을 재등록을 위해\r\nmyBell을 다시 시작 하시겠습니까?") != DialogResult.Yes)
                {
                    return;
                }
                string arg = string.Join(" ", Environment.GetCommandLineArgs().Skip(1).ToArray()) + " --ktopenapi register";
                Console.WriteLine(arg);
                Process.Start(Application.ExecutablePath, arg);
                Application.Exit();
                Environment.Exit(0);
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        
        /// <summary>
        /// This mirrors buttonKTCallManagerConnect_Click for LgUManager: registration check,
        /// replace-and-clear, login, encryption with the UID, and init through mMainFrm. Here any
        /// negative init code counts as failure. The login form is disposed by the using block. The
        /// success toast reads the label text set inside the block, so it is reached only after a
        /// successful connect.
        /// </summary>
        private void buttonLGUOpenApiConnect_Click(object sender, EventArgs e)
        {
            if(global::QUADARIO.MyCall.App.lgu.LgUManager.isRegistedRegistry() == false)
            {
                if (MsgBox.AskYesNo("LGU+ OPEN API 모듈 등록이 필요합니다.\r\n등록 하시겠습니까?") != DialogResult.Yes)
                {
                    return;
                }
                var resultCodeModuleRegister = global::QUADARIO.MyCall.App.lgu.LgUManager.executeRegisteToRegistry();
                if(resultCodeModuleRegister < 0)
                {
                    MsgBox.Error(string.Format("LGU+ OPEN API 모듈 등록을 할수 없습니다.({0})", resultCodeModuleRegister));
                    return;
                }
            }
            if (CommonUtil.getCIDType() != CommonUtil.DEVICE_TYPE.NONE
                && MsgBox.AskYesNo("이미 연결된 발신자 번호 표시가 있습니다.\r\n연결을 끊고 새로 연결 하시겠습니까?") != DialogResult.Yes)
            {
                return;
            }
            clearCidConnect();
            using(var f = new FormInputLoginInformation("LGU+ OPEN API"))
            {
                if(f.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                var encryptLGUOpenApi = global::QUADARIO.MyCall.App.lgu.LgUManager.encryptUserInformation(Program.gMyInfo.UID, f.Id, f.Password);
                if(string.IsNullOrEmpty(encryptLGUOpenApi))
                {
                    ToastsManager.toastsError("LGU+ OPEN API 로그인 정보를 확인 할수 없습니다.", 10000);
                    return;
                }

                var resultCode = mMainFrm.initLGUOpenApi(encryptLGUOpenApi);
                if(resultCode < 0)
                {
                    mMainFrm.closeLGUOpenApi();
                    ToastsManager.toastsError(string.Format("LGU+ OPEN API에 로그인 할수 없습니다.({0})", resultCode), 10000);
                    return;
                }
                global::QUADARIO.MyCall.App.Properties.Settings.Default.CID_LGU_OPENAPI = encryptLGUOpenApi;
                global::QUADARIO.MyCall.App.Properties.Settings.Default.Save();

                buttonLGUOpenApiConnect.Enabled = CommonUtil.isPaidVersion();
                labelLGUOpenApiConnectState.Text = "LGU+ OPEN API가 \"" + f.Id + "\"로 연결 되었습니다.";
            }
            ToastsManager.toastsInformation(labelLGUOpenApiConnectState.Text, 5000);
        }

        /// <summary>
        /// Writes and saves the setting only when the box differs from the stored value, as the
        /// other check boxes do.
        /// </summary>
        private void checkBoxMoveToOrderWhenCall_CheckedChanged(object sender, EventArgs e)
        {
            if(Settings.Default.USE_MOVE_TO_ORDER_WHEL_CALL != checkBoxMoveToOrderWhenCall.Checked)
            {
                Settings.Default.USE_MOVE_TO_ORDER_WHEL_CALL = checkBoxMoveToOrderWhenCall.Checked;
                Settings.Default.Save();
            }
        }
        
        /// <summary>
        /// Can be called from any thread. It moves to the UI thread through Invoke and then acts as
        /// if the home button was clicked with null sender and arguments. Exceptions are swallowed.
        /// </summary>
        public void onClickHome()
        {
            try
            {
                if(InvokeRequired)
                {
                    Invoke(new onClickHomeDelegate(onClickHome));
                }
                else
                {
                    btnHome_Click(null, null);
                }
            }
            catch(Exception)
            {
            }
        }

        public void onUpdateLocationMenuTitle(string locationMenu)
        {
            if(FrmMain.gMain != null)
            {
                FrmMain.gMain.updteLocationMenuText(locationMenu);
            }
        }

        /// <summary>
        /// Fills the delivery agency controls from settings when CommonUtil.isDeliveryAgencyCanUse
        /// allows it; otherwise it disables the switch and unchecks every box. The panel is enabled
        /// to match the stored use flag.
        /// </summary>
        private void InitDeliveryAgency()
        {
            if(CommonUtil.isDeliveryAgencyCanUse())
            {
                checkBoxDeliveryAgencyUse.Enabled = true;
                checkBoxDeliveryAgencyUse.Checked = Settings.Default.DELIVERY_AGENCY_USE;
                checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete.Checked = Settings.Default.DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE;
                checkBoxDeliveryAgencyNotificationSound.Checked = Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND;
                panelDeliveryAgency.Enabled = checkBoxDeliveryAgencyUse.Checked;

                // The default selection is the index of the 20 entry. The loop replaces it with
                // the index of the stored cooking time. Items are added in COOKING_TIMES order, so
                // Items.Count before each Add equals that entry's index. For example, with values
                // 10, 20 and 30, a stored 30 selects index 2, and a stored 25 keeps index 1. If
                // neither 20 nor the stored value exists, the index stays -1 and no item is
                // selected.
                var selectedIndex = COOKING_TIMES.FindIndex(i => i.m_nValue == 20);
                comboBoxDeliveryAgencyOrderDefaultCookingTime.Items.Clear();
                foreach(var time in COOKING_TIMES)
                {
                    if(Settings.Default.DELIVERY_AGENCY_COOKING_TIME == time.m_nValue)
                    {
                        selectedIndex = comboBoxDeliveryAgencyOrderDefaultCookingTime.Items.Count;
                    }
                    comboBoxDeliveryAgencyOrderDefaultCookingTime.Items.Add(time);
                }
                comboBoxDeliveryAgencyOrderDefaultCookingTime.SelectedIndex = selectedIndex;

                updateDeliveryAgencyAccountInformation();
            }
            else
            {
                checkBoxDeliveryAgencyUse.Enabled = false;
                checkBoxDeliveryAgencyUse.Checked = false;
                checkBoxDeliveryAgencyOrderCompleteWhenDeliveryComplete.Checked = false;
                checkBoxDeliveryAgencyNotificationSound.Checked = false;
                panelDeliveryAgency.Enabled = false;
            }
        }

        /// <summary>
        /// Builds the account line from saved settings. When settings.isHideSisplayId is true, it
        /// shows the agency NAME if the stored company equals the agency's ID, otherwise the stored
        /// company text. In every other case it shows the stored agency ID. The prompt text remains
        /// when CommonUtil.isDeliveryAgencyEnable is false, and any exception leaves the label
        /// unchanged.
        /// </summary>
        private void updateDeliveryAgencyAccountInformation()
        {
            try
            {
                var m = "\"배달대행 연결하기\" 버튼을 선택 하십시오.";
                if(CommonUtil.isDeliveryAgencyEnable())
                {
                    if(Program.gDeliveryAgencyManager != null
                        && Program.gDeliveryAgencyManager.Agency != null
                        && Program.gDeliveryAgencyManager.Agency.settings != null
                        && Program.gDeliveryAgencyManager.Agency.settings.isHideSisplayId())
                    {
                        m = string.Format("배달대행사 \"{0}\"(으)로 연결되었습니다.", string.Compare(Settings.Default.DELIVERY_AGENCY_COMPANY, Program.gDeliveryAgencyManager.Agency.ID) == 0 ? Program.gDeliveryAgencyManager.Agency.NAME : Settings.Default.DELIVERY_AGENCY_COMPANY);
                    }
                    else
                    {
                        m = string.Format("배달대행사 ID \"{0}\"(으)로 연결되었습니다.", Settings.Default.DELIVERY_AGENCY_ID);
                    }
                }
                labelDeliveryAgencyAccountInformation.Text = m;
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// 배달대행 연결하기: links this account with the shop's id at the account's delivery company
        /// (mDeliveryCompany) and switches the delivery agency on; the agency's answer is shown when it refuses.
        /// </summary>
        private void buttonDeliveryAgencyConnect_Click(object sender, EventArgs e)
        {
            try
            {
                if(mDeliveryCompany == null || mMainFrm == null)
                {
                    return;
                }
                FormInputLoginInformation form = new FormInputLoginInformation(mDeliveryCompany.NAME + " 아이디", false);
                if(form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The global manager is replaced before the mapping call. A refused mapping
                // therefore still leaves this new manager in Program.gDeliveryAgencyManager, while
                // settings keep the previous account.
                Program.gDeliveryAgencyManager = new DeliveryAgency.DeliveryAgencyManager(mDeliveryCompany);
                var apiResult = mMainFrm.mappingDeliveryAgency(Program.gMyInfo.UID, form.Id, Program.gMyInfo.COMP_REG_NUM);
                if(apiResult.result != 0)
                {
                    MsgBox.Error(apiResult.message);
                    return;
                }
                // The ID returned in valueString is saved as the agency account, together with the
                // UID and the company ID. The use flag is switched on afterwards. Both are saved
                // before the label refresh, which reads them.
                saveDeliveryAgencyAccount(Program.gMyInfo.UID, apiResult.valueString, mDeliveryCompany.ID);
                saveDeliveryAgencyUse(true);
                mMainFrm.UpdateDeviceStatus();
                updateDeliveryAgencyAccountInformation();
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// This and the helpers below each write a single setting, save immediately and ignore
        /// exceptions, so a failed save leaves the value changed only in memory.
        /// </summary>
        private void saveDeliveryAgencyUse(bool use)
        {
            try
            {
                Settings.Default.DELIVERY_AGENCY_USE = use;
                Settings.Default.Save();
            }
            catch(Exception)
            {
            }
        }

        private void saveDeliveryAgencyAccount(string idMybell, string idDeliveryAgency, string deliveryAgencyCompany)
        {
            try
            {
                Settings.Default.DELIVERY_AGENCY_ID = idDeliveryAgency;
                Settings.Default.DELIVERY_AGENCY_ID_MYBELL = idMybell;
                Settings.Default.DELIVERY_AGENCY_COMPANY = deliveryAgencyCompany;
                Settings.Default.Save();
            }
            catch(Exception)
            {
            }
        }

        private void saveDeliveryAgencyOrderCompleteWhenDeliveryComplete(bool use)
        {
            try
            {
                Settings.Default.DELIVERY_AGENCY_ORDER_COMPLETE_WHEN_DELIVERY_COMPLETE = use;
                Settings.Default.Save();
            }
            catch(Exception)
            {
            }
        }

        private void saveDeliveryAgencyNotificationSound(bool use)
        {
            try
            {
                Settings.Default.DELIVERY_AGENCY_NOTIFICATION_SOUND = use;
                Settings.Default.Save();
            }
            catch(Exception)
            {
            }
        }

        private void saveDeliveryAgencyCookingTime(int cookingTime)
        {
            try
            {
                Settings.Default.DELIVERY_AGENCY_COOKING_TIME = cookingTime;
                Settings.Default.Save();
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Saves the m_nValue of the selected ItemDataInt. A cleared selection gives null and is
        /// skipped.
        /// </summary>
        private void comboBoxDeliveryAgencyOrderDefaultCookingTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var item = comboBoxDeliveryAgencyOrderDefaultCookingTime.SelectedItem as ItemDataInt;
                if(item != null)
                {
                    saveDeliveryAgencyCookingTime(item.m_nValue);
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// The panel always follows the box, but only switching off is persisted here. Switching on
        /// is stored by buttonDeliveryAgencyConnect_Click through saveDeliveryAgencyUse(true).
        /// </summary>
        private void checkBoxDeliveryAgencyUse_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var ing = checkBoxDeliveryAgencyUse.Checked;
                panelDeliveryAgency.Enabled = ing;
                if(ing != Settings.Default.DELIVERY_AGENCY_USE)
                {
                    if(ing == false)
                    {
                        // The UID link is blanked in memory first; the Save inside
                        // saveDeliveryAgencyUse then persists it together with the use flag.
                        Settings.Default.DELIVERY_AGENCY_ID_MYBELL = string.Empty;
                        saveDeliveryAgencyUse(ing);
                        ToastsManager.toastsInformation("배달대행사 연결이 중지 되었습니다.", 5000);
                    }
                    if(mMainFrm != null)
                    {
                        mMainFrm.UpdateDeviceStatus();
                    }
                }
                updateDeliveryAgencyAccountInformation();
            }
            catch(Exception)
            {
            }
        }
    }
}
