/*
 * A toggle switch control. A click asks OnOffChanging whether it may flip, then inverts On and
 * raises OnOffChanged. Setting On invalidates, and OnPaint then picks a drawing routine by
 * FillMode. The drawing routines share one rule for colors: when disabled they use DisableOnColor
 * and DisableOffColor, falling back to the enabled colors if these are Color.Empty. Color and text
 * setters only store values, so they show on the next repaint. Mouse handlers track hover and
 * press state in two public read-only flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalreLin
{
    public class OnOffSwitch : UserControl
    {
        /// <summary>
        /// OnPaint handles OnOffColor and OnOffBoxText itself; Default and Fill both fall through
        /// to drawFillDefault.
        /// </summary>
        public enum DrawFillMode
        { 
            Default,
            OnOffColor,
            OnOffBoxText,
            Fill
        }

        /// <summary>
        /// Default for OnColor. Both static colors hold the same ARGB value.
        /// </summary>
        public static readonly Color OnOffSwitchNormal = Color.FromArgb(-11376999);
        public static readonly Color OnOffSwitchDisable = Color.FromArgb(-11376999);

        private IContainer components;

        /// <summary>
        /// Returned through DefaultSize, so a new switch starts at 50 by 30 unless resized.
        /// </summary>
        protected readonly Size _defaultSize = new Size(50, 30);

        protected override Size DefaultSize
        {
            get
            {
                return _defaultSize;
            }
        }

        #region delegate event
        /// <summary>
        /// Raised before the state flips; a handler can cancel the click by setting Abort on the
        /// ResultEventArgs.
        /// </summary>
        [Category("On/Off event"), Description("On/Off changing"), DefaultValue(null), Browsable(true)]
        public event ResultEventHandler OnOffChanging;

        /// <summary>
        /// Raised after On has changed, with the click's EventArgs.
        /// </summary>
        [Category("On/Off event"), Description("On/Off changed"), DefaultValue(null), Browsable(true)]
        public event EventHandler OnOffChanged;
        #endregion

        #region Force override
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }
        #endregion

        #region Plus
        /// <summary>
        /// The only property whose setter repaints; it invalidates even when the value is
        /// unchanged.
        /// </summary>
        bool _on;
        [Category("Data"), Description("On state"), DefaultValue(null), Browsable(true)]
        public virtual bool On
        {
            get
            {
                return _on;
            }
            set
            {
                _on = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Color of the track; the knob is painted in OffColor.
        /// </summary>
        Color _onColor = OnOffSwitchNormal;
        [Category("Appearance"), Description("disable foreground color"), DefaultValue(null), Browsable(true)]
        public virtual Color OnColor
        {
            get
            {
                return _onColor;
            }
            set
            {
                _onColor = value;
            }
        }
        
        Color _offColor = Color.White;
        [Category("Appearance"), Description("disable foreground color"), DefaultValue(null), Browsable(true)]
        public virtual Color OffColor
        {
            get
            {
                return _offColor;
            }
            set
            {
                _offColor = value;
            }
        }

        Color _disableOnColor = Color.Gray;
        [Category("Appearance"), Description("disable background color"), DefaultValue(null), Browsable(true)]
        public virtual Color DisableOnColor
        {
            get
            {
                return _disableOnColor;
            }          
            set
            {
                _disableOnColor = value;
            }
        }

        Color _disableOffColor = Color.LightGray;
        [Category("Appearance"), Description("disable foreground color"), DefaultValue(null), Browsable(true)]
        public virtual Color DisableOffColor
        {
            get
            {
                return _disableOffColor;
            }
            set
            {
                _disableOffColor = value;
            }
        }

        /// <summary>
        /// Changing the mode does not repaint on its own.
        /// </summary>
        DrawFillMode _fillMode = DrawFillMode.Default;
        [Category("Appearance"), Description("draw mode"), DefaultValue(null), Browsable(true)]
        public virtual DrawFillMode FillMode
        {
            get
            {
                return _fillMode;
            }
            set
            {
                _fillMode = value;
            }
        }

        string _onText = string.Empty;
        [Category("Appearance"), Description("on text"), DefaultValue(null), Browsable(true)]
        public virtual string OnText
        {
            get
            {
                return _onText;
            }
            set
            {
                _onText = value;
            }
        }
        
        string _offText = string.Empty;
        [Category("Appearance"), Description("off text"), DefaultValue(null), Browsable(true)]
        public virtual string OffText
        {
            get
            {
                return _offText;
            }
            set
            {
                _offText = value;
            }
        }

        #endregion

        /// <summary>
        /// AutoSize is turned off so the control keeps its set size. Double buffering limits
        /// flicker while the pie and ellipse shapes are layered. The transparent-background style
        /// allows BackColor to be set to a transparent color.
        /// </summary>
        public OnOffSwitch()
        {
            InitializeComponent();

            AutoSize = false;
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Draws a track made of two half-discs and a middle rectangle in the on color. When On, an
        /// off-colored knob sits at the right. When off, an off-colored inner track inset by 3
        /// pixels leaves a rim, and a smaller on-colored knob sits at the left.
        /// </summary>
        private void drawFillDefault(Graphics g)
        {
            try
            {
                Color onColor = Enabled ? OnColor : (DisableOnColor == Color.Empty ? OnColor : DisableOnColor);
                Color offColor = Enabled ? OffColor : (DisableOffColor == Color.Empty ? OffColor : DisableOffColor);

                // The -1 shifts and shrinks shapes by one pixel, keeping them inside the client
                // area.
                const int gapPixel = -1;

                g.SmoothingMode = SmoothingMode.AntiAlias;
                // For a 50x30 control the middle rectangle is at x 14, width 21, height 29. The
                // left half-disc sits in (0,0,30,29) and sweeps -180 from the top through the left
                // side. The right one starts at x 19 and sweeps +180 through the right side.
                g.FillRectangle(new SolidBrush(onColor), Height / 2 + gapPixel, 0, Width - Height - gapPixel, Height + gapPixel);
                g.FillPie(new SolidBrush(onColor), 0, 0, Height, Height + gapPixel, -90, -180);
                g.FillPie(new SolidBrush(onColor), Width - Height + gapPixel, 0, Height, Height + gapPixel, -90, 180);

                if (On)
                {
                    // Knob for On: for 50x30 it fills (22,3,24,23) at the right end.
                    g.FillEllipse(new SolidBrush(offColor), Width - Height + 3 + gapPixel, 3, Height - 6, Height - 6 + gapPixel);
                }
                else
                {
                    // Inner track inset by 3 on each side; for 50x30 its halves sit at x 3 and x
                    // 22, and its middle rectangle at x 14, width 21.
                    g.FillPie(new SolidBrush(offColor), 3, 3, Height - 6, Height - 6 + gapPixel, -90, -180);
                    g.FillPie(new SolidBrush(offColor), Width - Height + 3 + gapPixel, 3, Height - 6, Height - 6 + gapPixel, -90, 180);
                    g.FillRectangle(new SolidBrush(offColor), 3 + (Height - 6) / 2 + gapPixel, 3, Width - Height - gapPixel, Height - 6 + gapPixel);

                    // Off knob, inset by 5: for 50x30 it is (5,5,20,19).
                    g.FillEllipse(new SolidBrush(onColor), 5, 5, Height - 10, Height - 10 + gapPixel);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same on-colored track as drawFillDefault. The off-colored knob moves from the right end
        /// (On) to the left end (off), with no inner track.
        /// </summary>
        private void drawFillOnOffColor(Graphics g)
        {
            try
            {
                Color onColor = Enabled ? OnColor : (DisableOnColor == Color.Empty ? OnColor : DisableOnColor);
                Color offColor = Enabled ? OffColor : (DisableOffColor == Color.Empty ? OffColor : DisableOffColor);

                const int gapPixel = -1;

                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillRectangle(new SolidBrush(onColor), Height / 2 + gapPixel, 0, Width - Height - gapPixel, Height + gapPixel);
                g.FillPie(new SolidBrush(onColor), 0, 0, Height, Height + gapPixel, -90, -180);
                g.FillPie(new SolidBrush(onColor), Width - Height + gapPixel, 0, Height, Height + gapPixel, -90, 180);

                if (On)
                {
                    g.FillEllipse(new SolidBrush(offColor), Width - Height + 3 + gapPixel, 3, Height - 6, Height - 6 + gapPixel);
                }
                else
                {
                    // For 50x30 the off knob is (2,3,24,23).
                    g.FillEllipse(new SolidBrush(offColor), 3 + gapPixel, 3, Height - 6, Height - 6 + gapPixel);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void drawFillOnOffBoxText(Graphics g)
        { 
            
        }

        /// <summary>
        /// The changing handler may cancel the click. If it does, On is left unchanged and
        /// OnOffChanged is not raised.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (OnOffChanging != null) 
            {
                // A fresh ResultEventArgs has Abort false and Result -1, so a handler that sets
                // nothing lets the click go through.
                ResultEventArgs evt = new ResultEventArgs();
                OnOffChanging(this, evt);

                if (evt.Abort)
                {
                    return;
                }
            }

            // Setting On triggers Invalidate through its setter.
            On = !On;

            if (OnOffChanged != null)
            {
                OnOffChanged(this, e);
            }

            Invalidate();
        }

        /// <summary>
        /// Set true by any mouse move over the control and false when the mouse leaves.
        /// </summary>
        public bool MouseHover { get; private set; }
        /// <summary>
        /// True between a mouse press and the next release.
        /// </summary>
        public bool MouseDown { get; private set; }
        
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseHover = true;
        }
        
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            MouseHover = false;
        }

        /// <summary>
        /// Focus is taken first. OnMouseUp(null) then clears MouseDown without raising the base
        /// MouseUp, since the null check there skips it. The flag is set true again after the base
        /// has raised MouseDown.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            OnMouseUp(null);
            base.OnMouseDown(e);
            MouseDown = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A null argument comes only from OnMouseDown and means only the flag is reset.
            if (e != null)
            {
                base.OnMouseUp(e);
            }

            MouseDown = false;
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }

        /// <summary>
        /// OnOffBoxText goes to drawFillOnOffBoxText; any other value than OnOffColor or
        /// OnOffBoxText paints with drawFillDefault.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            if (FillMode == DrawFillMode.OnOffColor)
            {
                drawFillOnOffColor(pevent.Graphics);
                return;
            }

            if (FillMode == DrawFillMode.OnOffBoxText)
            {
                drawFillOnOffBoxText(pevent.Graphics);
                return;
            }

            drawFillDefault(pevent.Graphics);
        }

        /// <summary>
        /// Disposes the components container created in InitializeComponent before the base
        /// disposes the control.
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
