/*
 * A settings dialog for one order-app integration: it edits a shared LinkedData and saves the
 * settings after every toggle. Turning the main switch on runs prerequisite checks, installs or
 * resets a virtual serial port driver inside a waiting dialog, stores the resulting port names in
 * _data and re-initializes all order-app receivers. Any failed step puts the previous Use value
 * back. The other switches each write one flag and save, and the print-original switch also opens
 * a printer picker. When onSwitchUse ends, its finally block calls initializeData, which reloads
 * every control from _data so the screen matches what was stored.
 */
using log4net;
using NF.Daemon.VirtualSerialPort;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Common;
using QUADARIO.MyCall.App.events;
using QUADARIO.MyCall.App.Model;
using static QUADARIO.MyCall.App.Model.OrderAppData;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Port;
using QUADARIO.MyCall.App.Properties;
using QUADARIO.MyCall.App.Utils;
using QUADARIO.MyCall.App.V2.Forms;

namespace QUADARIO.MyCall.App.OrderSheetProcess
{
    public partial class FormOrderSheetProcessCompanySetting : FormV2Base
    {
        /// <summary>
        /// Shared settings object for this integration. The methods below change it in place and
        /// then persist it with Common.Settings.save(false).
        /// </summary>
        private LinkedData _data = null;
        /// <summary>
        /// Display name used in the title, in the labels and in every message and toast shown by
        /// this form.
        /// </summary>
        private string _name = string.Empty;
        /// <summary>
        /// Group number passed to the Com0ComManager constructor when the driver-pair path builds
        /// its port pair.
        /// </summary>
        private int _com0ComGroup = 0;
        /// <summary>
        /// Passed to Com0ComManager together with the group number and the physical-port flag.
        /// </summary>
        private string _portClassName = string.Empty;

        /// <summary>
        /// Stores the arguments after InitializeComponent, so the controls exist before any of the
        /// later init methods read these fields.
        /// </summary>
        public FormOrderSheetProcessCompanySetting(LinkedData data, string name, int com0ComGroup, string portClassName)
        {
            this.InitializeComponent();

            this.Load += new EventHandler(this.onLoad);
            this.Paint += new PaintEventHandler(onPaint);

            _data = data;
            _name = name;
            _com0ComGroup = com0ComGroup;
            _portClassName = portClassName;
        }

