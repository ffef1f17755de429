/*
 * Asks for the building name of a delivery address. The constructor splits the address on spaces
 * and sorts each token by its final syllable into the 시, 시군구, 읍면동 and 리 fields. When a later token
 * matches the same field, it overwrites the earlier one. OK trims the typed name and closes with
 * OK only when the name is not empty. The static helper removes the number from an administrative
 * dong name.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 아파트/건물 선택: the building name of the delivery address; the address's parts (시,
    /// 시군구, 읍면동, 리) are kept for the building lookups.
    /// </summary>
    public class FormPickAptBld : Form
    {
        public string m_strSi = "";
        public string m_strSiGunGu = "";
        public string m_strUpMyonDong = "";
        public string m_strRi = "";
        public string m_strBuilding = "";
        public int m_iBuildingCount = 0;

        private TextBox tbBuilding;
        private Button btnOk;
        private Button btnCancel;

        public FormPickAptBld(string sAddress1, string sAddressType)
        {
            InitializeComponent();
            // A null address gives no tokens, so every address field stays "".
            string[] parts = (sAddress1 ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string part in parts)
            {
                // The first token ending in 시 or 도 goes to m_strSi, and a later one goes to
                // m_strSiGunGu. For "경기도 수원시 장안구", Si becomes "경기도", SiGunGu becomes "수원시", and
                // then "장안구" overwrites it with "장안구".
                if (part.EndsWith("시") || part.EndsWith("도"))
                {
                    if (m_strSi.Length == 0) m_strSi = part; else m_strSiGunGu = part;
                }
                else if (part.EndsWith("군") || part.EndsWith("구"))
                    m_strSiGunGu = part;
                else if (part.EndsWith("읍") || part.EndsWith("면") || part.EndsWith("동") || part.EndsWith("가") || part.EndsWith("로") || part.EndsWith("길"))
                    m_strUpMyonDong = part;
                else if (part.EndsWith("리"))
                    m_strRi = part;
            }
            this.Text = string.Format("건물 선택 - {0}", sAddress1);
        }

        /// <summary>
        /// 행정동 -> 법정동 이름: the number of an administrative dong goes ("역삼1동" -> "역삼동",
        /// "종로1.2.3.4가동" -> "종로동").
        /// </summary>
        public static string GetHangjabuEupMyeonDong(string sDong)
        {
            if (string.IsNullOrEmpty(sDong))
                return "";
            return Regex.Replace(sDong, @"[0-9.,·]+(가)?(?=동$)", "");
        }

        private void InitializeComponent()
        {
            this.tbBuilding = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.tbBuilding.Font = new Font("NanumBarunGothic", 14F);
            this.tbBuilding.Location = new Point(10, 10);
            this.tbBuilding.Size = new Size(380, 32);
            this.btnOk.Text = "확인";
            this.btnOk.Location = new Point(200, 52);
            this.btnOk.Size = new Size(90, 40);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Text = "취소";
            this.btnCancel.Location = new Point(300, 52);
            this.btnCancel.Size = new Size(90, 40);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.tbBuilding);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 100);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormPickAptBld";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            m_strBuilding = tbBuilding.Text.Trim();
            // A blank or whitespace-only name closes the dialog as Cancel, so the caller gets an
            // empty m_strBuilding only with Cancel.
            this.DialogResult = m_strBuilding.Length > 0 ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
