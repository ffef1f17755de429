using System;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Shop information page of the settings window: the account's shop data as the server gave
    /// it at login (Program.gMyInfo).
    /// </summary>
    public class FormManager_MyInfo : Form
    {
        public FormManager_MyInfo()
        {
            Text = "매장 정보";
            ClientSize = new Size(1180, 620);
            AutoScroll = true;

            MyInfo info = Program.gMyInfo;
            string[,] rows = {
                { "아이디", info != null ? info.UID : "" },
                { "상호", info != null ? info.COMP_NAME : "" },
                { "대표자", info != null ? info.REPRESENTATIVE : "" },
                { "사업자번호", info != null ? info.COMP_REG_NUM : "" },
                { "업종", info != null ? info.CATEGORY : "" },
                { "전화1", info != null ? info.PHONE1 : "" },
                { "전화2", info != null ? info.PHONE2 : "" },
                { "우편번호", info != null ? info.ZIP_CODE : "" },
                { "주소", info != null ? info.ADDRESS1 : "" },
                { "상세주소", info != null ? info.ADDRESS2 : "" },
                { "이메일", info != null ? info.E_MAIL : "" },
                { "영업 시작 시간", info != null ? info.SHOP_OPEN_TIME : "" },
            };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                Label name = new Label();
                name.Text = rows[i, 0];
                name.SetBounds(20, 20 + i * 32, 140, 24);
                TextBox value = new TextBox();
                value.ReadOnly = true;
                value.Text = rows[i, 1] ?? "";
                value.SetBounds(170, 17 + i * 32, 500, 24);
                Controls.Add(name);
                Controls.Add(value);
            }
        }
    }
}
