/*
 * Edits one order line in a modal dialog. The constructor shows the line's name and price, its
 * quantity and memo, and lists the goods' options that are in use, ticking the ones the line
 * already carries. Nothing is written to the line until 확인 is pressed. Its handler then copies the
 * quantity and memo back, rebuilds the option list from the ticked rows, recalculates the line and
 * closes with OK. 취소 closes with Cancel and leaves the line untouched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QUADARIO.MyCall.App.DAO;
using QUADARIO.MyCall.App.V2.Model;

namespace QUADARIO.MyCall.App.V2.Forms
{
    /// <summary>
    /// 주문 상품 상세: quantity, options and memo of one order line. On 확인 the line is changed in
    /// place and recalculated, and NeedRefresh is set; a quantity of 0 leaves the removal to the
    /// caller.
    /// </summary>
    public class FormV2OrderGoodsDetail : Form
    {
        /// <summary>
        /// True only after 확인 has written the edits. It stays false when the dialog is cancelled.
        /// </summary>
        public bool NeedRefresh { get; private set; }

        private readonly V2OrderGoods mOrderGoods;
        /// <summary>
        /// Sorted by DISPLAY_ORDER in the same order as the rows are added, so index i here is row
        /// i of listOptions, which btnOk_Click relies on.
        /// </summary>
        private IList<V2GoodsOption> mGoodsOptions;

        private Label labelName;
        private NumericUpDown numQuantity;
        private CheckedListBox listOptions;
        private TextBox tbMemo;
        private Button btnOk;
        private Button btnCancel;

        public FormV2OrderGoodsDetail(V2OrderGoods v2OrderGoods)
        {
            mOrderGoods = v2OrderGoods;
            InitializeComponent();

            labelName.Text = string.Format("{0}  {1:#,##0}원", v2OrderGoods.NAME, v2OrderGoods.PRICE);
            // NumericUpDown throws when Value is set outside Minimum..Maximum (0..999 here), so a
            // stored 1500 shows as 999 and a negative quantity shows as 0.
            numQuantity.Value = Math.Max(0, Math.Min(v2OrderGoods.QUANTITY, (int)numQuantity.Maximum));
            tbMemo.Text = v2OrderGoods.ORDER_GOODS_MEMO ?? "";

            // Only options with USE_YN "Y" are listed. An option the line carries that is no
            // longer in use gets no row, so it is dropped when 확인 rebuilds the option list.
            mGoodsOptions = new DaoBaseCRM().V2SelectGoodsOption(GOODS_ID: v2OrderGoods.GOODS_ID, USE_YN: "Y");
            if (mGoodsOptions != null)
            {
                mGoodsOptions = mGoodsOptions.OrderBy(o => o.DISPLAY_ORDER).ToList();
                foreach (V2GoodsOption option in mGoodsOptions)
                {
                    bool chosen = v2OrderGoods.options != null && v2OrderGoods.options.Exists(o => o.GOODS_OPTION_ID == option.GOODS_OPTION_ID);
                    listOptions.Items.Add(string.Format("{0}  +{1:#,##0}", option.GOODS_OPTION_NAME, option.GOODS_OPTION_PRICE), chosen);
                }
            }
        }

        private void InitializeComponent()
        {
            this.labelName = new Label();
            this.numQuantity = new NumericUpDown();
            this.listOptions = new CheckedListBox();
            this.tbMemo = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.labelName.Font = new Font("NanumBarunGothic", 13F, FontStyle.Bold);
            this.labelName.Location = new Point(10, 10);
            this.labelName.Size = new Size(400, 30);
            this.numQuantity.Font = new Font("NanumBarunGothic", 13F);
            this.numQuantity.Location = new Point(10, 46);
            this.numQuantity.Size = new Size(100, 30);
            this.numQuantity.Maximum = 999;
            this.listOptions.Font = new Font("NanumBarunGothic", 11F);
            this.listOptions.CheckOnClick = true;
            this.listOptions.Location = new Point(10, 84);
            this.listOptions.Size = new Size(400, 180);
            this.tbMemo.Font = new Font("NanumBarunGothic", 11F);
            this.tbMemo.Location = new Point(10, 272);
            this.tbMemo.Size = new Size(400, 28);
            this.btnOk.Text = "확인";
            this.btnOk.Location = new Point(220, 310);
            this.btnOk.Size = new Size(90, 40);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Text = "취소";
            this.btnCancel.Location = new Point(320, 310);
            this.btnCancel.Size = new Size(90, 40);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.numQuantity);
            this.Controls.Add(this.listOptions);
            this.Controls.Add(this.tbMemo);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(420, 360);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "주문 상품";
            this.Name = "FormV2OrderGoodsDetail";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            mOrderGoods.QUANTITY = (int)numQuantity.Value;
            mOrderGoods.ORDER_GOODS_MEMO = tbMemo.Text.Trim();

            List<V2OrderGoodsOption> options = new List<V2OrderGoodsOption>();
            // The null check covers goods whose option query returned null, which leaves
            // listOptions empty and the line with no options.
            for (int i = 0; mGoodsOptions != null && i < mGoodsOptions.Count; i++)
            {
                if (!listOptions.GetItemChecked(i))
                    continue;

                V2GoodsOption goodsOption = mGoodsOptions[i];
                // An option the line already had is reused as it is, keeping its own quantity and
                // price. Only a newly ticked option starts with quantity 1 and the current option
                // price and discount.
                V2OrderGoodsOption option = mOrderGoods.options == null ? null : mOrderGoods.options.Find(o => o.GOODS_OPTION_ID == goodsOption.GOODS_OPTION_ID);
                if (option == null)
                {
                    option = new V2OrderGoodsOption
                    {
                        ORDER_NO = mOrderGoods.ORDER_NO,
                        ORDER_ITEM_ID = mOrderGoods.ORDER_ITEM_ID,
                        GOODS_ID = mOrderGoods.GOODS_ID,
                        GOODS_OPTION_ID = goodsOption.GOODS_OPTION_ID,
                        RELATION_CODE = goodsOption.RELATION_CODE,
                        NAME = goodsOption.GOODS_OPTION_NAME,
                        QUANTITY = 1,
                        PRICE = goodsOption.GOODS_OPTION_PRICE,
                        APPLYDISCOUNT = goodsOption.GOODS_OPTION_DISCOUNT
                    };
                }
                option.DISPLAY_ORDER = mOrderGoods.DISPLAY_ORDER;
                // Renumbers the kept options 0, 1, 2… in list order, closing the gaps left by
                // unticked rows.
                option.OPTION_DISPLAY_ORDER = options.Count;
                options.Add(option);
            }
            mOrderGoods.options = options;
            mOrderGoods.calculate();

            NeedRefresh = true;
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
