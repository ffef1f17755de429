namespace MELTETIX.Library.UIControls.control
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System;
    using Microsoft.VisualBasic;
    
    using Microsoft.VisualBasic.Compatibility.VB6;
    
    public class OnOffSwitch : UserControl
    {
        private IContainer components;
        
        //Control overrides dispose to clean up the component list.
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


        public override System.Drawing.Color BackColor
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

        private bool _on = false;


        [Category("Data")]
        [Description("On state")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual bool On
        {
            get
            {
                return _on;
            }
            set
            {
                _on = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        [Description("draw mode")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual DrawFillMode FillMode
        {
            get; set;
        }
        public enum DrawFillMode
        {
            Default,
            OnOffColor,
            OnOffBoxText,
        }

        [Category("On/Off event")]
        [Description("On/Off changing")]
        [DefaultValue(null)]
        [Browsable(true)]
        [SRDescription("OnOffSwitchOnOffChangingDescr")]
        public event common.ResultEventHandler OnOffChanging;

        [Category("On/Off event")]
        [Description("On/Off changed")]
        [DefaultValue(null)]
        [Browsable(true)]
        [SRDescription("OnOffSwitchOnOffChangedDescr")]
        public event System.EventHandler OnOffChanged;

        protected override Size DefaultSize
        {
            get
            {
                return new Size(50, 30);
            }
        }

        [Category("Appearance")]
        [Description("disable foreground color")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual Color OnColor { get; set; } = common.DefinedColor.OnOffSwitchNormal;

        [Category("Appearance")]
        [Description("disable foreground color")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual Color OffColor { get; set; } = Color.White;

        [Category("Appearance")]
        [Description("disable background color")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual Color DisableOnColor { get; set; } = Color.Gray;

        [Category("Appearance")]
        [Description("disable foreground color")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual Color DisableOffColor { get; set; } = Color.LightGray;

        [Category("Appearance")]
        [Description("on text")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual string OnText { get; set; } = string.Empty;

        [Category("Appearance")]
        [Description("off text")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual string OffText { get; set; } = string.Empty;

        public OnOffSwitch() : base()
        {
            InitializeComponent();
            this.AutoSize = false;
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        void drawFillDefault(Graphics g)
        {
            try
            {
                var onColor = this.Enabled ? OnColor : DisableOnColor == Color.Empty ? OnColor : DisableOnColor;
                var offColor = this.Enabled ? OffColor : DisableOffColor == Color.Empty ? OffColor : DisableOffColor;

                var gapPixel = -1f;

                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.FillRectangle(new SolidBrush(onColor), this.Height / 2 + gapPixel, 0, this.Width - this.Height - gapPixel, this.Height + gapPixel);
                g.FillPie(new SolidBrush(onColor), 0, 0, this.Height, this.Height + gapPixel, -90, -180);
                g.FillPie(new SolidBrush(onColor), this.Width - this.Height + gapPixel, 0, this.Height, this.Height + gapPixel, -90, 180);
                if (On == true)
                {
                    g.FillEllipse(new SolidBrush(offColor), this.Width - this.Height + 3 + gapPixel, 3, this.Height - 6, this.Height - 6 + gapPixel);
                }
                else
                {
                    g.FillPie(new SolidBrush(offColor), 3, 3, this.Height - 6, this.Height - 6 + gapPixel, -90, -180);
                    g.FillPie(new SolidBrush(offColor), this.Width - this.Height + 3 + gapPixel, 3, this.Height - 6, this.Height - 6 + gapPixel, -90, 180);
                    g.FillRectangle(new SolidBrush(offColor), 3 + (this.Height - 6) / 2 + gapPixel, 3, this.Width - this.Height - gapPixel, this.Height - 6 + gapPixel);
                    g.FillEllipse(new SolidBrush(onColor), 5, 5, this.Height - 10, this.Height - 10 + gapPixel);
                }
            }
            catch (Exception)
            {
            }
        }
        void drawFillOnOffColor(Graphics g)
        {
            try
            {
                var onColor = this.Enabled ? OnColor : DisableOnColor == Color.Empty ? OnColor : DisableOnColor;
                var offColor = this.Enabled ? OffColor : DisableOffColor == Color.Empty ? OffColor : DisableOffColor;

                var gapPixel = -1f;

                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.FillRectangle(new SolidBrush(onColor), this.Height / 2 + gapPixel, 0, this.Width - this.Height - gapPixel, this.Height + gapPixel);
                g.FillPie(new SolidBrush(onColor), 0, 0, this.Height, this.Height + gapPixel, -90, -180);
                g.FillPie(new SolidBrush(onColor), this.Width - this.Height + gapPixel, 0, this.Height, this.Height + gapPixel, -90, 180);
                if (On == true)
                {
                    g.FillEllipse(new SolidBrush(offColor), this.Width - this.Height + 3 + gapPixel, 3, this.Height - 6, this.Height - 6 + gapPixel);
                }
                else
                {
                    g.FillEllipse(new SolidBrush(offColor), 3 + gapPixel, 3, this.Height - 6, this.Height - 6 + gapPixel);
                }
            }
            catch (Exception)
            {
            }
        }
        void drawFillOnOffBoxText(Graphics g)
        {
        }
        protected override void OnClick(EventArgs e)
        {
            var ea = new common.ResultEventArgs();
            OnOffChanging?.Invoke(this, ea);
            if (ea.Abort == true)
            {
                return;
            }

            On = !On;
            OnOffChanged?.Invoke(this, e);
            this.Invalidate();
        }
        public bool MouseHover { get; private set; }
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
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.Focus();
            OnMouseUp(null);
            base.OnMouseDown(e);
            MouseDown = true;
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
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
        protected override void OnPaint(PaintEventArgs pevent)
        {
            if (FillMode == DrawFillMode.OnOffColor)
            {
                drawFillOnOffColor(pevent.Graphics);
                return;
            }
            else if (FillMode == DrawFillMode.OnOffBoxText)
            {
                drawFillOnOffBoxText(pevent.Graphics);
                return;
            }
            drawFillDefault(pevent.Graphics);
        }
    }
}
