/*
 * Extends ImageButton with text drawn on top of the button image. In Menu mode a goods name fills
 * the upper two thirds and a price sits right-aligned in the lower third; in Category mode a
 * single name is centered in the control. Every text, font and color property invalidates on
 * change, and OnPaint lets the base class draw the image before it overlays the text. Empty colors
 * and null fonts fall back to ForeColor and Font, and in the designer empty texts are replaced
 * with placeholders.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace MELTETIX.Library.UIControls.control
{
    public class GoodsMenuButton : ImageButton
    {
        private IContainer components;

        [Browsable(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Category("Goods")]
        [Description("Goods drawing mode")]
        public virtual DrawingMode Mode
        {
            get { return _mode; }
            set 
            {
                this._mode = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// _mode is not initialized, so a new button starts in Menu, the enum's first value.
        /// </summary>
        DrawingMode _mode;

        [Browsable(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Category("Goods")]
        [Description("Goods name text")]
        public virtual string GoodsName
        {
            get { return this._goodsName; }
            set 
            {
                this._goodsName = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Names and prices are plain strings drawn as given; any formatting of the price is up to
        /// the caller.
        /// </summary>
        string _goodsName = string.Empty;

        [Browsable(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Category("Goods")]
        [Description("Goods name font")]
        public virtual Font GoodsNameFont 
        {
            get 
            {
                return _goodsNameFont;
            }
            set 
            {
                this._goodsNameFont = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Null until set; OnPaint then uses the control's Font. The price font works the same way.
        /// </summary>
        Font _goodsNameFont;

        [Browsable(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Category("Goods")]
        [Description("Goods name color")]
        public Color GoodsNameColor
        {
            get { return this._goodsNameColor; }
            set 
            {
                this._goodsNameColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Color.Empty makes OnPaint use ForeColor instead; the price color works the same way.
        /// </summary>
        Color _goodsNameColor = Color.Empty;

        [Browsable(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Category("Goods")]
        [Description("Goods price")]
        public string GoodsPrice
        {
            get { return _goodsPrice; }
            set 
            {
                this._goodsPrice = value;
                this.Invalidate();
            }
        }
        string _goodsPrice = string.Empty;

        [Browsable(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Category("Goods")]
        [Description("Goods price font")]
        public virtual Font GoodsPriceFont
        {
            set
            {
                goodsPriceFont = value;
                Invalidate();
            }
            get { return goodsPriceFont; }
        }
        Font goodsPriceFont;

        [Browsable(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Category("Goods")]
        [Description("Goods price color")]
        public Color GoodsPriceColor
        {
            get { return this._goodsPriceColor; }
            set 
            {
                this._goodsPriceColor = value;
                this.Invalidate();
            }
        }
        Color _goodsPriceColor = Color.Empty;

        public GoodsMenuButton()
            : base()
        {
            InitializeComponent();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            // base.OnPaint paints BackColor and the state image, or a gray box in the designer, so
            // the text has to come after it.
            base.OnPaint(pe);

            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;

            // In the designer the base class's gray box is painted over with BackColor here, so
            // the text is drawn on the control's own background.
            if (this.DesignMode)
            {
                pe.Graphics.FillRectangle(new SolidBrush(this.BackColor), this.ClientRectangle);
            }

            if (Mode == DrawingMode.Menu)
            {
                // Placeholders appear only in the designer and only for empty values; at run time
                // an empty name or price draws nothing.
                string name = this.DesignMode && string.IsNullOrEmpty(GoodsName) ? "메뉴이름" : GoodsName;
                string goodsPrice = this.DesignMode && string.IsNullOrEmpty(GoodsPrice) ? "0" : GoodsPrice;
                // The height is split into three cells by integer division: for Height 100,
                // cellHeight is 33, the name box runs from y 2 with height 62, and the price box
                // starts at y 68 with height 33.
                int cellHeight = this.ClientRectangle.Height / 3;
                int margin = 2;

                using (SolidBrush sb = new SolidBrush(GoodsNameColor == Color.Empty ? this.ForeColor : GoodsNameColor))
                {
                    Rectangle r = new Rectangle(this.ClientRectangle.X + margin, this.ClientRectangle.Y + margin, this.ClientRectangle.Width - margin * 2, cellHeight * 2 - margin * 2);
                    // The name is aligned top-left and wraps within its box, with no ellipsis when
                    // it runs out of room.
                    StringFormat sf = new StringFormat()
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Near,
                        Trimming = StringTrimming.None,
                    };
                    pe.Graphics.DrawString(name, GoodsNameFont == null ? this.Font : GoodsNameFont, sb, r, sf);
                }
                using (SolidBrush sb = new SolidBrush(GoodsPriceColor == Color.Empty ? this.ForeColor : GoodsPriceColor))
                {
                    Rectangle r = new Rectangle(this.ClientRectangle.X + margin, this.ClientRectangle.Y + cellHeight * 2 + margin, this.ClientRectangle.Width - margin * 2, cellHeight);
                    // The price sits in the bottom-right corner of its cell.
                    StringFormat sf = new StringFormat()
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Far,

                    };
                    pe.Graphics.DrawString(goodsPrice, GoodsPriceFont == null ? this.Font : GoodsPriceFont, sb, r, sf);
                }
            }
            else if (Mode == DrawingMode.Category) 
            {
                // Category mode ignores the price and centers the name over the whole client area.
                string name = this.DesignMode && string.IsNullOrEmpty(GoodsName) ? "카테고리이름" : GoodsName;

                using (SolidBrush sb = new SolidBrush(GoodsNameColor == Color.Empty ? this.ForeColor : GoodsNameColor))
                {
                    StringFormat sf = new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center,
                    };
                    pe.Graphics.DrawString(name, GoodsNameFont == null ? this.Font : GoodsNameFont, sb, this.ClientRectangle, sf);
                }
            }
        }

        /// <summary>
        /// Resets the texts through the properties, so each assignment invalidates, and drops Tag;
        /// Mode, fonts, colors and images are kept.
        /// </summary>
        public virtual void clear()
        {
            this.GoodsName = string.Empty;
            this.GoodsPrice = string.Empty;
            this.Tag = null;
        }

        /// <summary>
        /// The components container is disposed only when called with disposing true, before the
        /// base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        /// <summary>
        /// Menu draws a name and a price, Category draws only a centered name; any other value
        /// draws no text over the image.
        /// </summary>
        public enum DrawingMode { Menu, Category }
    }
}
