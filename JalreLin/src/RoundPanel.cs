/*
 * A Panel that paints its own background color and an optional border, switching between normal
 * and disabled colors by Enabled. OnPaint picks one of three shapes from RoundBorderWidth and
 * RoundRadius, getting rounded outlines from GraphicUtils.getRoundedRectPath. Property setters
 * only store values; the change shows at the next repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalreLin
{
    public class RoundPanel : System.Windows.Forms.Panel
    {
        private IContainer components;

        #region RoundPanel Attribute

        /// <summary>
        /// Fill colors for the enabled and disabled states; both start as the same color.
        /// </summary>
        Color _fillColor = Color.White;
        Color _disabledFillColor = Color.White;

        [Category("RoundPanel Attribute"), Description("Fill color"), DefaultValue(-1), Browsable(true)]
        public virtual System.Drawing.Color FillColor
        {
            get
            {
                return _fillColor;
            }
            set
            {
                _fillColor = value;
            }
        }

        [Category("RoundPanel Attribute"), Description("Disabled fill color"), DefaultValue(-1), Browsable(true)]
        public virtual System.Drawing.Color DisabledFillColor
        {
            get
            {
                return _disabledFillColor;
            }      
            set
            {
                _disabledFillColor = value;
            }
        }

        /// <summary>
        /// Border colors for the enabled and disabled states; both start with the same ARGB value.
        /// </summary>
        Color _roundColor = Color.FromArgb(-5262401);
        Color _disabledRoundColor = Color.FromArgb(-5262401);

        [Category("RoundPanel Attribute"), Description("Round color"), DefaultValue(-5262401), Browsable(true)]
        public virtual System.Drawing.Color RoundColor
        {
            get
            {
                return _roundColor;
            }
            set
            {
                _roundColor = value;
            }
        }

        [Category("RoundPanel Attribute"), Description("Disabled round color"), DefaultValue(-15854273), Browsable(true)]
        public virtual System.Drawing.Color DisabledRoundColor
        {
            get
            {
                return _disabledRoundColor;
            }
            set
            {
                _disabledRoundColor = value;
            }
        }

        /// <summary>
        /// Corner radius in pixels. At 0, a bordered panel is drawn with a square outline.
        /// </summary>
        private int _roundRadius;

        [Category("RoundPanel Attribute"), Description("Round radius"), DefaultValue(0), Browsable(true)]
        public virtual int RoundRadius
        {
            get
            {
                return _roundRadius;
            }
            set
            {
                _roundRadius = value;
            }
        }

        /// <summary>
        /// Pen width of the border. At 0 or below, no border is drawn and the whole client area is
        /// filled.
        /// </summary>
        int _roundBorderWidth = 0;

        [Category("RoundPanel Attribute"), Description("Round border width" ), DefaultValue(0), Browsable(true)]
        public virtual int RoundBorderWidth
        {
            get
            {
                return _roundBorderWidth;
            }
            set
            {
                _roundBorderWidth = value;
            }
        }

        #endregion

        /// <summary>
        /// Double buffering keeps the layered fill and border from flickering on repaint.
        /// </summary>
        public RoundPanel()
        {
            InitializeComponent();
            DoubleBuffered = true;
        }

        #region User Overrides
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }

        /// <summary>
        /// Antialiasing is set before any shape is drawn so rounded edges are smoothed.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            if (RoundBorderWidth > 0)
            {
                // The pen is centered on its path. Insetting the shape by half the width keeps the
                // whole stroke inside the control. Example: a 100x50 panel with width 4 uses rect
                // (2,2,96,46), so the stroke's outer edge meets the control edge.
                int halfRoundBorderWidth = RoundBorderWidth / 2;
                
                // With a zero radius only the rectangular border is stroked, and no fill color is
                // painted.
                if (RoundRadius == 0) 
                {
                    pevent.Graphics.DrawRectangle(new Pen(Enabled ? RoundColor : DisabledRoundColor, RoundBorderWidth), halfRoundBorderWidth, halfRoundBorderWidth, Width - RoundBorderWidth, Height - RoundBorderWidth);
                }
                else 
                {
                    using (GraphicsPath path = GraphicUtils.getRoundedRectPath(new Rectangle(halfRoundBorderWidth, halfRoundBorderWidth, Width - RoundBorderWidth, Height - RoundBorderWidth), RoundRadius))
                    {
                        // The rounded area is filled first so the border stroke drawn next sits on
                        // top of the fill's edge.
                        pevent.Graphics.FillPath(new SolidBrush(Enabled ? FillColor : DisabledFillColor), path);
                        pevent.Graphics.DrawPath(new Pen(Enabled ? RoundColor : DisabledRoundColor, RoundBorderWidth), path);

                        using (GraphicUtils.getRoundedRectPath(new Rectangle(RoundBorderWidth, RoundBorderWidth, Width - RoundBorderWidth * 2, Height - RoundBorderWidth * 2), RoundRadius / 2))
                        {
                        }
                    }
                }
            }
            else
            {
                // No border: FillColor (or DisabledFillColor) covers the full client area.
                pevent.Graphics.FillRectangle(new SolidBrush(Enabled ? FillColor : DisabledFillColor), 0, 0, Width, Height);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container, then lets Panel release the rest.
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
    }
}
