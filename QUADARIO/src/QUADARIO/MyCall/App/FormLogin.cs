using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;
using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// The login at start: the shop's ID and password are checked by the account server
    /// (MYCALL_API_URL + "Login"), whose reply fills Program.gMyInfo. When the server does not
    /// answer, the account saved at the last login on this PC (MyAccount) lets the shop in locally.
    /// </summary>
    public class FormLogin : Form
    {
        public bool mLogIn = false;
        public bool m_bLocalLogin = false;
        public string mID = string.Empty;
        public string mPW = string.Empty;

        private TextBox textBoxID;
        private TextBox textBoxPW;
        private Button buttonLogin;
        private Button buttonCancel;
        private Label labelMessage;

        public FormLogin()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label labelTitle = new Label();
            Label labelID = new Label();
            Label labelPW = new Label();
            textBoxID = new TextBox();
            textBoxPW = new TextBox();
            buttonLogin = new Button();
            buttonCancel = new Button();
            labelMessage = new Label();
            SuspendLayout();

            labelTitle.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
            labelTitle.Location = new Point(20, 16);
            labelTitle.Size = new Size(300, 30);
            labelTitle.Text = "마이벨 로그인";

            labelID.Location = new Point(20, 64);
            labelID.Size = new Size(70, 22);
            labelID.Text = "아이디";
            textBoxID.Location = new Point(96, 60);
            textBoxID.Name = "textBoxID";
            textBoxID.Size = new Size(220, 22);
            textBoxID.TabIndex = 0;

            labelPW.Location = new Point(20, 98);
            labelPW.Size = new Size(70, 22);
            labelPW.Text = "비밀번호";
            textBoxPW.Location = new Point(96, 94);
            textBoxPW.Name = "textBoxPW";
            textBoxPW.Size = new Size(220, 22);
            textBoxPW.TabIndex = 1;
            textBoxPW.UseSystemPasswordChar = true;

            labelMessage.ForeColor = Color.Firebrick;
            labelMessage.Location = new Point(20, 126);
            labelMessage.Name = "labelMessage";
            labelMessage.Size = new Size(300, 36);

            buttonLogin.Location = new Point(96, 166);
            buttonLogin.Name = "buttonLogin";
            buttonLogin.Size = new Size(106, 34);
            buttonLogin.TabIndex = 2;
            buttonLogin.Text = "로그인";
            buttonLogin.Click += new EventHandler(buttonLogin_Click);

            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(210, 166);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(106, 34);
            buttonCancel.TabIndex = 3;
            buttonCancel.Text = "종료";

            AcceptButton = buttonLogin;
            CancelButton = buttonCancel;
            ClientSize = new Size(340, 216);
            Controls.Add(labelTitle);
            Controls.Add(labelID);
            Controls.Add(textBoxID);
            Controls.Add(labelPW);
            Controls.Add(textBoxPW);
            Controls.Add(labelMessage);
            Controls.Add(buttonLogin);
            Controls.Add(buttonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "마이벨";
            ResumeLayout(false);
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            // The ID is trimmed but the password is kept as typed, so its spaces are part of what
            // is checked.
            string id = textBoxID.Text.Trim();
            string pw = textBoxPW.Text;
            if (id.Length == 0 || pw.Length == 0)
            {
                labelMessage.Text = "아이디와 비밀번호를 입력해 주십시오.";
                return;
            }

            string message;
            int result = logIn(id, pw, out message);
            // Only a negative result keeps the form open; 0 and 1 both close it with OK, and
            // m_bLocalLogin tells them apart.
            if (result < 0)
            {
                labelMessage.Text = message;
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Logs the shop in: 0 by the account server, 1 locally (no internet, the account saved on
        /// this PC), negative refused (-1 wrong ID or password, -2 no answer and no saved account).
        /// On success mLogIn, mID, mPW and Program.gMyInfo are set.
        /// </summary>
        public int logIn(string id, string pw, out string message)
        {
            message = string.Empty;
            {
                // Both values are URL-encoded so an '&' or '=' in them cannot split the form body.
                string data = "ID=" + HttpUtility.UrlEncode(id) + "&PW=" + HttpUtility.UrlEncode(pw);
                string reply = CommonUtil.SendData_POST(ProvisionManager.Provision.MYCALL_API_URL + "Login", data, "form", "");
                // A null or empty reply means no answer and falls through to the saved account; a
                // reply that is not XML returns -2 without that fallback.
                if (!string.IsNullOrEmpty(reply))
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, a DTD or external entity named in the reply is not
                    // fetched.
                    doc.XmlResolver = null;
                    try
                    {
                        doc.LoadXml(reply);
                    }
                    catch (XmlException ex)
                    {
                        Log.Error("FormLogin", ex);
                        message = "로그인 서버의 응답을 확인 할 수 없습니다.";
                        return -2;
                    }
                    XmlNode stat = doc.SelectSingleNode("/envelop/return/Stat");
                    // A missing Stat counts as a refusal; OK is matched ignoring case and
                    // surrounding space.
                    if (stat == null || string.Compare(stat.InnerText.Trim(), "OK", true) != 0)
                    {
                        XmlNode msg = doc.SelectSingleNode("/envelop/return/Message");
                        message = msg != null && msg.InnerText.Length > 0 ? msg.InnerText : "아이디 또는 비밀번호가 일치하지 않습니다.";
                        return -1;
                    }
                    MyInfo info = CommonUtil.ParseMyInf(reply);
                    // An OK reply with no UID is taken as unreadable (-2), not as a wrong
                    // password.
                    if (info == null || string.IsNullOrEmpty(info.UID))
                    {
                        message = "로그인 서버의 응답을 확인 할 수 없습니다.";
                        return -2;
                    }
                    setLogIn(info, id, pw, false);
                    return 0;
                }
            }

            // No answer from the server: the account saved at the last login on this PC.
            IList<MyAccount> accounts = new DaoBaseCRM().SelectMyAccount(id);
            if (accounts != null)
            {
                foreach (MyAccount account in accounts)
                {
                    // The ID matches ignoring case, the password exactly.
                    if (string.Compare(account.ID, id, true) == 0 && account.PWD == pw)
                    {
                        // Only UID is known offline; the rest of MyInfo stays as a new one has it.
                        setLogIn(new MyInfo() { UID = account.ID }, id, pw, true);
                        return 1;
                    }
                }
            }
            message = "로그인 서버에 연결 할 수 없습니다.\r\n인터넷 연결을 확인 해 주십시오.";
            return -2;
        }

        private void setLogIn(MyInfo info, string id, string pw, bool local)
        {
            Program.gMyInfo = info;
            mLogIn = true;
            m_bLocalLogin = local;
            mID = id;
            mPW = pw;
        }
    }
}
