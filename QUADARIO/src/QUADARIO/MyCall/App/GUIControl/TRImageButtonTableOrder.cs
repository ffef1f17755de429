/*
 * Draws one shop-table tile as a nine-patch image button. It switches between two image sets and
 * two text layouts depending on whether an order is attached. Assigning ShopTableData derives the
 * label text. Assigning OrderData rebuilds the fonts and picks the image for the current pressed
 * or hovered state, and the mouse overrides repeat that choice for empty and disabled tables after
 * the base handling runs. OnPaint reads the same state: an empty table gets its name centred,
 * while an occupied one gets its name in a fixed corner plus a centred price and item list from
 * getOrderDetailInformation. Because setting OrderData resets Font1 to Font4, any font
 * customisation has to happen after it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QUADARIO.MyCall.App.Model;
using JalreLin;

namespace QUADARIO.MyCall.App.GUIControl
{
    public class TRImageButtonTableOrder : TRNinePatchImageButton
    {
        #region ===================== Variables =====================
        /// <summary>
        /// Fixed point, in pixels from the control origin, where OnPaint draws the table name for
        /// an occupied table. Unlike the price and item lines, it does not follow the vertical
        /// centring.
        /// </summary>
        protected static readonly PointF mMarginTableNumber = new PointF(5.0f, 5.0f);

        /// <summary>
        /// Label text, written only by updateShopTableData. It stays empty until ShopTableData is
        /// assigned with USE equal to "Y" (case-insensitive), and it is cleared again for any other
        /// USE value or a null table.
        /// </summary>
        private string m_strTableName = string.Empty;
        /// <summary>
        /// Counterparts of the inherited hover, down and normal images, used while no order is
        /// attached. The normal one is also forced whenever the control is disabled, whether or not
        /// an order is attached.
        /// </summary>
        protected TRNinePatchImage m_HoverImageNoOrder;
        protected TRNinePatchImage m_DownImageNoOrder;
        protected TRNinePatchImage m_NormalImageNoOrder;

        /// <summary>
        /// Whether this is null decides which image set updateOrder and the mouse overrides choose
        /// and which layout OnPaint draws.
        /// </summary>
        protected Order m_orderData = null;
        protected ShopTable m_shopTableData = null;

        /// <summary>
        /// In OnPaint, Font1 draws the name of an empty table and the price of an occupied one,
        /// Font2 the occupied table's name, and Font4 its item lines. updateOrder replaces all four
        /// fonts on every OrderData assignment, so values set earlier through the Font properties
        /// are lost.
        /// </summary>
        protected Font m_font1 = null;
        protected Font m_font2 = null;
        protected Font m_font3 = null;
        protected Font m_font4 = null;

        /// <summary>
        /// Alpha 128 makes the empty-table label half-transparent white. m_colorFore2 is the opaque
        /// white used for every text line of an occupied table.
        /// </summary>
        protected Color m_colorFore1 = Color.FromArgb(128, 255, 255, 255);
        protected Color m_colorFore2 = Color.FromArgb(255, 255, 255, 255);
        protected Color m_colorFore3 = Color.FromArgb(255, 255, 255, 255);
        protected Color m_colorFore4 = Color.FromArgb(255, 255, 255, 255);
        protected int m_nMarginY = 3;
        #endregion ================== Variables =====================

        #region ===================== Constructors =====================

        /// <summary>
        /// Create a new instance of the TRImageButtonTableOrder class.
        /// </summary>
        public TRImageButtonTableOrder() : base(){
        }
        #endregion

        #region ===================== Events =====================

        [Category("Appearance"), Description("Image to show when the button is hovered over when NoOrder.")]
        public TRNinePatchImage HoverImageNoOrder
        {
            get
            {
                return this.m_HoverImageNoOrder;
            }
            set
            {
                Console.WriteLine(m_strTableName);
                this.m_HoverImageNoOrder = value;
                if (this.down)
                {
                    this.Image = this.setCurrentNinePathImage(value);
                }
            }
        }

        [Category("Appearance"), Description("Image to show when the button is depressed when NoOrder.")]
        public TRNinePatchImage DownImageNoOrder
        {
            get
            {
                return this.m_DownImageNoOrder;
            }
            set
            {
                this.m_DownImageNoOrder = value;
                if (this.down)
                {
                    this.Image = this.setCurrentNinePathImage(value);
                }
            }
        }

        [Category("Appearance"), Description("Image to show when the button is not in any other state when NoOrder.")]
        public TRNinePatchImage NormalImageNoOrder
        {
            get
            {
                return m_NormalImageNoOrder;
            }
            set
            {
                m_NormalImageNoOrder = value;
                // The new image is shown at once only in the idle state, so a press or hover in
                // progress keeps its image. A later idle transition, such as OnMouseLeave on an
                // empty table, picks up the new value.
                if (!hover && !down)
                {
                    this.Image = this.setCurrentNinePathImage(value);
                }
            }
        }

        [Category("Appearance"), Description("Order Data")]
        public Order OrderData
        {
            get { return m_orderData; }
            set 
            {
                m_orderData = value;
                // Re-selects the image set for the current down and hover state and rebuilds the
                // four fonts. No repaint is requested here.
                this.updateOrder();
            }
        }

        [Category("Appearance"), Description("ShopTable Data")]
        public ShopTable ShopTableData
        {
            get { return m_shopTableData; }
            set
            {
                m_shopTableData = value;
                // Only the label text is recomputed. The USE "N" overlay is decided again in each
                // OnPaint.
                this.updateShopTableData();
            }
        }

        [Category("Appearance"), Description("Font1")]
        public Font Font1
        {
            get { return m_font1; }
            set { m_font1 = value; }
        }

        [Category("Appearance"), Description("Font2")]
        public Font Font2
        {
            get { return m_font2; }
            set { m_font2 = value; }
        }

        [Category("Appearance"), Description("Font3")]
        public Font Font3
        {
            get { return m_font3; }
            set { m_font3 = value; }
        }

        [Category("Appearance"), Description("Font4")]
        public Font Font4
        {
            get { return m_font4; }
            set { m_font4 = value; }
        }

        [Category("Appearance"), Description("ForeColor1")]
        public Color ForeColor1
        {
            get { return m_colorFore1; }
            set { m_colorFore1 = value; }
        }

        [Category("Appearance"), Description("ForeColor2")]
        public Color ForeColor2
        {
            get { return m_colorFore2; }
            set { m_colorFore2 = value; }
        }

        [Category("Appearance"), Description("ForeColor3")]
        public Color ForeColor3
        {
            get { return m_colorFore3; }
            set { m_colorFore3 = value; }
        }

        [Category("Appearance"), Description("ForeColor4")]
        public Color ForeColor4
        {
            get { return m_colorFore4; }
            set { m_colorFore4 = value; }
        }

        [Category("Appearance"), Description("MarginY")]
        public int MarginY
        {
            get { return m_nMarginY; }
            set { m_nMarginY = value; }
        }
        #endregion ================== Events =====================

        #region ===================== Methods =====================
        /// <summary>
        /// The comparison ignores case, so "y" also counts. A null USE compares as less than "Y"
        /// and yields an empty name instead of throwing.
        /// </summary>
        private void updateShopTableData()
        {
            if (m_shopTableData != null && string.Compare(m_shopTableData.USE, "Y", true) == 0)
            {
                m_strTableName = m_shopTableData.TABLE_NAME;
            }
            else
            {
                m_strTableName = string.Empty;
            }
        }

        /// <summary>
        /// Picks one image with the precedence pressed, then hovered, then normal. It uses the
        /// NoOrder set when m_orderData is null and the inherited set otherwise.
        /// </summary>
        protected void updateOrder()
        {
            m_font1 = new Font("NanumBarunGothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            m_font2 = new Font("NanumBarunGothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            m_font3 = new Font("NanumBarunGothic", 8.249999f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            m_font4 = new Font("NanumBarunGothic", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));

            if (m_orderData == null)
            {
                if(this.down){
                    this.Image = base.setCurrentNinePathImage(m_DownImageNoOrder); 
                }
                else if (this.hover)
                {
                    this.Image = base.setCurrentNinePathImage(m_HoverImageNoOrder);                
                }
                else
                {
                    this.Image = base.setCurrentNinePathImage(m_NormalImageNoOrder);
                }
            }
            else
            {
                if (this.down)
                {
                    this.Image = base.setCurrentNinePathImage(m_DownImage);
                }
                else if (this.hover)
                {
                    this.Image = base.setCurrentNinePathImage(m_HoverImage);
                }
                else
                {
                    this.Image = base.setCurrentNinePathImage(m_NormalImage);
                }
            }
        }

        /// <summary>
        /// Builds one line per non-null entry as "name x quantity" with thousands grouping and CRLF
        /// between lines. For example, entries Coffee 1200 and Tea 2 give "Coffee x 1,200\r\nTea x
        /// 2". It returns an empty string when there is no order or the chosen list is null or
        /// empty.
        /// </summary>
        protected string getOrderDetailInformation()
        {
            string strVal = string.Empty;
            if (m_orderData != null)
            {
                // Program.UseV2 decides which list is read: OrderGoodsList with NAME and QUANTITY,
                // or mLstOrderDetail with GOODS_NAME and QTY. The other list is ignored.
                if (Program.UseV2)
                {
                    if (m_orderData.OrderGoodsList != null)
                    {
                        foreach (QUADARIO.MyCall.App.V2.Model.V2OrderGoods _orderGoods in m_orderData.OrderGoodsList)
                        {
                            if (_orderGoods != null)
                            {
                                strVal += (string.IsNullOrEmpty(strVal) ? string.Empty : "\r\n") + _orderGoods.NAME + " x " + _orderGoods.QUANTITY.ToString("#,##0");
                            }
                        }
                    }
                }
                else
                {
                    if (m_orderData.mLstOrderDetail != null && m_orderData.mLstOrderDetail.Count > 0)
                    {
                        foreach (OrderDetail _orderdetail in m_orderData.mLstOrderDetail)
                        {
                            if (_orderdetail != null)
                            {
                                strVal += (string.IsNullOrEmpty(strVal) ? string.Empty : "\r\n") + _orderdetail.GOODS_NAME + " x " + _orderdetail.QTY.ToString("#,##0");
                            }
                        }
                    }
                }
            }
            return strVal;
        }
        #endregion ================== Methods =====================

        #region ======================= Overrides =======================
        /// <summary>
        /// The base handler runs first. With an order attached and the control enabled, nothing
        /// beyond that base call happens here.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // A disabled control falls back to the NoOrder normal image even for an occupied
            // table, and it repaints only when the image reference differs.
            if (!this.Enabled)
            {
                if(this.Image != this.setCurrentNinePathImage(m_NormalImageNoOrder))
                {
                    this.Image = this.setCurrentNinePathImage(m_NormalImageNoOrder);
                    this.Invalidate();
                }
                return;
            }

            if (m_orderData == null)
            {
                // While pressed, the NoOrder down image is kept. A missing down image leaves the
                // current image in place.
                if (this.down)
                {
                    if (m_DownImageNoOrder != null)
                    {
                        if (this.Image != this.setCurrentNinePathImage(m_DownImageNoOrder))
                        {
                            this.Image = this.setCurrentNinePathImage(m_DownImageNoOrder);
                        }
                    }
                }
                else
                {
                    // Without a NoOrder hover image, hovering an empty table shows its NoOrder
                    // normal image.
                    if (m_HoverImageNoOrder != null)
                    {
                        this.Image = this.setCurrentNinePathImage(m_HoverImageNoOrder);
                    }
                    else
                    {
                        this.Image = this.setCurrentNinePathImage(m_NormalImageNoOrder);
                    }
                }
            }
        }

        /// <summary>
        /// Leaving resets an empty table to its NoOrder normal image whatever the press state. An
        /// occupied table is left to the base call.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            if (!this.Enabled)
            {
                if (this.Image != this.setCurrentNinePathImage(m_NormalImageNoOrder))
                {
                    this.Image = this.setCurrentNinePathImage(m_NormalImageNoOrder);
                    this.Invalidate();
                }
                return;
            }

            if (m_orderData == null)
            {
                this.Image = this.setCurrentNinePathImage(m_NormalImageNoOrder);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!this.Enabled)
            {
                if (this.Image != this.setCurrentNinePathImage(m_NormalImageNoOrder))
                {
                    this.Image = this.setCurrentNinePathImage(m_NormalImageNoOrder);
                    this.Invalidate();
                }
                return;
            }

            // Only an empty table that has a NoOrder down image is swapped to it here.
            if (m_orderData == null)
            {
                if (m_DownImageNoOrder != null)
                {
                    this.Image = this.setCurrentNinePathImage(m_DownImageNoOrder);
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (!this.Enabled)
            {
                if (this.Image != this.setCurrentNinePathImage(m_NormalImageNoOrder))
                {
                    this.Image = this.setCurrentNinePathImage(m_NormalImageNoOrder);
                    this.Invalidate();
                }
                return;
            }

            // After release, a table still under the cursor shows the hover image of the set
            // matching its order state. A missing hover image keeps the current image, and a
            // release outside the control changes nothing here.
            if (this.hover && m_orderData == null)
            {
                if (m_HoverImageNoOrder != null)
                {
                    this.Image = this.setCurrentNinePathImage(m_HoverImageNoOrder);
                }
            }
            else
            {
                if (this.hover && m_orderData != null)
                {
                    if (m_HoverImage != null)
                    {
                        this.Image = this.setCurrentNinePathImage(m_HoverImage);
                    }
                }
            }
        }

        /// <summary>
        /// Shrinks the bounds by the pen width rounded up so the stroke stays inside them. For
        /// example, a 1.5 pen turns a 100x40 box at (0,0) into 96x36 at (2,2). CornerRadius is used
        /// as the arc box size, so the visible curve radius is half of it.
        /// </summary>
        void DrawRoundedRectangle(Graphics gfx, Rectangle Bounds, int CornerRadius, Pen DrawPen, Color FillColor)
        {
            int strokeOffset = Convert.ToInt32(Math.Ceiling(DrawPen.Width));
            Bounds = Rectangle.Inflate(Bounds, -strokeOffset, -strokeOffset);
            DrawPen.EndCap = DrawPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;

            System.Drawing.Drawing2D.GraphicsPath gfxPath = new System.Drawing.Drawing2D.GraphicsPath();
            // The arcs go top-left (180), top-right (270), bottom-right (0), bottom-left (90).
            // This clockwise order lets AddArc join each arc to the previous one with a straight
            // edge, and CloseAllFigures closes the last side.
            gfxPath.AddArc(Bounds.X, Bounds.Y, CornerRadius, CornerRadius, 180, 90);
            gfxPath.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y, CornerRadius, CornerRadius, 270, 90);
            gfxPath.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 0, 90);
            gfxPath.AddArc(Bounds.X, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);
            gfxPath.CloseAllFigures();

            SolidBrush fillBrush = new SolidBrush(FillColor);
            gfx.FillPath(fillBrush, gfxPath);
            gfx.DrawPath(DrawPen, gfxPath);
        }

        /// <summary>
        /// The base class paints the nine-patch image first, and everything below draws on top of
        /// it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (pe == null)
            {
                return;
            }

            string strTableNumber = m_strTableName;

            // A table whose USE is "N" gets an opaque light grey-blue fill over the image area.
            // Any text drawn after it stays visible.
            if (m_shopTableData != null && string.Compare(m_shopTableData.USE, "N", true) == 0)
            {
                SolidBrush transparentLayer = new SolidBrush(Color.FromArgb(255, 215, 222, 231));
                if(this.Image != null){
                    pe.Graphics.FillRectangle(transparentLayer, 0, 0, this.Image.Width, this.Image.Height);
                }
            }

            if (m_orderData == null)
            {
                // The name is non-empty only if USE was "Y" when ShopTableData was last set. USE
                // is tested again below, so a table whose USE has since changed draws no label.
                if (!string.IsNullOrEmpty(strTableNumber) && pe != null && this.Font1 != null)
                {
                    if (m_shopTableData != null && string.Compare(m_shopTableData.USE, "Y", true) == 0)
                    {
                        SolidBrush tableNumberBrush = new SolidBrush(m_colorFore1);
                        SizeF tableNumberSize = pe.Graphics.MeasureString(strTableNumber, this.Font1);

                        PointF pointF;
                        if (this.Image != null)
                        {
                            // The label is centred on the image, or on the control when there is
                            // no image. For example, a 120x80 image and 40x18 text give (40, 31).
                            pointF = new PointF((this.Image.Width / 2) - (tableNumberSize.Width / 2), (this.Image.Height / 2) - (tableNumberSize.Height / 2));
                        }
                        else
                        {
                            pointF = new PointF((this.Width / 2) - (tableNumberSize.Width / 2), (this.Height / 2) - (tableNumberSize.Height / 2));
                        }
                        pe.Graphics.DrawString(strTableNumber, this.Font1, tableNumberBrush, pointF);
                    }
                    else
                    {
                        SolidBrush tableNumberBrush = new SolidBrush(m_colorFore1);
                        Console.WriteLine("This");
                    }

                    return;
                }
            }
            else
            {
                // The "#,##0" part groups thousands and the trailing literal character is
                // appended, so 12500 becomes "12,500" followed by that character.
                string strPrice = m_orderData.PAYMENT.ToString("#,##0원");
                string strOrderDetail = this.getOrderDetailInformation();
                SizeF tableNumberSize = pe.Graphics.MeasureString(m_strTableName, this.Font2);
                SizeF priceSize = pe.Graphics.MeasureString(strPrice, this.Font1);
                SizeF orderSize = pe.Graphics.MeasureString(strOrderDetail, this.Font4);

                // The block being centred is the price plus the item lines only. Its height is
                // their sum, for example 20 + 45 = 65.
                SizeF totalSize = new SizeF(0, 0);
                if (priceSize.Width > totalSize.Width)
                {
                    totalSize.Width =  priceSize.Width;
                }
                if (orderSize.Width > totalSize.Width)
                {
                    totalSize.Width = orderSize.Width;
                }
                totalSize.Height +=  priceSize.Height + orderSize.Height;

                // With a 120-pixel-high image and a 65-pixel block, Y = (120 - 65) / 2 = 27.5.
                // When the block is taller than the image, Y would go negative and is set to 1
                // instead.
                PointF transPoint = new PointF(0f, ((this.Image != null ? this.Image.Height : this.Height) - totalSize.Height) / 2);
                if (transPoint.Y < 0f)
                {
                    transPoint.Y = 1.0f;
                }

                using (SolidBrush defaultBrush = new SolidBrush(m_colorFore2))
                {
                    // r spans the full image or control width. It moves down one name height
                    // before the price band and one price height before the item band.
                    RectangleF r = new RectangleF(0f, transPoint.Y, (this.Image != null ? this.Image.Width : this.Width), tableNumberSize.Height);
                    using (StringFormat stringFormat = new StringFormat())
                    {
                        stringFormat.Alignment = StringAlignment.Near;
                        // The name ignores r and the centring and is drawn at the fixed margin
                        // point.
                        pe.Graphics.DrawString(m_strTableName, this.Font2, defaultBrush, TRImageButtonTableOrder.mMarginTableNumber, stringFormat);
                    }
                    using (StringFormat stringFormat = new StringFormat())
                    {
                        // Each band centres its text horizontally and anchors it to the band's
                        // top.
                        stringFormat.Alignment = StringAlignment.Center;
                        stringFormat.LineAlignment = StringAlignment.Near;
                        r.Y += tableNumberSize.Height;
                        r.Height = priceSize.Height;
                        pe.Graphics.DrawString(strPrice, this.Font1, defaultBrush, r, stringFormat);
                        r.Y += priceSize.Height;
                        r.Height = orderSize.Height;
                        pe.Graphics.DrawString(strOrderDetail, this.Font4, defaultBrush, r, stringFormat);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the component container when there is one, then lets the base class release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        #endregion ======================= Overrides =======================
    }
}
