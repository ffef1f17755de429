/*
 * Shows a borderless dialog for editing the quantity of one ordered menu item. The caller calls
 * one SetAmount overload, then shows the form. The Load handler fills the name and starting
 * quantity from those fields, grows the form to fit any sub-menu note lines, and centres it on its
 * owner. The arrow buttons step the number in the text box. Apply or Cancel record the outcome in
 * mReturn and leave the final quantity in mAmount for the caller to read after the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.Model;

namespace QUADARIO.MyCall.App
{
    public class FormOrderEditAmount : Form
    {
        /// <summary>
        /// Result quantity that the caller reads after closing; it is kept in step with the text
        /// box by every button handler.
        /// </summary>
        public int mAmount = 0;
        /// <summary>
        /// Outcome the caller checks instead of relying on Close; it stays Cancel unless Apply is
        /// clicked.
        /// </summary>
        public DialogResult mReturn = DialogResult.Cancel;
        List<Goods> mLstOrderdGoods;
        private string mGoodsName = "";
        /// <summary>
        /// Native calls used by the title-area drag handler to move the form, which has no system
        /// title bar.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        private string mSubMenuNote = string.Empty;

        private IContainer components = null;
        private TextBox tbAmount;
        private ImageButton imgBtnAmountDn;
        private ImageButton imgBtnAmountUp;
        private Label label1;
        private Label labelMenuName;
        private ImageButton imgBtnCancel;
        private ImageButton imgBtnApply;
        private Label labelSubMenu;

        public FormOrderEditAmount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both overloads only store values. They must run before Load, because InitData reads
        /// these fields once when the form loads.
        /// </summary>
        internal void SetAmount(List<Goods> OrderdGoods, string SUB_MENU_NOTE)
        {
            mLstOrderdGoods = OrderdGoods;
            mSubMenuNote = SUB_MENU_NOTE;
        }
        internal void SetAmount(string sName, int nCount)
        {
            mGoodsName = sName;
            mAmount = nCount;
        }

        private void FormOrderEditAmount_Load(object sender, EventArgs e)
        {
            InitUIControls();
            InitData();

            if (!string.IsNullOrEmpty(mSubMenuNote))
            {
                // Line endings are normalised so that CRLF, lone CR and LF notes all split the
                // same way. For example, "A\r\nB" becomes " + A\r\n + B\r\n" below.
                string[] arrText = mSubMenuNote.Trim().Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');

                if (arrText != null && arrText.Length > 0)
                {
                    string subMenuText = string.Empty;
                        foreach (string s in arrText)
                    {
                        subMenuText += " + " + s + "\r\n";
                    }
                    
                    // The text is measured in the label's font and rounded to whole pixels, so a
                    // height of 40.6 gives 41. The form grows by that amount, and the controls
                    // anchored to the bottom shift down to make room for the label.
                    using (Graphics g = this.CreateGraphics())
                    {
                        SizeF size = g.MeasureString(subMenuText, labelSubMenu.Font);
                        int nSubMenuHeight = (int)(size.Height + 0.5f);
                        
                        labelSubMenu.Height = nSubMenuHeight;
                        this.Height += nSubMenuHeight;
                    }


                    labelSubMenu.Text = subMenuText;
                    labelSubMenu.Visible = true;
                }
            }

            // The form is centred by hand against the owner's bounds after it has been resized.
            // With an owner at left 0 and width 1000, a 514-wide form gets x = 500 - 257 = 243.
            if (Owner != null && StartPosition == FormStartPosition.CenterParent)
            {
                int nDCorrection = 0;
                Point p = new Point(Owner.Left + Owner.Width / 2 - this.Width / 2 + nDCorrection, Owner.Top + Owner.Height / 2 - this.Height / 2 + nDCorrection);
                this.Location = p;
            }
        }

        private void InitUIControls()
        {
            this.BackColor = Color.FromArgb(62, 78, 103);
            SetImageButton(ref imgBtnAmountUp, "./images/data_up_n.png", "./images/data_up_s.png", "./images/data_up_f.png");
            SetImageButton(ref imgBtnAmountDn, "./images/data_down_n.png", "./images/data_down_s.png", "./images/data_down_f.png");
            SetImageButton(ref imgBtnApply, "./images/bu_ok104_n.png", "./images/bu_ok104_s.png", "./images/bu_ok104_f.png");
            SetImageButton(ref imgBtnCancel, "./images/bu_cancel104_n.png", "./images/bu_cancel104_s.png", "./images/bu_cancel104_f.png");
        }
        private void SetImageButton(ref ImageButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "")
        {
            // Paths are resolved against Program.mAppPath, and Image.FromFile throws if a file is
            // missing, which aborts Load.
            btn.NormalImage = Image.FromFile(Program.mAppPath + sImagNormal);
            if (!string.IsNullOrEmpty(sImagPress)) btn.DownImage = Image.FromFile(Program.mAppPath + sImagPress);
            if (!string.IsNullOrEmpty(sImagHover)) btn.HoverImage = Image.FromFile(Program.mAppPath + sImagHover);
        }

        private void InitData()
        {
            // A goods list takes priority over the name/count pair. Its first entry supplies the
            // name and its length overrides mAmount.
            if (mLstOrderdGoods == null || mLstOrderdGoods.Count < 1)
            {
                labelMenuName.Text = mGoodsName;
            }
            else
            {
                Goods goods = mLstOrderdGoods[0];
                labelMenuName.Text = goods.GOODS_NAME;
                mAmount = mLstOrderdGoods.Count;
            }
            tbAmount.Text = mAmount.ToString();
        }

        private void imgBtnAmountUp_Click(object sender, EventArgs e)
        {
            try
            {
                // If the text is empty or not a number, Parse throws and the catch leaves both the
                // text and mAmount unchanged.
                int nNewAmount = int.Parse(tbAmount.Text);
                nNewAmount++;
                mAmount = nNewAmount;
                tbAmount.Text = mAmount.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void imgBtnAmountDn_Click(object sender, EventArgs e)
        {
            try
            {
                int nNewAmount = int.Parse(tbAmount.Text);
                nNewAmount--;
                // The count never goes below zero. At "0" a click rewrites the text from mAmount
                // instead of storing -1.
                if (nNewAmount >= 0)
                {
                    mAmount = nNewAmount;
                }
                tbAmount.Text = mAmount.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void imgBtnCancel_Click(object sender, EventArgs e)
        {
            mReturn = DialogResult.Cancel;
            this.Close();
        }

        private void imgBtnApply_Click(object sender, EventArgs e)
        {
            try
            {
                // If parsing fails, the previous mAmount is kept and the dialog still reports OK.
                int nResult = int.Parse(tbAmount.Text);
                mAmount = nResult;
            }
            catch (Exception)
            {
            }
            mReturn = DialogResult.OK;
            this.Close();
        }

        private void panelTitleArea_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the mouse capture and sending a caption hit-test click makes Windows
                // treat the press as a title-bar drag.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void FormOrderEditAmount_Paint(object sender, PaintEventArgs e)
        {
            // A white frame is drawn inside the client area to stand in for the border that
            // FormBorderStyle.None removes.
            int borderWidth = 6;
            ControlPaint.DrawBorder(e.Graphics,
                this.ClientRectangle,
                Color.White, borderWidth, ButtonBorderStyle.Solid, // left
                Color.White, borderWidth, ButtonBorderStyle.Solid,  // top
                Color.White, borderWidth, ButtonBorderStyle.Solid, // right
                Color.White, borderWidth, ButtonBorderStyle.Solid);// bottom
        }

        private void tbAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through. Together with MaxLength 3, this
            // limits typed entry to three digits.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout anchors most controls to the bottom, so the height added for the
        /// sub-menu pushes them down. Cancel is also wired as the form's CancelButton, so Escape
        /// triggers it.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbAmount = new TextBox();
            this.imgBtnAmountDn = new ImageButton();
            this.imgBtnAmountUp = new ImageButton();
            this.label1 = new Label();
            this.labelMenuName = new Label();
            this.imgBtnCancel = new ImageButton();
            this.imgBtnApply = new ImageButton();
            this.labelSubMenu = new Label();
            ((ISupportInitialize)(this.imgBtnAmountDn)).BeginInit();
            ((ISupportInitialize)(this.imgBtnAmountUp)).BeginInit();
            ((ISupportInitialize)(this.imgBtnCancel)).BeginInit();
            ((ISupportInitialize)(this.imgBtnApply)).BeginInit();
            this.SuspendLayout();
            // 
            // tbAmount
            // 
            this.tbAmount.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbAmount.BackColor = Color.FromArgb(80, 114, 141);
            this.tbAmount.BorderStyle = BorderStyle.FixedSingle;
            this.tbAmount.Font = new Font("NanumBarunGothic", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.tbAmount.ForeColor = Color.FromArgb(255, 211, 84);
            this.tbAmount.Location = new Point(170, 100);
            this.tbAmount.MaxLength = 3;
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.Size = new Size(93, 35);
            this.tbAmount.TabIndex = 2;
            this.tbAmount.Text = "1";
            this.tbAmount.TextAlign = HorizontalAlignment.Center;
            this.tbAmount.KeyPress += new KeyPressEventHandler(this.tbAmount_KeyPress);
            // 
            // imgBtnAmountDn
            // 
            this.imgBtnAmountDn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.imgBtnAmountDn.DialogResult = DialogResult.None;
            this.imgBtnAmountDn.DownImage = null;
            this.imgBtnAmountDn.HoverImage = null;
            this.imgBtnAmountDn.ImageLayout = ImageLayout.None;
            this.imgBtnAmountDn.Location = new Point(341, 91);
            this.imgBtnAmountDn.mImageLayout = ImageLayout.None;
            this.imgBtnAmountDn.Name = "imgBtnAmountDn";
            this.imgBtnAmountDn.NormalImage = null;
            this.imgBtnAmountDn.Size = new Size(69, 51);
            this.imgBtnAmountDn.TabIndex = 12;
            this.imgBtnAmountDn.TabStop = false;
            this.imgBtnAmountDn.Click += new EventHandler(this.imgBtnAmountDn_Click);
            // 
            // imgBtnAmountUp
            // 
            this.imgBtnAmountUp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.imgBtnAmountUp.DialogResult = DialogResult.None;
            this.imgBtnAmountUp.DownImage = null;
            this.imgBtnAmountUp.HoverImage = null;
            this.imgBtnAmountUp.ImageLayout = ImageLayout.None;
            this.imgBtnAmountUp.Location = new Point(269, 91);
            this.imgBtnAmountUp.mImageLayout = ImageLayout.None;
            this.imgBtnAmountUp.Name = "imgBtnAmountUp";
            this.imgBtnAmountUp.NormalImage = null;
            this.imgBtnAmountUp.Size = new Size(69, 51);
            this.imgBtnAmountUp.TabIndex = 13;
            this.imgBtnAmountUp.TabStop = false;
            this.imgBtnAmountUp.Click += new EventHandler(this.imgBtnAmountUp_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(51, 109);
            this.label1.Name = "label1";
            this.label1.Size = new Size(78, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "주문 수량 :";
            // 
            // labelMenuName
            // 
            this.labelMenuName.Font = new Font("NanumBarunGothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.labelMenuName.ForeColor = Color.FromArgb(255, 211, 84);
            this.labelMenuName.Location = new Point(11, 24);
            this.labelMenuName.Name = "labelMenuName";
            this.labelMenuName.Size = new Size(491, 37);
            this.labelMenuName.TabIndex = 0;
            this.labelMenuName.Text = "메뉴 이름";
            this.labelMenuName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // imgBtnCancel
            // 
            this.imgBtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.imgBtnCancel.DialogResult = DialogResult.Cancel;
            this.imgBtnCancel.DownImage = null;
            this.imgBtnCancel.HoverImage = null;
            this.imgBtnCancel.ImageLayout = ImageLayout.None;
            this.imgBtnCancel.Location = new Point(149, 176);
            this.imgBtnCancel.mImageLayout = ImageLayout.None;
            this.imgBtnCancel.Name = "imgBtnCancel";
            this.imgBtnCancel.NormalImage = null;
            this.imgBtnCancel.Size = new Size(104, 65);
            this.imgBtnCancel.TabIndex = 13;
            this.imgBtnCancel.TabStop = false;
            this.imgBtnCancel.Click += new EventHandler(this.imgBtnCancel_Click);
            // 
            // imgBtnApply
            // 
            this.imgBtnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.imgBtnApply.DialogResult = DialogResult.None;
            this.imgBtnApply.DownImage = null;
            this.imgBtnApply.HoverImage = null;
            this.imgBtnApply.ImageLayout = ImageLayout.None;
            this.imgBtnApply.Location = new Point(259, 176);
            this.imgBtnApply.mImageLayout = ImageLayout.None;
            this.imgBtnApply.Name = "imgBtnApply";
            this.imgBtnApply.NormalImage = null;
            this.imgBtnApply.Size = new Size(104, 65);
            this.imgBtnApply.TabIndex = 13;
            this.imgBtnApply.TabStop = false;
            this.imgBtnApply.Click += new EventHandler(this.imgBtnApply_Click);
            // 
            // labelSubMenu
            // 
            this.labelSubMenu.Font = new Font("NanumBarunGothic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.labelSubMenu.ForeColor = Color.FromArgb(255, 211, 84);
            this.labelSubMenu.Location = new Point(11, 61);
            this.labelSubMenu.Name = "labelSubMenu";
            this.labelSubMenu.Size = new Size(491, 27);
            this.labelSubMenu.TabIndex = 14;
            this.labelSubMenu.Text = "메뉴 이름";
            this.labelSubMenu.TextAlign = ContentAlignment.MiddleCenter;
            this.labelSubMenu.Visible = false;
            // 
            // FormOrderEditAmount
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.imgBtnCancel;
            this.ClientSize = new Size(514, 255);
            this.Controls.Add(this.labelSubMenu);
            this.Controls.Add(this.labelMenuName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbAmount);
            this.Controls.Add(this.imgBtnAmountDn);
            this.Controls.Add(this.imgBtnApply);
            this.Controls.Add(this.imgBtnCancel);
            this.Controls.Add(this.imgBtnAmountUp);
            this.DoubleBuffered = true;
            this.Font = new Font("NanumBarunGothic", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4);
            this.Name = "FormOrderEditAmount";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FormOrderEditAmount";
            this.Load += new EventHandler(this.FormOrderEditAmount_Load);
            this.Paint += new PaintEventHandler(this.FormOrderEditAmount_Paint);
            ((ISupportInitialize)(this.imgBtnAmountDn)).EndInit();
            ((ISupportInitialize)(this.imgBtnAmountUp)).EndInit();
            ((ISupportInitialize)(this.imgBtnCancel)).EndInit();
            ((ISupportInitialize)(this.imgBtnApply)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
