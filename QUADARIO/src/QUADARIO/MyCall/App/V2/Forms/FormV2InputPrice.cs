/*
 * A borderless modal dialog that lets the user set the unit price and order quantity of one order
 * line item. The price is entered with an on-screen keypad, and the quantity by typing or with
 * up/down buttons. The constructor stores the item and an optional list of items, and Load fills
 * the goods name, price box and quantity box from that item. OK parses both boxes, writes the
 * price back to the item and to every item in the list, exposes Price and Quantity, and closes.
 * Callers read the two properties after the dialog returns. Dragging the title panel moves the
 * window, because the form has no frame.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.GUIControl;
using QUADARIO.MyCall.App.V2.Model;
using System.Collections.Generic;

namespace QUADARIO.MyCall.App.V2.Forms
{
    public partial  class FormV2InputPrice : Form
    {
        /// <summary>
        /// Win32 non-client left-button-down message and caption hit-test code; sending them makes
        /// Windows treat a drag on the title panel as a drag of the missing caption bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xa1;
        public const int HT_CAPTION = 0x2;

        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Stays 0 until OK is pressed; Load shows the item's price but never stores it here, so
        /// reading Price after Cancel gives 0.
        /// </summary>
        private int _price = 0;
        public int Price
        {
            get { return _price; }
        }

        /// <summary>
        /// Loaded from the item in Load and changed by the up/down buttons and OK; unlike the
        /// price, it is never written back to the item.
        /// </summary>
        private int _quantity = 0;
        public int Quantity
        {
            get { return _quantity; }
        }

        private QUADARIO.MyCall.App.V2.Model.V2OrderGoods _v2OrderGoods = null;
        private List<QUADARIO.MyCall.App.V2.Model.V2OrderGoods> _v2OrderGoodsList = null;

        /// <summary>
        /// v2OrderGoods must not be null, because Load reads its NAME, PRICE and QUANTITY. When the
        /// list is supplied, OK applies the new price to all of its items as well.
        /// </summary>
        public FormV2InputPrice(QUADARIO.MyCall.App.V2.Model.V2OrderGoods v2OrderGoods, List<QUADARIO.MyCall.App.V2.Model.V2OrderGoods> v2OrderGoodsList = null)
        {
            InitializeComponent();
            _v2OrderGoods = v2OrderGoods;
            _v2OrderGoodsList = v2OrderGoodsList;
        }

        /// <summary>
        /// Draws a 6-pixel white frame just inside the client area, since the form has no system
        /// border.
        /// </summary>
        private void FormInputPrice_Paint(object sender, PaintEventArgs e)
        {
            int borderWidth = 6;

            ControlPaint.DrawBorder(e.Graphics, ClientRectangle,
                Color.White, borderWidth, ButtonBorderStyle.Solid,
                Color.White, borderWidth, ButtonBorderStyle.Solid,
                Color.White, borderWidth, ButtonBorderStyle.Solid,
                Color.White, borderWidth, ButtonBorderStyle.Solid);
        }
        /// <summary>
        /// ReleaseCapture drops the capture the panel took on mouse-down, so the synthetic caption
        /// click can start the system move loop; the title label uses this handler too.
        /// </summary>
        private void panelTitleBack_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// InitUIControls runs first so the button images are set before the form shows. The price
        /// box first receives "0" through InputNum_TextBox, and its Text is then replaced with the
        /// item's price. With comma group separators, 12500 is shown as "12,500".
        /// </summary>
        private void FormInputPrice_Load(object sender, EventArgs e)
        {
            InitUIControls();

            m_tbAmount.InputNum_TextBox(_price.ToString());
            lblGoods.Text = _v2OrderGoods.NAME;
            m_tbAmount.Text = _v2OrderGoods.PRICE.ToString("#,##0");

            _quantity = _v2OrderGoods.QUANTITY;
            textBoxQuantity.Text = _quantity.ToString();
        }

        /// <summary>
        /// All images load from paths under Program.mAppPath; a missing file makes Image.FromFile
        /// throw, which ends Load early.
        /// </summary>
        private void InitUIControls()
        {
            this.SetImageButton(ref imgBtnCancel, "./images/bu_cancel104_n.png", "./images/bu_cancel104_s.png", "./images/bu_cancel104_f.png");
            this.SetImageButton(ref imgBtnOK, "./images/bu_ok104_n.png", "./images/bu_ok104_s.png", "./images/bu_ok104_f.png");

            this.BackColor = Color.FromArgb(79, 100, 131);
            this.panelTitleBack.BackColor = Color.FromArgb(54, 75, 106);


            picBtnNum1.Image = System.Drawing.Image.FromFile(Program.mAppPath + "./images/number_01_n.png");
            picBtnNum2.Image = System.Drawing.Image.FromFile(Program.mAppPath + "./images/number_02_n.png");
            picBtnNum3.Image = System.Drawing.Image.FromFile(Program.mAppPath + "./images/number_03_n.png");
            picBtnNum4.Image = System.Drawing.Image.FromFile(Program.mAppPath + "./images/number_04_n.png");
            picBtnNum5.Image = System.Drawing.Image.FromFile(Program.mAppPath + "./images/number_05_n.png");
            picBtnNum6.Image = System.Drawing.Image.FromFile(Program.mAppPath + "./images/number_06_n.png");
            picBtnNum7.Image = System.Drawing.Image.FromFile(Program.mAppPath + "./images/number_07_n.png");
            picBtnNum8.Image = System.Drawing.Image.FromFile(Program.mAppPath + "./images/number_08_n.png");
            picBtnNum9.Image = System.Drawing.Image.FromFile(Program.mAppPath + "./images/number_09_n.png");
            picBtnNum0.Image = System.Drawing.Image.FromFile(Program.mAppPath + "./images/number_00_n.png");
            picBtnNum00.Image = System.Drawing.Image.FromFile(Program.mAppPath + "./images/number_000_n.png");
            picBtnB.Image = System.Drawing.Image.FromFile(Program.mAppPath + "./images/number_delete_n.png");

            picBtnNum1.FlatAppearance.BorderSize = 0;
            picBtnNum2.FlatAppearance.BorderSize = 0;
            picBtnNum3.FlatAppearance.BorderSize = 0;
            picBtnNum4.FlatAppearance.BorderSize = 0;
            picBtnNum5.FlatAppearance.BorderSize = 0;
            picBtnNum6.FlatAppearance.BorderSize = 0;
            picBtnNum7.FlatAppearance.BorderSize = 0;
            picBtnNum8.FlatAppearance.BorderSize = 0;
            picBtnNum9.FlatAppearance.BorderSize = 0;
            picBtnNum0.FlatAppearance.BorderSize = 0;
            picBtnNum00.FlatAppearance.BorderSize = 0;
            picBtnB.FlatAppearance.BorderSize = 0;

            this.SetImageButton(ref imgBtnAmountUp, "./images/data_up_n.png", "./images/data_up_s.png", "./images/data_up_f.png");
            this.SetImageButton(ref imgBtnAmountDn, "./images/data_down_n.png", "./images/data_down_s.png", "./images/data_down_f.png");
        }

        /// <summary>
        /// An empty press or hover path leaves that image as the designer set it, which is null.
        /// </summary>
        private void SetImageButton(ref ImageButton btn, string sImagNormal, string sImagPress = "", string sImagHover = "")
        {
            btn.NormalImage = System.Drawing.Image.FromFile(Program.mAppPath + sImagNormal);
            if (!string.IsNullOrEmpty(sImagPress))
            {
                btn.DownImage = System.Drawing.Image.FromFile(Program.mAppPath + sImagPress);
            }
            if (!string.IsNullOrEmpty(sImagHover))
            {
                btn.HoverImage = System.Drawing.Image.FromFile(Program.mAppPath + sImagHover);
            }
        }

        /// <summary>
        /// Maps the sender's control Name to the text appended to the price. picBtnNum00 appends
        /// two zeros, so 125 becomes 12500. An unknown or empty name appends nothing.
        /// </summary>
        private void picBtnNum_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;

            if (btn == null || string.IsNullOrEmpty(btn.Name)) return;

            string inputNum = "";

            switch (btn.Name)
            {
                case "picBtnNum1":
                    inputNum = "1"; break;
                case "picBtnNum2":
                    inputNum = "2"; break;
                case "picBtnNum3":
                    inputNum = "3"; break;
                case "picBtnNum4":
                    inputNum = "4"; break;
                case "picBtnNum5":
                    inputNum = "5"; break;
                case "picBtnNum6":
                    inputNum = "6"; break;
                case "picBtnNum7":
                    inputNum = "7"; break;
                case "picBtnNum8":
                    inputNum = "8"; break;
                case "picBtnNum9":
                    inputNum = "9"; break;
                case "picBtnNum0":
                    inputNum = "0"; break;
                case "picBtnNum00":
                    inputNum = "00"; break;
                default:
                    return;
            }

            m_tbAmount.InputNum_TextBox(inputNum);
        }

        /// <summary>
        /// Clears the entire price rather than the last digit, then gives the box focus.
        /// </summary>
        private void picBtnB_Click(object sender, EventArgs e)
        {
            m_tbAmount.Text = "";
            m_tbAmount.Select();
        }

        private void imgBtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Commas are stripped before int.Parse, so "12,500" becomes 12500. Empty price text sets
        /// Price to 0 and leaves every item unchanged.
        /// </summary>
        private void imgBtnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            if (!string.IsNullOrEmpty(m_tbAmount.Text))
            {
                string _inputTextPrice = m_tbAmount.Text;
                _inputTextPrice = _inputTextPrice.Replace(",", "");

                _price = int.Parse(_inputTextPrice);
                _v2OrderGoods.PRICE = _price;
                if (_v2OrderGoods.goods != null) _v2OrderGoods.goods.GOODS_PRICE = _price;
                if (_v2OrderGoodsList != null)
                {
                    foreach (var item in _v2OrderGoodsList)
                    {
                        item.PRICE = _price;
                        // AMOUNT uses each list item's own QUANTITY, not the quantity typed here;
                        // a price of 12500 with QUANTITY 3 gives 37500.
                        item.AMOUNT = _price * item.QUANTITY;
                        if (item.goods != null) item.goods.GOODS_PRICE = _price;
                    }
                }
            }
            else
            {
                _price = 0;
            }

            // If the quantity text does not parse (for example when empty), _quantity keeps its
            // last value.
            try
            {
                int _inputTextQuantity = int.Parse(textBoxQuantity.Text);
                _quantity = _inputTextQuantity;
            }
            catch (Exception)
            {
            }

            this.Close();
        }

        private void imgBtnAmountUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the text box rather than _quantity, so typed edits are counted; if parsing
                // fails, both the field and the box stay unchanged.
                int _inputTextQuantity = int.Parse(textBoxQuantity.Text);
                _inputTextQuantity++;
                _quantity = _inputTextQuantity;
                textBoxQuantity.Text = _quantity.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void imgBtnAmountDn_Click(object sender, EventArgs e)
        {
            try
            {
                int _inputTextQuantity = int.Parse(textBoxQuantity.Text);
                _inputTextQuantity--;
                // A result below 0 is discarded, and the box is rewritten with the current
                // _quantity. From "0" it stays "0"; if the typed text and the field differ, the
                // field's value is shown.
                if (_inputTextQuantity >= 0)
                {
                    _quantity = _inputTextQuantity;
                }
                textBoxQuantity.Text = _quantity.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void tbAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace reach the quantity box; with MaxLength 3, typed quantities
            // stay within 0 to 999, though the up button can go past that.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
    }
}
