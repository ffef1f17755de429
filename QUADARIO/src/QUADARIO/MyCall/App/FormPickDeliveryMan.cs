/*
 * Shows one button per courier, loaded from the database and ordered by EMPLOYEE_NAME. Each button
 * carries its DeliveryMan record in Tag. Clicking one stores the courier's number and name, sets
 * the follow-up mode from the radio buttons, and closes with OK. The plate-recovery choice appears
 * only when the USE_RECOVERY_PLATE setting is "Y".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// 배달원 선택: a button per working courier; the picked courier goes to the delivery run
    /// (배달 처리) or to the plate recovery (그릇 회수).
    /// </summary>
    public class FormPickDeliveryMan : Form
    {
        /// <summary>
        /// This stays DELIVERY_PROC unless a courier button is clicked while recovery is checked.
        /// </summary>
        public eAFTER_DELIVERYMANPICK mAfterShowWindow = eAFTER_DELIVERYMANPICK.DELIVERY_PROC;
        /// <summary>
        /// The ID and name are set only by a courier click, so they stay null when the dialog is
        /// closed with 닫기.
        /// </summary>
        public string sDeliveryManID;
        public string sDeliveryManName;

        private FlowLayoutPanel panelDeliveryMan;
        private RadioButton radioDelivery;
        private RadioButton radioRecovery;
        private Button btnCancel;

        public FormPickDeliveryMan()
        {
            InitializeComponent();

            IList<DeliveryMan> lstDeliveryMan = new DaoBaseCRM().selectDeliveryManOrderBy("EMPLOYEE_NAME", true);
            // A null list leaves the panel empty, so only the close button can end the dialog.
            if (lstDeliveryMan != null)
            {
                foreach (DeliveryMan man in lstDeliveryMan)
                {
                    Button btn = new Button();
                    btn.Text = man.EMPLOYEE_NAME;
                    // The record rides in Tag so the shared click handler can tell which courier
                    // was pressed.
                    btn.Tag = man;
                    btn.Size = new Size(130, 60);
                    btn.Click += new EventHandler(this.btnDeliveryMan_Click);
                    panelDeliveryMan.Controls.Add(btn);
                }
            }
            // When the recovery radio is hidden, the delivery radio stays checked from
            // InitializeComponent, so every pick is a delivery run.
            radioRecovery.Visible = Properties.Settings.Default.USE_RECOVERY_PLATE == "Y";
        }

        private void InitializeComponent()
        {
            this.panelDeliveryMan = new FlowLayoutPanel();
            this.radioDelivery = new RadioButton();
            this.radioRecovery = new RadioButton();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.radioDelivery.Text = "배달 처리";
            this.radioDelivery.Checked = true;
            this.radioDelivery.Location = new Point(10, 8);
            this.radioDelivery.Size = new Size(120, 26);
            this.radioRecovery.Text = "그릇 회수";
            this.radioRecovery.Location = new Point(140, 8);
            this.radioRecovery.Size = new Size(120, 26);
            this.panelDeliveryMan.Location = new Point(10, 40);
            this.panelDeliveryMan.Size = new Size(420, 240);
            this.panelDeliveryMan.AutoScroll = true;
            this.btnCancel.Text = "닫기";
            this.btnCancel.Location = new Point(340, 290);
            this.btnCancel.Size = new Size(90, 40);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.radioDelivery);
            this.Controls.Add(this.radioRecovery);
            this.Controls.Add(this.panelDeliveryMan);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.Font = new Font("NanumBarunGothic", 11F);
            this.ClientSize = new Size(440, 340);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "배달원 선택";
            this.Name = "FormPickDeliveryMan";
            this.ResumeLayout(false);
        }

        private void btnDeliveryMan_Click(object sender, EventArgs e)
        {
            // Buttons whose Tag holds no DeliveryMan are ignored, and the dialog stays open.
            DeliveryMan man = ((Button)sender).Tag as DeliveryMan;
            if (man == null)
                return;

            sDeliveryManID = man.EMPLOYEE_NO;
            sDeliveryManName = man.EMPLOYEE_NAME;
            mAfterShowWindow = radioRecovery.Checked ? eAFTER_DELIVERYMANPICK.RECOVERY_PLATE : eAFTER_DELIVERYMANPICK.DELIVERY_PROC;
            this.DialogResult = DialogResult.OK;
        }
    }
}
