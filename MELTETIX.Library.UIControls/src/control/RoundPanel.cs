/*
 * Paints a panel with an optional border in one of three ways: a rounded fill and border from
 * GraphicUtils.getRoundedRectPath, a square border alone, or a plain fill, picking the normal or
 * disabled colour pair from Enabled.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MELTETIX.Library.UIControls.common;

namespace MELTETIX.Library.UIControls.control
{
    public class RoundPanel : Panel
    {
        private IContainer components;

        [Category("RoundPanel Attribute"), Description("Round radius"), DefaultValue(0), Browsable(true)]
        public virtual int RoundRadius { get; set; } = 0;

        [Category("RoundPanel Attribute"), Description("Round border width"), DefaultValue(0), Browsable(true)]
        public virtual int RoundBorderWidth { get; set; } = 0;

        /// <summary>
        /// These are plain auto-properties that do not call Invalidate, so a new value shows only
        /// on the next repaint.
        /// </summary>
        [Category("RoundPanel Attribute"), Description("Fill color"), DefaultValue(-1), Browsable(true)]
        public virtual Color FillColor { get; set; } = Color.White;
        
        [Category("RoundPanel Attribute"), Description("Disabled fill color"), DefaultValue(-1), Browsable(true)]
        public virtual Color DisabledFillColor { get; set; } = Color.White;
        
        [Category("RoundPanel Attribute"), Description("Round color"), DefaultValue(-5262401), Browsable(true)]
        public virtual Color RoundColor { get; set; } = Color.FromArgb(-5262401);

        [Category("RoundPanel Attribute"), Description("Disabled round color"), DefaultValue(-15854273), Browsable(true)]
        public virtual Color DisabledRoundColor { get; set; } = Color.FromArgb(-5262401);
        
        public RoundPanel()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // The base call paints BackColor first, which is what shows outside the rounded path
            // in the corners.
            base.OnPaintBackground(pevent);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            
            if (RoundBorderWidth > 0)
            {
                // The outline is inset by half the pen width since the stroke is centred on it:
                // width 4 on a 100-pixel panel gives x = 2 and width 96, so the stroke spans 0 to
                // 100.
                int halfRoundBorderWidth = RoundBorderWidth / 2;
                
                // With no radius only the border is drawn, with no fill, so the interior shows
                // BackColor.
                if (RoundRadius == 0)
                {
                    pevent.Graphics.DrawRectangle(new Pen(Enabled ? RoundColor : DisabledRoundColor, RoundBorderWidth), halfRoundBorderWidth, halfRoundBorderWidth, this.Width - RoundBorderWidth, this.Height - RoundBorderWidth);
                }
                else
                {
                    using (GraphicsPath path = GraphicUtils.getRoundedRectPath(new Rectangle(halfRoundBorderWidth, halfRoundBorderWidth, this.Width - RoundBorderWidth, this.Height - RoundBorderWidth), RoundRadius))
                    {
                        // Fill comes before the border so the stroke lies on top of the fill's
                        // edge.
                        pevent.Graphics.FillPath(new SolidBrush(Enabled ? FillColor : DisabledFillColor), path);
                        pevent.Graphics.DrawPath(new Pen(Enabled ? RoundColor : DisabledRoundColor, RoundBorderWidth), path);
                    }
                }
            }
            else
            {
                // Without a border the whole client area is filled and RoundRadius is not used.
                pevent.Graphics.FillRectangle(new SolidBrush(Enabled ? FillColor : DisabledFillColor), 0, 0, this.Width, this.Height);
            }
        }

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
    }
}