        /// <summary>
        /// Writes the integration name into the caption and into the main switch's label.
        /// </summary>
        protected override void initializeControls()
        {
            base.initializeControls();

            try
            {
                this.labelTitle.Text = _name;

                this.labelUseTitle.Text = _name + " 사용하기";
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Copies every stored flag into its switch, and also runs after each onSwitchUse call, so
        /// a reverted Use value shows up again here.
        /// </summary>
        protected override void initializeData()
        {
            base.initializeData();

            try
            {
                bool use = _data.Use;

                // updatePortInformation sets the label text and hides the label, but the
                // assignment just below sets Visible to use. With use on and no ports stored, the
                // label therefore shows the "connection required" text.
                this.updatePortInformation(_data.PortIn, _data.PortOut);

                this.switchPrint.On = _data.UsePrint;

                // A chained assignment: the switch state and the enabled state of the
                // printer-settings button both take OrignalOrderPaper.Use.
                this.switchUsePrintOrignal.On = this.buttonSettingPrintOrignal.Enabled = _data.OrignalOrderPaper.Use;

                this.switchSound.On = _data.UseNotiicationSound;

                this.switchUsePhysicalSerialPort.On = _data.UsePhysicalSerialPort;

                this.switchUseDeliveryAgency.On = _data.UseDeliveryAgency;

                // 연결 정보
                this.labelInformation.Visible = use;

                // Disabling the container greys out every sub-switch while the integration is off.
                // The main switch sits outside panelContent, so it stays usable.
                this.panelContent.Enabled = use;
                this.switchUse.On = use;

                // Fills the linked-printer label, which shows "port, baud rate" or nothing,
                // depending on whether original printing is on.
                this.updateOrignalOrderPaperInformation();
            }
            catch (Exception) { }
        }

        protected override void onLoad(object sender, EventArgs e)
        {
            base.onLoad(sender, e);
        }

        /// <summary>
        /// Builds the instruction text that tells the user which port the external program must
        /// print to. For example, with comportIn "COM10" and comportOut "COM11" the label names
        /// Port "COM11" and BaudRate 9600. If either argument is null or empty, the label keeps the
        /// "connection required" text and stays hidden.
        /// </summary>
        protected virtual void updatePortInformation(string comportIn, string comportOut)
        {
            // 연결 정보
            this.labelInformation.Text = string.Format("\"{0} 연결\"이 필요합니다.", _name);
            this.labelInformation.Visible = false;
            try
            {
                if (!string.IsNullOrEmpty(comportIn) && !string.IsNullOrEmpty(comportOut))
                {
                    string information = string.Format("\"{0}\" PC접수 프로그램을 실행 하신 후 인쇄설정에서  Port는 \"{1}\", BaudRate는 \"{2}\"로 설정 하십시오.", _name, comportOut, 9600);
                    this.labelInformation.Text = information;
                    this.labelInformation.Visible = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reads only _data, so any caller that changes OrignalOrderPaper calls this afterwards to
        /// refresh the button and label.
        /// </summary>
        protected virtual void updateOrignalOrderPaperInformation()
        {
            this.buttonSettingPrintOrignal.Enabled = _data.OrignalOrderPaper.Use;
            this.labelUsePrintOrignalLinked.Text = _data.OrignalOrderPaper.Use ? string.Format("{0}, {1}", _data.OrignalOrderPaper.Port, _data.OrignalOrderPaper.BaudRate) : string.Empty;
            this.labelUsePrintOrignalLinked.Visible = _data.OrignalOrderPaper.Use;
        }

        /// <summary>
        /// The new value is saved before any checks run. Every later failure restores lastValue,
        /// and only saves again when the value actually changed. Early returns skip the final
        /// receiver Initialize, and the finally block re-syncs the controls in every case.
        /// </summary>
        protected virtual void onSwitchUse(bool newValue)
        {
            bool lastValue = _data.Use;
            bool value = newValue;

            try
            {
                _data.Use = value;

                // Persisting first means the receiver Close/Initialize calls below already see the
                // new Use value.
                Common.Settings.save(false);

                // Turning off only closes the receivers (this company's port with them) and opens the
                // ones still in use again, skipping all driver checks.
                if (_data.Use == false)
                {
                    MainFormEvents.OrderAppReceiverManage(OrderAppPortManageParm1.All, OrderAppPortManageParm2.Close);
                    MainFormEvents.OrderAppReceiverManage(OrderAppPortManageParm1.All, OrderAppPortManageParm2.Initialize);

                    return;
                }

                //가상 시리얼 포트 사용 체크
                if (VirtualSerialPortUtils.getUseVirtualSerialPort() == 0)
                {
                    // If the system-file check fails, the user is asked whether to go on.
                    // Answering No reverts the value, and answering Yes falls through to the next
                    // check.
                    if (!VirtualSerialPortUtils.checkPosReady2009SystemFile())
                    {
                        if (MsgBox.AskYesNo(string.Format("{0} 연동에 필요한 시스템 파일 설치에 실패했습니다.\n계속 진행 하시겠습니까?", _name), false, false) == DialogResult.No)
                        {
                            if (_data.Use != lastValue)
                            {
                                _data.Use = lastValue;
                                Common.Settings.save(false);
                            }

                            return;
                        }
                    }

                    // Applies only to OS version 6.1 without the SHA-2 update that CheckKB3033929
                    // reports. Whatever the user answers, the switch is reverted and the method
                    // returns.
                    if (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 1 && !CheckKB3033929.isInstalledSHA2())
                    {
                        if (MsgBox.AskYesNo(
                              string.Format("{0} 주문 연동을 위해서는 Windows 업데이트가 필요합니다.\r\n" +
                                            "제어판의 Windows Update를 실행하셔서 최신 윈도우 업데이트를 설치 후 다시 \"{0}\"을 선택하십시오.\r\n\r\n" +
                                            "윈도우 업데이트 다운로드 웹페이지로 이동 하시겠습니까?", _name)
                              , false, false) == DialogResult.Yes)
                        {
                            // Picks the 64-bit or the 32-bit download page depending on the OS and
                            // opens it with the shell.
                            Process.Start(OsUtils.Is64BitOperatingSystem ? @"https://www.microsoft.com/ko-kr/download/details.aspx?id=46148" : @"https://www.microsoft.com/ko-kr/download/details.aspx?id=46078");
                        }

                        if (_data.Use != lastValue)
                        {
                            _data.Use = lastValue;
                            Common.Settings.save(false);
                        }

                        return;
                    }

                    // If the driver is missing and the user answers anything other than Yes, the
                    // value is reverted. On Yes, doSetupCom0Com runs inside the waiting dialog,
                    // and -1 is the value handed to the callback.
                    if (!Com0ComManager.isInstalledCom0Com())
                    {
                        if (MsgBox.AskYesNo(string.Format("{0} 주문연동에 필요한 장치를 찾을 수 없습니다.\r\n장치를 설치 하시겠습니까?", _name)
                                            , false, false) != DialogResult.Yes)
                        {
                            if (_data.Use != lastValue)
                            {
                                _data.Use = lastValue;
                                Common.Settings.save(false);
                            }

                            return;
                        }

                        int doResult = UiUtils.doWatingDialogJob(this, new FormWaitJob.callbackDoJob(this.doSetupCom0Com)
                                                                    , null
                                                                    , -1
                                                                    , "장치를 설치 중 입니다.\r\n잠시만 기다려 주십시오."
                                                                    );
                        if (doResult < 0)
                        {
                            string message;

                            // -100 gets its own message about missing installer files. Any other
                            // negative code is shown in the generic message.
                            if (doResult == -100)
                            {
                                message = "장치 설치 관련 파일을 찾을 수 없습니다.";
                            }
                            else
                            {
                                message = "장치를 설치 할 수 없습니다.(" + doResult.ToString() + ")";
                            }
                            ToastsManager.toastsError(message, 10000);

                            if (_data.Use != lastValue)
                            {
                                _data.Use = lastValue;
                                Common.Settings.save(false);
                            }

                            return;
                        }
                    }

                    // The physical-port flag goes into the manager here, which is why
                    // onSwitchUsePhysicalSerialPort reruns this method.
                    Com0ComManager com0ComManager = new Com0ComManager(_com0ComGroup, _data.UsePhysicalSerialPort, _portClassName);
                    // All receivers are closed before the pair is reset. The Initialize call near
                    // the end reopens them.
                    MainFormEvents.OrderAppReceiverManage(OrderAppPortManageParm1.All, OrderAppPortManageParm2.Close);

                    // The value 1 makes doResetCom0Com reinstall the pair before it refreshes the
                    // port information.
                    int doResult1 = UiUtils.doWatingDialogJob(this, new FormWaitJob.callbackDoJob(this.doResetCom0Com)
                                                                , com0ComManager
                                                                , 1
                                                                , "잠시만 기다려 주십시오."
                                                                );
                    if (doResult1 < 0)
                    {
                        string message;

                        // Maps doResetCom0Com's codes to messages: -10 means the reinstall failed,
                        // -20 or -30 mean the manager was missing or the refresh failed, and
                        // anything else, in practice -99, is shown as an initialize failure.
                        if (doResult1 == -10)
                        {
                            message = "장치를 설정할 수 없습니다.(" + doResult1.ToString() + ")";
                        }
                        else if (doResult1 == -20 || doResult1 == -30)
                        {
                            message = "장치 정보를 가져올 수 없습니다.(" + doResult1.ToString() + ")";
                        }
                        else
                        {
                            message = "장치를 초기화 할 수 없습니다.(" + doResult1.ToString() + ")";
                        }

                        ToastsManager.toastsError(message, 10000);

                        if (_data.Use != lastValue)
                        {
                            _data.Use = lastValue;
                            Common.Settings.save(false);
                        }

                        return;
                    }

                    // Pair A becomes PortIn, which this program reads, and pair B becomes PortOut,
                    // which the label shows to the user for the external program.
                    string pairAPortName = com0ComManager.getPairAPortName();
                    string pairBPortName = com0ComManager.getPairBPortName();
                    this.updatePortInformation(pairAPortName, pairBPortName);

                    _data.PortIn = pairAPortName;
                    _data.PortOut = pairBPortName;

                    Common.Settings.save(false);
                }
                else
                {
                    // Same install-prompt pattern as the other path, with doSetupFabulaTech as the
                    // setup job.
                    if (!VirtualSerialPortUtils.isInstalledFabulaTechVirtualSerialPortControl())
                    {
                        if (MsgBox.AskYesNo(_name + " 주문연동에 필요한 장치를 찾을 수 없습니다.\r\n장치를 설치 하시겠습니까?", false, false) != DialogResult.Yes)
                        {
                            if (_data.Use != lastValue)
                            {
                                _data.Use = lastValue;
                                Common.Settings.save(false);
                            }

                            return;
                        }

                        int doResult = UiUtils.doWatingDialogJob(this, new FormWaitJob.callbackDoJob(this.doSetupFabulaTech)
                                                                    , null
                                                                    , -1
                                                                    , "장치를 설치 중 입니다.\r\n잠시만 기다려 주십시오."
                                                                    );
                        if (doResult < 0)
                        {
                            string message;

                            // -10 from the setup job gets an OS-support message. Other negative
                            // codes, including a failed port Initialize, show the numeric code.
                            if (doResult == -10)
                            {
                                message = "Windows 7 이상 지원합니다.";
                            }
                            else
                            {
                                message = "장치를 설치 할 수 없습니다.(" + doResult.ToString() + ")";
                            }

                            ToastsManager.toastsError(message, 10000);

                            if (_data.Use != lastValue)
                            {
                                _data.Use = lastValue;
                                Common.Settings.save(false);
                            }

                            return;
                        }

                        // 10 means the driver was not detected within the polling window. The user
                        // is asked to retry later, and _data.Use is left as it was set above.
                        if (doResult == 10)
                        {
                            ToastsManager.toastsWarning("장치 설치 프로그램이 완료되면 다시 시도하십시오.", 10000);

                            return;
                        }
                    }

                    MainFormEvents.OrderAppReceiverManage(OrderAppPortManageParm1.All, OrderAppPortManageParm2.Close);

                    // Reuses the stored port name when there is one. Otherwise it takes the first
                    // port name that SerialPortUtils reports as unused.
                    string name = string.IsNullOrEmpty(_data.PortIn) ? SerialPortUtils.getFirstNotUsePortName() : _data.PortIn;
                    // The settings value decides whether the port is created through
                    // VirtualSerialPortManager or through the FabulaTechPortManage event.
                    if (VirtualSerialPortUtils.isVirtualSerialPortSubService(Properties.Settings.Default.VIRTUAL_SERIAL_PORT_SUB))
                    {
                        CommandResponseCreate result = VirtualSerialPortManager.create(_name, name, 9600);
                        if (result == null)
                        {
                            ToastsManager.toastsError(string.Format("\"{0}\" 연동 포트를 설정 할 수 없습니다.", _name), 10000);

                            if (_data.Use != lastValue)
                            {
                                _data.Use = lastValue;
                                Common.Settings.save(false);
                            }

                            return;
                        }

                        // A null response and a negative result code are handled separately, so
                        // only the second case can show the returned code and message.
                        if (result.result < 0)
                        {
                            ToastsManager.toastsError(string.Format("\"{0}\" 연동 포트 설정 오류({1})\n{2}", _name, result.result, result.message), 10000);

                            if (_data.Use != lastValue)
                            {
                                _data.Use = lastValue;
                                Common.Settings.save(false);
                            }

                            return;
                        }
                    }
                    else
                    {
                        int result = MainFormEvents.FabulaTechPortManage(FabulaTechPortParm1.Create, new EventsParamSerialPort() { name = name, baudRate = 9600 });
                        if (result < 0)
                        {
                            ToastsManager.toastsError(string.Format("\"{0}\" 연동 포트를 설정 할 수 없습니다.{1}", _name, result), 10000);

                            if (_data.Use != lastValue)
                            {
                                _data.Use = lastValue;
                                Common.Settings.save(false);
                            }
                            return;
                        }
                    }

                    // In this path both ends use the same port name, so PortIn and PortOut are
                    // equal.
                    this.updatePortInformation(name, name);

                    _data.PortIn = name;
                    _data.PortOut = name;

                    Common.Settings.save(false);
                }


                // Reopens every order-app receiver using the newly saved ports. A negative result
                // reverts Use.
                int openResult = MainFormEvents.OrderAppReceiverManage(OrderAppPortManageParm1.All, OrderAppPortManageParm2.Initialize);
                if (openResult < 0)
                {
                    ToastsManager.toastsError(string.Format("\"{0}\" 연동 중 오류 발생 하였습니다.({1})", _name, openResult.ToString()), 10000);

                    if (_data.Use != lastValue)
                    {
                        _data.Use = lastValue;
                        Common.Settings.save(false);
                    }

                    return;
                }

                ToastsManager.toastsInformation(string.Format("\"{0}\" 연동 되었습니다.", _name), 5000);
            }
            catch (Exception) { }
            finally
            {
                this.initializeData();
            }
        }

        /// <summary>
        /// Persists the flag only. Nothing on the form depends on it.
        /// </summary>
        protected virtual void onSwitchPrint(bool newValue)
        {
            _data.UsePrint = newValue;

            Common.Settings.save(false);
        }

        /// <summary>
        /// Turning off clears the port and resets the baud rate to 9600. Turning on opens the
        /// printer picker straight away. If no port was chosen, for example because the dialog was
        /// cancelled, the switch is set off and this method calls itself with false, which clears
        /// the settings again.
        /// </summary>
        protected virtual void onSwitchUsePrintOrignal(bool newValue)
        {
            _data.OrignalOrderPaper.Use = newValue;

            if (!_data.OrignalOrderPaper.Use)
            {
                _data.OrignalOrderPaper.Port = string.Empty;
                _data.OrignalOrderPaper.BaudRate = 9600;
            }

            Common.Settings.save(false);

            this.updateOrignalOrderPaperInformation();

            if (_data.OrignalOrderPaper.Use == true)
            {
                this.onButtonSettingPrintOrignal();

                if (string.IsNullOrEmpty(_data.OrignalOrderPaper.Port))
                {
                    switchUsePrintOrignal.On = false;

                    onSwitchUsePrintOrignal(false);
                }
            }
        }

        protected virtual void onSwitchSound(bool newValue)
        {
            _data.UseNotiicationSound = newValue;

            Common.Settings.save(false);
        }

        /// <summary>
        /// Reruns onSwitchUse with the current Use value so the port setup is rebuilt with the new
        /// flag. When Use is false, that run only closes and reinitializes the receivers.
        /// </summary>
        protected virtual void onSwitchUsePhysicalSerialPort(bool newValue)
        {
            _data.UsePhysicalSerialPort = newValue;

            Common.Settings.save(false);

            this.onSwitchUse(_data.Use);
        }

        protected virtual void onSwitchUseNewVersion(bool newValue)
        {
            _data.UseNewVersion = newValue;

            Common.Settings.save(false);
        }

        /// <summary>
        /// Its panel is hidden by default. showPanelUseDeliveryAgency is what makes this switch
        /// visible.
        /// </summary>
        protected virtual void onSwitchUseDeliveryAgency(bool newValue)
        {
            _data.UseDeliveryAgency = newValue;

            Common.Settings.save(false);
        }

        /// <summary>
        /// Opens the serial printer picker with the current port, the baud rate, the ports already
        /// used by order apps and a test caption. Results are stored and saved only when the picker
        /// returns OK.
        /// </summary>
        protected virtual void onButtonSettingPrintOrignal()
        {
            string message = string.Format("\"{0}\" 주문지 원본 출력 테스트", _name);

            FormSelectSerialPrinter form = new FormSelectSerialPrinter(_data.OrignalOrderPaper.Port
                                                                     , _data.OrignalOrderPaper.BaudRate
                                                                     , SerialPortUtils.getUseOrderAppPorts()
                                                                     , message
                                                                     );
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                _data.OrignalOrderPaper.Port = form.PortName;
                _data.OrignalOrderPaper.BaudRate = form.PortBaudRate;

                Common.Settings.save(false);

                this.updateOrignalOrderPaperInformation();
            }
        }

        /// <summary>
        /// The only code here that changes the delivery-agency panel's visibility.
        /// </summary>
        protected void showPanelUseDeliveryAgency(bool visible)
        {
            this.panelUseDeliveryAgency.Visible = visible;
        }

        /// <summary>
        /// Runs the driver installer and passes its result straight back to onSwitchUse, where -100
        /// and other negative values are reported.
        /// </summary>
        private int doSetupCom0Com(FormWaitJob formWaitJob, object obj, int valueInt)
        {
            return ShellUtils.runSeupCom0Com();
        }

        /// <summary>
        /// Returns 0 on success, -20 if obj is not a Com0ComManager, -10 if the reinstall fails,
        /// -30 if the refresh fails within the timeout and -99 on any exception. The reinstall step
        /// runs only when valueInt is 1.
        /// </summary>
        private int doResetCom0Com(FormWaitJob formWaitJob, object obj, int valueInt)
        {
            try
            {
                Com0ComManager com0ComManager = obj as Com0ComManager;
                if (com0ComManager == null)
                {
                    return -20;
                }

                // The limit, in milliseconds, passed to refreshTimeout while the port information
                // reloads.
                int timeout = 10000;

                if (valueInt == 1)
                {
                    if (formWaitJob != null)
                    {
                        // Updates the waiting dialog's text for each phase, and is skipped when no
                        // dialog was given.
                        formWaitJob.updateMessage("장치를 초기화 중 입니다.\r\n잠시만 기다려 주십시오.");
                    }

                    if (Com0ComManager.executeReInstall(com0ComManager.Number, com0ComManager.NameA, com0ComManager.NameB) < 0)
                    {
                        return -10;
                    }
                }

                if (formWaitJob != null)
                {
                    formWaitJob.updateMessage("장치 정보를 갱신 중 입니다.\r\n잠시만 기다려 주십시오.");
                }

                if (com0ComManager.refreshTimeout(timeout) < 0)
                {
                    return -30;
                }

                return 0;
            }
            catch (Exception) { return -99; }
        }

        /// <summary>
        /// Runs the installer, then polls for the driver. It returns the port Initialize result
        /// once the driver appears, the installer's code if it is negative, 10 if the driver never
        /// appears and -99 on an exception.
        /// </summary>
        private int doSetupFabulaTech(FormWaitJob formWaitJob, object obj, int valueInt)
        {
            try
            {
                int result = ShellUtils.runSeupFabulaTechVertualSerialPortControl();

                if (result < 0)
                {
                    return result;
                }

                // 5000 ms between checks: 90 / (5000 / 1000) gives 18 checks, so the wait is about
                // 90 seconds in total. The integer division requires stepWatingTime to be at least
                // 1000.
                int stepWatingTime = 5000;
                int maxStepCount = 90 / (stepWatingTime / 1000);
                for (int i = 0; i < maxStepCount; i++)
                {
                    // Blocks the thread that runs the job for each interval before the next
                    // installation check.
                    Thread.Sleep(stepWatingTime);

                    if (VirtualSerialPortUtils.isInstalledFabulaTechVirtualSerialPortControl())
                    {
                        return MainFormEvents.FabulaTechPortManage(FabulaTechPortParm1.Initialize);
                    }
                }

                return 10;
            }
            catch (Exception) { return -99; }
        }

        /// <summary>
        /// The caption panel and the title label both forward to the same handler, so the whole
        /// caption strip responds the same way.
        /// </summary>
        private void panelCaption_MouseMove(object sender, MouseEventArgs e)
        {
            this.onCaptionMouseMove(sender, e);
        }

        private void labelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            this.onCaptionMouseMove(sender, e);
        }

        /// <summary>
        /// Each switch handler reads the switch's current On value and passes it to the matching
        /// protected virtual method, which subclasses can override.
        /// </summary>
        private void switchUse_OnOffChanged(object sender, EventArgs e)
        {
            this.onSwitchUse(this.switchUse.On);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Settings are saved on each toggle, so closing with Cancel does not undo any of them.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.Close();
        }

        private void switchPrint_OnOffChanged(object sender, EventArgs e)
        {
            this.onSwitchPrint(this.switchPrint.On);
        }

        private void switchUsePrintOrignal_OnOffChanged(object sender, EventArgs e)
        {
            this.onSwitchUsePrintOrignal(this.switchUsePrintOrignal.On);
        }

        private void switchSound_OnOffChanged(object sender, EventArgs e)
        {
            this.onSwitchSound(this.switchSound.On);
        }

        private void switchUsePhysicalSerialPort_OnOffChanged(object sender, EventArgs e)
        {
            this.onSwitchUsePhysicalSerialPort(this.switchUsePhysicalSerialPort.On);
        }

        private void switchUseDeliveryAgency_OnOffChanged(object sender, EventArgs e)
        {
            this.onSwitchUseDeliveryAgency(this.switchUseDeliveryAgency.On);
        }

        private void buttonSettingPrintOrignal_Click(object sender, EventArgs e)
        {
            this.onButtonSettingPrintOrignal();
        }
   }
}
