using System;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Payment;
using QUADARIO.MyCall.App.Payment.CardTerminals;
using QUADARIO.MyCall.App.Properties;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The settings window's "결제 단말기" tab: the card terminal (company, and device from
    /// CPaymentStatic's lists), its COM port, the KICC daemon's port, whether the program prints the
    /// payment slips itself (the terminal does not), and the terminal's connection test.
    /// </summary>
    public partial class FormManager
    {
        /// <summary> Indexed by EPAYMENT_DEVICE_COMPANY, the value PAYMENT_DEVICE_COMPANY_INDEX stores. </summary>
        static readonly string[] PAYMENT_COMPANY_NAMES = { "사용 안함", "다우데이터", "KOCES", "NICE", "KFTC(금융결제원)", "KSNET", "KOVAN", "KICC", "KIS", "KCP", "SMARTRO" };

        ComboBox m_cbPaymentCompany;
        ComboBox m_cbPaymentDevice;
        ComboBox m_cbPaymentComPort;
        TextBox m_tbKiccDaemonPort;
        CheckBox m_chkUseMyBellReceipt;

        private void InitPaymentTab()
        {
            TabPage page = new TabPage("결제 단말기");
            page.UseVisualStyleBackColor = true;

            m_cbPaymentCompany = AddPaymentRow(page, "결제 단말기 회사", 20);
            m_cbPaymentCompany.Items.AddRange(PAYMENT_COMPANY_NAMES);
            m_cbPaymentDevice = AddPaymentRow(page, "단말기", 55);
            m_cbPaymentComPort = AddPaymentRow(page, "단말기 COM 포트", 90);
            for (int i = 1; i <= 20; i++)
            {
                m_cbPaymentComPort.Items.Add("COM" + i);
            }

            Label lbl = new Label { Text = "KICC 데몬 포트" };
            lbl.SetBounds(20, 128, 150, 24);
            page.Controls.Add(lbl);
            m_tbKiccDaemonPort = new TextBox();
            m_tbKiccDaemonPort.SetBounds(180, 125, 100, 24);
            page.Controls.Add(m_tbKiccDaemonPort);

            m_chkUseMyBellReceipt = new CheckBox { Text = "결제 전표를 마이벨에서 출력 (단말기 전표 출력 안함)" };
            m_chkUseMyBellReceipt.SetBounds(20, 160, 420, 24);
            page.Controls.Add(m_chkUseMyBellReceipt);

            Button btnSave = new Button { Text = "저장" };
            btnSave.SetBounds(20, 200, 120, 32);
            btnSave.Click += (s, e) => { if (SavePaymentSetting()) ToastsManager.toastsInformation("저장 했습니다.", 2000); };
            page.Controls.Add(btnSave);

            Button btnTest = new Button { Text = "연결 테스트" };
            btnTest.SetBounds(150, 200, 120, 32);
            btnTest.Click += btnPaymentConnectionTest_Click;
            page.Controls.Add(btnTest);

            // another company lists its own devices; picking the same company again keeps the device
            m_cbPaymentCompany.SelectedIndexChanged += (s, e) => { if (m_cbPaymentCompany.Tag as int? != m_cbPaymentCompany.SelectedIndex) FillPaymentDevices(0); };
            m_cbPaymentCompany.SelectedIndex = Math.Max(0, Math.Min(PAYMENT_COMPANY_NAMES.Length - 1, Settings.Default.PAYMENT_DEVICE_COMPANY_INDEX));
            FillPaymentDevices(Settings.Default.PAYMENT_DEVICE_NAME_SUB_INDEX);
            m_cbPaymentComPort.SelectedIndex = Math.Max(0, Math.Min(m_cbPaymentComPort.Items.Count - 1, Settings.Default.PAYMENT_DEVICE_PORT - 1));
            m_tbKiccDaemonPort.Text = Settings.Default.KICC_DEAMON_PORT.ToString();
            m_chkUseMyBellReceipt.Checked = Settings.Default.USEMYBELLRECEIPT;

            tabPageMgr.TabPages.Add(page);
        }

        ComboBox AddPaymentRow(TabPage page, string strTitle, int y)
        {
            Label lbl = new Label { Text = strTitle };
            lbl.SetBounds(20, y + 3, 150, 24);
            page.Controls.Add(lbl);

            ComboBox cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cb.SetBounds(180, y, 260, 24);
            page.Controls.Add(cb);
            return cb;
        }

        /// <summary> The chosen company's devices, iSelect selected (the first when out of the list). </summary>
        void FillPaymentDevices(int iSelect)
        {
            m_cbPaymentCompany.Tag = m_cbPaymentCompany.SelectedIndex;
            m_cbPaymentDevice.Items.Clear();
            string[] devices = CPaymentMgr.GetPaymentDeviceNameList((EPAYMENT_DEVICE_COMPANY)m_cbPaymentCompany.SelectedIndex);
            if (devices != null)
            {
                m_cbPaymentDevice.Items.AddRange(devices);
            }
            if (m_cbPaymentDevice.Items.Count > 0)
            {
                m_cbPaymentDevice.SelectedIndex = iSelect >= 0 && iSelect < m_cbPaymentDevice.Items.Count ? iSelect : 0;
            }
        }

        /// <summary> Stores the tab's choices; false (nothing stored) when the daemon port is not a port number. </summary>
        bool SavePaymentSetting()
        {
            int iPort;
            if (!int.TryParse(m_tbKiccDaemonPort.Text.Trim(), out iPort) || iPort <= 0 || iPort > 65535)
            {
                ToastsManager.toastsWarning("KICC 데몬 포트를 확인 하십시오.", 3000);
                return false;
            }

            Settings.Default.PAYMENT_DEVICE_COMPANY_INDEX = m_cbPaymentCompany.SelectedIndex;
            Settings.Default.PAYMENT_DEVICE_NAME_SUB_INDEX = Math.Max(0, m_cbPaymentDevice.SelectedIndex);
            Settings.Default.PAYMENT_DEVICE_PORT = m_cbPaymentComPort.SelectedIndex + 1;
            Settings.Default.KICC_DEAMON_PORT = iPort;
            Settings.Default.USEMYBELLRECEIPT = m_chkUseMyBellReceipt.Checked;
            Settings.Default.Save();
            return true;
        }

        /// <summary> 연결 테스트: the tab's choices are stored, then the terminal they pick is asked; the drivers report the result. </summary>
        private void btnPaymentConnectionTest_Click(object sender, EventArgs e)
        {
            if (!SavePaymentSetting())
                return;

            ICardTerminal terminal = CardTerminalFactory.GetCardTerminal();
            if (terminal == null || !terminal.ConnectionTest(Settings.Default.PAYMENT_DEVICE_PORT, this))
            {
                MsgBox.Inform("[단말기 연결 테스트 실패]\n결제 단말기 설정과 연결을 확인해 주세요.");
            }
        }
    }
}
