/*
 * Owner-drawn single-row card that paints a title, a date and a read marker in three fixed-width
 * columns and forwards clicks as OnDetailClick. OnPaint reads the data properties each time it
 * draws, and ReadStatus picks both the marker image and the title font. Only the two image setters
 * invalidate, so after changing Title, WriteDate or ReadStatus the caller has to invalidate the
 * control for the new values to show. In design mode sample text and a filled dot replace the real
 * data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MELTETIX.Library.UIControls.control
{
    public partial class NoticeCard : UserControl
    {
        #region Old

        /// <summary>
        /// Backing fields for the marker images; OnPaint draws them at their own pixel size,
        /// centred in the read-status column, and never scales them.
        /// </summary>
        private Image _imageNotRead;
        private Image _imageRead;

        [Category("Behavior"), Description("Not read image"), DefaultValue(null), Browsable(true)]
        public virtual Image ImageNotRead
        {
            get { return _imageNotRead; }
            set { _imageNotRead = value; this.Invalidate(); }
        }

        [Category("Behavior"), Description("Read image"), DefaultValue(null), Browsable(true)]
        public virtual Image ImageRead
        {
            get { return _imageRead; }
            set { _imageRead = value; this.Invalidate(); }
        }

        [Category("Card click"), Description("Detail click"), DefaultValue(null), Browsable(true)]
        public event EventHandler OnDetailClick;

        /// <summary>
        /// The three fonts may be set to null; OnPaint then falls back to the control's Font.
        /// </summary>
        [Category("Behavior"), Description("Title font"), DefaultValue(null), Browsable(true)]
        public virtual Font FontTitle { get; set; } = new Font("KoPubWorldDotum Medium", 9.749999f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));

        [Category("Behavior"), Description("Title read font"), DefaultValue(null), Browsable(true)]
        public virtual Font FontTitleRead { get; set; } = new Font("KoPubWorldDotum Bold", 9.749999f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));

        [Category("Behavior"), Description("DateTime font"), DefaultValue(null), Browsable(true)]
        public virtual Font FontDateTime { get; set; } = new Font("KoPubWorldDotum Medium", 9.749999f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));

        /// <summary>
        /// Column widths in pixels; OnPaint places the columns left to right from these values plus
        /// _columnSpace.
        /// </summary>
        [Category("Behavior"), Description("Title width"), DefaultValue(204), Browsable(true)]
        public virtual int WidthTitle { get; set; } = 204;

        [Category("Behavior"), Description("DateTime width"), DefaultValue(100), Browsable(true)]
        public virtual int WidthDateTime { get; set; } = 100;

        [Category("Behavior"), Description("Read status width"), DefaultValue(10), Browsable(true)]
        public virtual int WidthReadStatus { get; set; } = 10;

        [Category("Behavior"), Description("Focused background"), DefaultValue(-1446672), Browsable(true)]
        public virtual Color BackgroundFocused { get; set; } = Color.FromArgb(-1446672);

        [Category("Data"), Description("Title"), DefaultValue(""), Browsable(true)]
        public virtual string Title { get; set; } = string.Empty;

        [Category("Data"), Description("Write date"), DefaultValue(""), Browsable(true)]
        public virtual string WriteDate { get; set; } = string.Empty;

        [Category("Data"), Description("Board ID"), DefaultValue(""), Browsable(false)]
        public virtual int BoardID { get; set; } = -1;

        [Category("Data"), Description("Post ID"), DefaultValue(""), Browsable(false)]
        public virtual int PostID { get; set; } = -1;

        /// <summary>
        /// Negative means no marker, 0 picks ImageNotRead, and any positive value picks ImageRead
        /// together with FontTitleRead.
        /// </summary>
        [Category("Data"), Description("Read Status"), DefaultValue(-1), Browsable(true)]
        public virtual int ReadStatus { get; set; } = -1;

        protected override Size DefaultSize
        {
            get
            {
                // 338 by 24 pixels; with the default widths the three columns plus two gaps end at
                // x = 334, so the row fits.
                return new Size(0x152, 0x18);
            }
        }

        public override Color BackColor { get; set; } = Color.White;

        public NoticeCard()
        {
            InitializeComponent();

            AutoSize = false;
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Both setters call Invalidate, so the card repaints with the new images.
        /// </summary>
        public void setImage(Image imageRead, Image imageNotRead)
        {
            ImageRead = imageRead;
            ImageNotRead = imageNotRead;
        }

        /// <summary>
        /// Always passes the card itself as sender, whatever sender the caller supplied.
        /// </summary>
        private void invokeDetailClick(object sender, EventArgs e)
        {
            OnDetailClick?.Invoke(this, e);
        }

        #endregion

        #region NEW
        /// <summary>
        /// Gap in pixels between adjacent columns; it is added once before the date column and
        /// twice before the read column.
        /// </summary>
        private int _columnSpace = 10;

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }

        /// <summary>
        /// Does not call base.OnPaint, so handlers attached to Paint are not raised; the whole row
        /// is drawn here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            var tTitle = Title;
            var tWriteDate = WriteDate;

            //------------------------------
            // designer mode
            //------------------------------
            if (DesignMode)
            {
                tTitle = "모두의 포스 타이틀 abcdef 123 456 789 0";
                tWriteDate = DateTime.Now.ToString("yyyy/MM/dd");
            }

            try
            {
                //------------------------------
                // 전역변수
                //------------------------------
                var g = pevent.Graphics;
                // Columns are laid out from the client area, so a partial repaint draws them in
                // the same place.
                var r = ClientRectangle;
                Image image;
                // Example: ReadStatus -1 gives null and no marker, 0 gives ImageNotRead, 3 gives
                // ImageRead.
                image = ReadStatus < 0 ? null : ReadStatus == 0 ? ImageNotRead : ImageRead;

                //------------------------------
                // 전역설정
                //------------------------------
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                //------------------------------
                // 배경
                //------------------------------
                using (var brush = new SolidBrush(Focused ? BackgroundFocused : BackColor))
                {
                    // The focused colour applies only while the card itself holds focus.
                    g.FillRectangle(brush, r);
                }

                //------------------------------
                // ims text
                //------------------------------
                using (var brush = new SolidBrush(ForeColor))
                {
                    //------------------------------
                    // 타이틀
                    //------------------------------
                    var rect = new Rectangle(r.X, r.Y, WidthTitle, r.Height);
                    // Near alignment with EllipsisWord: a title wider than WidthTitle is cut at a
                    // word boundary and ends with an ellipsis.
                    var stringFormat = new StringFormat()
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.EllipsisWord
                    };
                    // A read card (ReadStatus > 0) uses FontTitleRead; an unread or unmarked card
                    // uses FontTitle.
                    g.DrawString(tTitle, (ReadStatus > 0 ? FontTitleRead : FontTitle) ?? Font, brush, rect, stringFormat);

                    //------------------------------
                    // 등록일
                    //------------------------------
                    rect = new Rectangle(r.X + WidthTitle + _columnSpace, r.Y, WidthDateTime, r.Height);
                    // The date is centred in its column and never trimmed, so text wider than
                    // WidthDateTime may be clipped at the rectangle edge.
                    stringFormat = new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center,
                        Trimming = StringTrimming.None
                    };
                    g.DrawString(tWriteDate, FontDateTime ?? Font, brush, rect, stringFormat);

                    //------------------------------
                    // 읽음
                    //------------------------------
                    rect = new Rectangle(r.X + WidthTitle + WidthDateTime + _columnSpace * 2, r.Y, WidthReadStatus, r.Height);
                    // Outside design mode nothing is drawn in this column when ReadStatus is
                    // negative.
                    if (DesignMode) g.FillEllipse(brush, rect);
                    if (image != null)
                    {
                        // With the defaults the column starts at 204 + 100 + 10 * 2 = 324; an 8 by
                        // 8 image gets left 324 + (10 - 8) / 2 = 325 and top (24 - 8) / 2 = 8, and
                        // integer division drops any odd pixel.
                        var iLeft = rect.X + (rect.Width - image.Width) / 2;
                        var iTop = rect.Y + (rect.Height - image.Height) / 2;
                        g.DrawImage(image, iLeft, iTop, image.Width, image.Height);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Event
        private void NoticeCard_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired in the designer to the card's Click; clicks on the card surface reach
        /// OnDetailClick through here.
        /// </summary>
        private void NoticeCard_Click(object sender, EventArgs e)
        {
            invokeDetailClick(this, e);
        }
        #endregion
    }
}
