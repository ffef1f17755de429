/*
 * Builds the sales-close controls on the mode tab on the first call, and on every call reloads
 * them from the local settings and the shop open time. Picking a radio button stores
 * AUTO_SALES_CLOSE_OPTION in the local settings only. The save button posts the chosen HH:mm to
 * the account service and, only on an OK reply, copies it into Program.gMyInfo.
 */
using System;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Notification;
using QUADARIO.MyCall.App.Provision;
using QUADARIO.MyCall.App.Utils;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 모드 / 포인트 tab: the sales close option (AUTO_SALES_CLOSE_OPTION, 일반 정산 0 / 자동 정산 1) and
    /// the time the business day closes at, the shop's open time (MyInfo.SHOP_OPEN_TIME, kept with
    /// the account on the server).
    /// </summary>
    public partial class FormManager
    {
        /// <summary>
        /// These stay null until InitAutoSalesCloseUI first runs; the null check on the first one
        /// marks the controls as made.
        /// </summary>
        RadioButton radioButtonSalesCloseNormal;
        RadioButton radioButtonSalesCloseAuto;
        DateTimePicker dateTimePickerSalesCloseTime;

        private void InitAutoSalesCloseUI()
        {
            // Controls and handlers are made once, so repeated calls neither duplicate them nor
            // attach the handlers twice.
            if (radioButtonSalesCloseNormal == null)
            {
                Label labelSalesClose = new Label { Text = "마감 방식", Location = new Point(10, 514), Size = new Size(100, 20) };
                Panel panelSalesClose = new Panel { Location = new Point(110, 506), Size = new Size(260, 34) };
                radioButtonSalesCloseNormal = new RadioButton { Text = "일반 정산", Location = new Point(0, 6), Size = new Size(120, 24) };
                radioButtonSalesCloseAuto = new RadioButton { Text = "자동 정산", Location = new Point(128, 6), Size = new Size(120, 24) };
                panelSalesClose.Controls.Add(radioButtonSalesCloseNormal);
                panelSalesClose.Controls.Add(radioButtonSalesCloseAuto);
                Label labelSalesCloseTime = new Label { Text = "정산 시간(영업 시작)", Location = new Point(380, 514), Size = new Size(150, 20) };
                dateTimePickerSalesCloseTime = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Location = new Point(530, 511), Size = new Size(80, 21) };
                Button buttonSalesCloseTimeSave = new Button { Text = "저장", Location = new Point(618, 506), Size = new Size(140, 30) };
                // Only the auto button has a handler. The two buttons share a panel and uncheck
                // each other, so its CheckedChanged fires on either choice.
                radioButtonSalesCloseAuto.CheckedChanged += radioButtonSalesCloseAuto_CheckedChanged;
                buttonSalesCloseTimeSave.Click += buttonSalesCloseTimeSave_Click;
                tabPageMgrMode.Controls.AddRange(new Control[] { labelSalesClose, panelSalesClose, labelSalesCloseTime, dateTimePickerSalesCloseTime, buttonSalesCloseTimeSave });
            }
            // Any stored option other than AUTO shows as normal. Setting Checked here raises the
            // handler, which saves only when the value differs.
            radioButtonSalesCloseAuto.Checked = Properties.Settings.Default.AUTO_SALES_CLOSE_OPTION == (int)AutoSalesClose.EAutoSalesColseOption.AUTO;
            radioButtonSalesCloseNormal.Checked = !radioButtonSalesCloseAuto.Checked;
            OwnerStats.SettingShopOpenTime open = OwnerStats.COwnerStatsMgr.GetSettingShopOpenTime();
            // An open time of hour 6, minute 30 shows as 06:30; only the time part matters.
            dateTimePickerSalesCloseTime.Value = DateTime.Today.AddHours(open.iHour).AddMinutes(open.iMin);
        }

        private void radioButtonSalesCloseAuto_CheckedChanged(object sender, EventArgs e)
        {
            int iOption = (int)(radioButtonSalesCloseAuto.Checked ? AutoSalesClose.EAutoSalesColseOption.AUTO : AutoSalesClose.EAutoSalesColseOption.MANUAL);
            if (iOption != Properties.Settings.Default.AUTO_SALES_CLOSE_OPTION)
            {
                Properties.Settings.Default.AUTO_SALES_CLOSE_OPTION = iOption;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// The close time goes to the account (DoEditMyInfo), which gives it back at each login,
        /// and to the running program's MyInfo, which the close manager reads.
        /// </summary>
        private void buttonSalesCloseTimeSave_Click(object sender, EventArgs e)
        {
            if (Program.gMyInfo == null)
            {
                return;
            }
            // Gives a 24-hour time, such as "06:30".
            string sTime = dateTimePickerSalesCloseTime.Value.ToString("HH:mm");
            string reply = CommonUtil.SendData_POST(ProvisionManager.Provision.MYCALL_API_URL + "DoEditMyInfo",
                string.Format("ID={0}&SHOP_OPEN_TIME={1}", HttpUtility.UrlEncode(Program.gMyInfo.UID), HttpUtility.UrlEncode(sTime)));
            // A missing reply, or a Stat other than OK (compared without case), leaves the local
            // value unchanged.
            if (string.IsNullOrEmpty(reply) || string.Compare(StringUtil.GetXmlNodeValue(reply, "/envelop/return/Stat"), "OK", true) != 0)
            {
                ToastsManager.toastsWarning("정산 시간을 저장하지 못했습니다.", 3000);
                return;
            }
            // The running program's copy changes only after the server accepted the time.
            Program.gMyInfo.SHOP_OPEN_TIME = sTime;
            ToastsManager.toastsInformation("저장 했습니다.", 2000);
        }
    }
}
