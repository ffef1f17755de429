using System;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.events;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Port;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Delivery-app capture and the order server in the settings window: the virtual port driver
    /// boxes of the 주문 호출 tab, the connect buttons that the Yogiyo, CoupangEats, 배달특급 and
    /// Ddangyo panels' labels ask for (Baemin's steps over each app's port savers), and the order
    /// server's use box on the 모드 / 포인트 tab.
    /// </summary>
    public partial class FormManager : Form, IMainFormChildFrm
    {
        private Button buttonDeliveryAppYogiyoPortAuto;
        private CheckBox checkBoxUseOrderServer;

        /// <summary>The value each driver box item stands for: item 0 none (com0com, no sub service), item 1 its text.</summary>
        private static string virtualSerialPortValue(ComboBox comboBox)
        {
            return comboBox.SelectedIndex > 0 ? comboBox.SelectedItem.ToString() : string.Empty;
        }

        private void comboBoxVirtualSerialPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxVirtualSerialPort.SelectedIndex < 0 || comboBoxVirtualSerialPort.SelectedIndex == CommonUtil.getUseVirtualSerialPort())
            {
                return;
            }
            Properties.Settings.Default.VIRTUAL_SERIAL_PORT = virtualSerialPortValue(comboBoxVirtualSerialPort);
            Properties.Settings.Default.Save();
            // the sub box and the permanent box follow the driver, as on loading
            bool isFabulaTech = (0 == string.Compare("FabulaTech", Properties.Settings.Default.VIRTUAL_SERIAL_PORT, true));
            comboBoxVirtualSerialPortSub.Enabled = (1 == comboBoxVirtualSerialPort.SelectedIndex);
            checkBoxVirtualSerialPortPermanent.Visible = isFabulaTech;
            checkBoxVirtualSerialPortPermanent.Enabled = isFabulaTech;
        }

        private void comboBoxVirtualSerialPortSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxVirtualSerialPortSub.SelectedIndex < 0 || comboBoxVirtualSerialPortSub.SelectedIndex == CommonUtil.getUseVirtualSerialPortSub())
            {
                return;
            }
            Properties.Settings.Default.VIRTUAL_SERIAL_PORT_SUB = virtualSerialPortValue(comboBoxVirtualSerialPortSub);
            Properties.Settings.Default.Save();
        }

        private void checkBoxVirtualSerialPortPermanent_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxVirtualSerialPortPermanent.Checked != Properties.Settings.Default.VIRTUAL_SERIAL_PORT_PERMANENT)
            {
                Properties.Settings.Default.VIRTUAL_SERIAL_PORT_PERMANENT = checkBoxVirtualSerialPortPermanent.Checked;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>The four apps' connect buttons, made once (the first one's field tells).</summary>
        private void initDeliveryAppConnectButtons()
        {
            if (buttonDeliveryAppYogiyoPortAuto != null)
            {
                return;
            }
            Properties.Settings s = Properties.Settings.Default;
            buttonDeliveryAppYogiyoPortAuto = addDeliveryAppConnectButton(panelDeliveryAppYogiyo, "요기요", (sender, e) =>
                connectDeliveryAppPort("요기요", new Com0ComManager(mCom0ComYogiyo, s.DELIVERY_APP_YOGIYO_USE_PHYSICAL_PORT, "COM_YOGIYO"),
                    s.DELIVERY_APP_YOGIYO_IN, saveDeliveryAppYogiyoPort, updateDeliveryAppYogiyoInfomation));
            addDeliveryAppConnectButton(panelDeliveryAppCoupangEats, "쿠팡이츠", (sender, e) =>
                connectDeliveryAppPort("쿠팡이츠", new Com0ComManager(mCom0ComCoupangEats, s.DELIVERY_APP_COUPANGEATS_USE_PHYSICAL_PORT, "COM_COUPANGEATS"),
                    s.DELIVERY_APP_COUPANGEATS_IN, saveDeliveryAppCoupangEatsPort, updateDeliveryAppCoupangEatsInfomation));
            addDeliveryAppConnectButton(panelDeliveryAppSpecialDelivery, "배달특급", (sender, e) =>
                connectDeliveryAppPort("배달특급", new Com0ComManager(mCom0ComSpecialDelivery, s.DELIVERY_APP_SPECIAL_DELIVERY_USE_PHYSICAL_PORT, "COM_SPECIAL_DELIVERY"),
                    s.DELIVERY_APP_SPECIAL_DELIVERY_IN, saveDeliveryAppSpecialDeliveryPort, updateDeliveryAppSpecialDeliveryInfomation));
            addDeliveryAppConnectButton(panelDeliveryAppDdangyo, "땡겨요", (sender, e) =>
                connectDeliveryAppPort("땡겨요", new Com0ComManager(mCom0ComDdangyo, s.DELIVERY_APP_DDANGYO_USE_PHYSICAL_PORT, "COM_DDANGYO"),
                    s.DELIVERY_APP_DDANGYO_IN, saveDeliveryAppDdangyoPort, updateDeliveryAppDdangyoInfomation));
        }

        /// <summary>At the end of the panel's second row, inside the tab's visible width (over the empty rest of a box there).</summary>
        private static Button addDeliveryAppConnectButton(Panel panel, string appName, EventHandler click)
        {
            Button button = new Button
            {
                Location = new Point(720, 42),
                Size = new Size(120, 30),
                Name = "buttonDeliveryApp" + panel.Name.Substring("panelDeliveryApp".Length) + "PortAuto",
                Text = appName + " 연결"
            };
            button.Click += click;
            panel.Controls.Add(button);
            button.BringToFront();
            return button;
        }

        /// <summary>
        /// The FabulaTech driver's connect: one virtual port (the app's stored one, else the first COM
        /// name nothing holds) that the app prints to and the receiver reads, made through the main
        /// window, saved as both of the app's ports, then the receivers opened again.
        /// </summary>
        private void connectDeliveryAppFabulaTechPort(string appName, string portIn, Action<string, string> savePort, Action<string, string> updateInfomation)
        {
            if (!VirtualSerialPortUtils.isInstalledFabulaTechVirtualSerialPortControl())
            {
                ToastsManager.toastsError(appName + " 주문연동에 필요한 장치를 찾을 수 없습니다.", 10000);
                return;
            }
            if (null == mMainFrm)
            {
                ToastsManager.toastsError(appName + " 주문 연결 기능을 설정 할 수 없습니다.", 10000);
                return;
            }
            mMainFrm.closeDeliveryAppOrderReceiver();
            string name = string.IsNullOrEmpty(portIn) ? SerialPortUtils.getFirstNotUsePortName() : portIn;
            int result = mMainFrm.createFabulaTechPort(name, 9600, true);
            if (result < 0)
            {
                ToastsManager.toastsError(string.Format("\"{0}\" 연동 포트를 설정 할 수 없습니다.({1})", appName, result), 10000);
                return;
            }
            updateInfomation(name, name);
            savePort(name, name);

            result = mMainFrm.initDeliveryAppOrderReceiver();
            if (result < 0)
            {
                ToastsManager.toastsError(appName + " 주문 연결 시작 중 오류 발생 하였습니다.(" + result.ToString() + ")", 10000);
                return;
            }
            ToastsManager.toastsInformation(appName + " 주문 연동이 시작 되었습니다.", 5000);
        }

        /// <summary>The order server's use box, made once under its host (paid accounts, as the server itself).</summary>
        private void initOrderServerUseUI()
        {
            if (checkBoxUseOrderServer == null)
            {
                checkBoxUseOrderServer = new CheckBox
                {
                    Location = new Point(426, 465),
                    Size = new Size(200, 24),
                    Name = "checkBoxUseOrderServer",
                    Text = "주문 서버 사용"
                };
                tabPageMgrMode.Controls.Add(checkBoxUseOrderServer);
                checkBoxUseOrderServer.Checked = Properties.Settings.Default.USE_ORDER_SERVER;
                checkBoxUseOrderServer.CheckedChanged += checkBoxUseOrderServer_CheckedChanged;
            }
            checkBoxUseOrderServer.Enabled = CommonUtil.isPaidVersion();
        }

        /// <summary>Saves USE_ORDER_SERVER; the main window then connects to the saved server, or disconnects.</summary>
        private void checkBoxUseOrderServer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxUseOrderServer.Checked == Properties.Settings.Default.USE_ORDER_SERVER)
            {
                return;
            }
            Properties.Settings.Default.USE_ORDER_SERVER = checkBoxUseOrderServer.Checked;
            Properties.Settings.Default.Save();
            MainFormEvents.OrderServerManage(OrderServerManageParm1.USE);
        }
    }
}
