namespace MELTETIX.Library.UIControls.control
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System;
    using Microsoft.VisualBasic;
    using System.Drawing.Drawing2D;

    using Microsoft.VisualBasic.Compatibility.VB6;
    
    public class ImageTextButton : ImageButton
    {
        private ImageAligmentMode _imageAligmentMode;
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

        [Category("ImageTextButton Attribute")]
        [Description("button normal image")]
        [DefaultValue(null)]
        [Browsable(true)]
        public override Image NormalImage
        {
            get;set;
        }

        [Category("ImageTextButton Attribute")]
        [Description("button _hover image")]
        [DefaultValue(null)]
        [Browsable(true)]
        public override System.Drawing.Image HoverImage
        {
            get; set;
        }

        [Category("ImageTextButton Attribute")]
        [Description("button focus image")]
        [DefaultValue(null)]
        [Browsable(true)]
        public override System.Drawing.Image FocusImage
        {
            get; set;
        }

        [Category("ImageTextButton Attribute")]
        [Description("button disable image")]
        [DefaultValue(null)]
        [Browsable(true)]
        public override System.Drawing.Image DisableImage
        {
            get;set;
        }

        [Category("ImageTextButton Attribute")]
        [Description("button selected image")]
        [DefaultValue(null)]
        [Browsable(true)]
        public override System.Drawing.Image SelectedImage
        {
            get;set;
        }

        [Category("ImageTextButton Attribute")]
        [Description("button selected status")]
        [DefaultValue(0)]
        [Browsable(true)]
        public override bool Selected
        {
            get
            {
                return base.Selected;
            }
            set
            {
                base.Selected = value;
                this.Invalidate();
            }
        }

        [Browsable(false)]
        public bool Checked
        {
            get
            {
                return Selected;
            }
            set
            {
                Selected = value;
            }
        }

        [Category("ImageTextButton Attribute")]
        [Description("button image aligment color")]
        [DefaultValue(ImageAligmentMode.Left)]
        [Browsable(true)]
        public virtual ImageAligmentMode ImageAligment
        {
            get
            {
                return _imageAligmentMode;
            }
            set
            {
                _imageAligmentMode = value;
                this.Invalidate();
            }
        }

        [Category("ImageTextButton Attribute")]
        [Description("button image padding")]
        [DefaultValue(0)]
        [Browsable(true)]
        public virtual int ImagePadding
        {
             get; set;
        }

        [Category("ImageTextButton Attribute")]
        [Description("button Text padding")]
        [DefaultValue(0)]
        [Browsable(true)]
        public virtual int TextPadding
        {
             get;set;
        }

        [Category("ImageTextButton Attribute")]
        [Description("button Text padding top")]
        [DefaultValue(0)]
        [Browsable(true)]
        public virtual int TextPaddingTop
        {
             get; set;
        }

        StringAlignment _textAlignment = StringAlignment.Center;
        [Category("ImageTextButton Attribute")]
        [Description("button Text Aligment")]
        [DefaultValue(System.Drawing.StringAlignment.Center)]
        [Browsable(true)]
        public virtual StringAlignment TextAlignment
        {
             get
            {
                return _textAlignment;
            }
            set
            {
                _textAlignment = value;
                this.Invalidate();
            }
        }
        [Category("ImageTextButton Attribute")]
        [Description("button selected Font")]
        [DefaultValue(0)]
        [Browsable(true)]
        public virtual Font SelectedFont
        {
             get; set;
        }

        [Category("ImageTextButton Attribute")]
        [Description("button selected color")]
        [DefaultValue(0)]
        [Browsable(true)]
        public virtual Color SelectedColor
        {
             get; set;
        }
        [Category("ImageTextButton Attribute")]
        [Description("button selected Textcolor")]
        [DefaultValue(0)]
        [Browsable(true)]
        public virtual Color SelectedTextColor
        {
             get; set;
        }

        [Category("ImageTextButton Attribute")]
        [Description("button disable color")]
        [DefaultValue(0)]
        [Browsable(true)]
        public virtual Color DisableColor
        {
             get;set;
        }
        [Category("ImageTextButton Attribute")]
        [Description("button disable Textcolor")]
        [DefaultValue(0)]
        [Browsable(true)]
        public virtual Color DisableTextColor
        {
             get; set;
        }

        [Category("ImageTextButton Attribute")]
        [Description("button hover color")]
        [DefaultValue(0)]
        [Browsable(true)]
        public virtual Color HoverColor
        {
             get; set;
        }
        [Category("ImageTextButton Attribute")]
        [Description("button hover text color")]
        [DefaultValue(0)]
        [Browsable(true)]
        public virtual Color HoverTextColor
        {
             get; set;
        }

        SelectDrawMode  _selectDrawMode = SelectDrawMode.None;
        [Category("ImageTextButton Attribute")]
        [Description("button image select fore color  mode")]
        [DefaultValue(SelectDrawMode.None)]
        [Browsable(true)]
        public virtual SelectDrawMode SelectMode
        {
            get
            {
                return _selectDrawMode;
            }
            set
            {
                _selectDrawMode = value;
                this.Invalidate();
            }
        }

        [Category("ImageTextButton Attribute")]
        [Description("button selected fore color")]
        [DefaultValue(0)]
        [Browsable(true)]
        public virtual Color SelectedForeColor
        {
             get;set;
        } = Color.Transparent;

        public ImageTextButton() : base()
        {
            InitializeComponent();
        }

        protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }
        protected override void OnPaint(PaintEventArgs pevent)
        {
            try
            {
                Image view = NormalImage;
                if (this.Enabled == true)
                {
                    if (this.IsMouseHover == true)
                    {
                        view = HoverImage == null ? NormalImage : HoverImage;
                    }
                    else if (this.IsMouseDown == true)
                    {
                        view = FocusImage == null ? NormalImage : FocusImage;
                    }
                    else if (this.Selected == true)
                    {
                        view = SelectedImage == null ? NormalImage : SelectedImage;
                    }
                }
                else
                {
                    view = DisableImage == null ? NormalImage : DisableImage;
                }

                Color backcolor = this.Enabled ? this.Selected == true && SelectedColor != Color.Empty ? SelectedColor : this.IsMouseHover == true && HoverColor != Color.Empty ? HoverColor : this.BackColor : DisableColor != Color.Empty ? DisableColor : this.BackColor;
                pevent.Graphics.FillRectangle(new SolidBrush(backcolor), 0, 0, this.Width, this.Height);

                int calcLeft = 0;
                int calcRight = 0;
                int calcTop = 0;
                if (view != null)
                {
                    pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                    if (ImageAligment == ImageAligmentMode.Left)
                    {
                        if (this.ImageSize == Size.Empty)
                        {
                            int sizeH = this.Height;
                            using (var notSizeView = FixedSize(view, sizeH, sizeH, true))
                            {
                                pevent.Graphics.DrawImage(notSizeView, ImagePadding, (this.Height - notSizeView.Height) / 2, notSizeView.Width, notSizeView.Height);

                                calcLeft += ImagePadding + notSizeView.Height;
                            }
                        }
                        else
                        {
                            pevent.Graphics.DrawImage(view, ImagePadding, (this.Height - view.Height) / 2, view.Width, view.Height);
                            calcLeft += ImagePadding + view.Width;
                        }
                    }
                    else if (ImageAligment == ImageAligmentMode.Right)
                    {
                        if (this.ImageSize == Size.Empty)
                        {
                            int sizeH = this.Height;
                            using (var notSizeView = FixedSize(view, sizeH, sizeH, true))
                            {
                                pevent.Graphics.DrawImage(notSizeView, this.Width - ImagePadding - sizeH + (sizeH - notSizeView.Width) / 2, (sizeH - notSizeView.Height) / 2, notSizeView.Width, notSizeView.Height);
                            }
                            calcRight += sizeH;
                        }
                        else
                        {
                            pevent.Graphics.DrawImage(view, this.Width - ImagePadding - view.Width, (this.Height - view.Height) / 2, view.Width, view.Height);
                            calcRight += ImagePadding + view.Width;
                        }
                    }
                    else if (ImageAligment == ImageAligmentMode.VertialCenter)
                    {
                        if (this.ImageSize == Size.Empty)
                        {
                            int sizeH = this.Height;
                            using (var notSizeView = FixedSize(view, sizeH, sizeH, true))
                            {
                                pevent.Graphics.DrawImage(notSizeView, (this.Width - notSizeView.Width) / 2, this.Height + ImagePadding - sizeH + (sizeH - notSizeView.Height) / 2, notSizeView.Width, notSizeView.Height);
                                calcTop += ImagePadding + (sizeH + notSizeView.Height) / 2;
                            }
                        }
                        else
                        {
                            pevent.Graphics.DrawImage(view, (this.Width - view.Width) / 2, ImagePadding, view.Width, view.Height);
                            calcTop += ImagePadding + view.Height;
                        }
                    }
                }
                else if (this.DesignMode)
                {
                    int designW = this.Height / 5;
                    if (ImageAligment == ImageAligmentMode.Left)
                    {
                        pevent.Graphics.FillRectangle(new SolidBrush(Color.White), ImagePadding + (designW * 2), (designW * 2), designW, designW);
                        calcLeft += ImagePadding + designW;
                    }
                    else if (ImageAligment == ImageAligmentMode.Right)
                    {
                        pevent.Graphics.FillRectangle(new SolidBrush(Color.White), this.Width - designW - ImagePadding, 0, designW, designW);
                        calcRight += designW;
                    }
                    else if (ImageAligment == ImageAligmentMode.VertialCenter)
                    {
                        pevent.Graphics.FillRectangle(new SolidBrush(Color.White), (this.Width - designW) / 2, ImagePadding + designW, designW, designW);
                        calcTop += designW;
                    }
                }

                if (this.Selected == true)
                {
                    int SelectYGap = 3;
                    if (SelectMode == SelectDrawMode.BottomLineColor)
                    {
                        using (var selectedLineBrush = new SolidBrush(this.SelectedForeColor))
                        {
                            pevent.Graphics.FillRectangle(selectedLineBrush, 0, this.Height - SelectYGap, this.Width, SelectYGap);
                        }
                    }
                }

                calcLeft += TextPadding;
                System.Drawing.RectangleF rectf = new RectangleF(calcLeft, TextPaddingTop + calcTop, this.Width - calcLeft - calcRight, this.Height - calcTop);

                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = TextAlignment;
                drawFormat.LineAlignment = StringAlignment.Center;
                drawFormat.Trimming = StringTrimming.EllipsisCharacter;
                drawFormat.FormatFlags = StringFormatFlags.NoWrap;

                Font textFont = this.Enabled ? Selected == true && SelectedFont != null ? SelectedFont : this.Font : this.Font;
                Color textColor = this.Enabled ? Selected == true && SelectedTextColor != Color.Empty ? SelectedTextColor : this.IsMouseHover == true && HoverTextColor != Color.Empty ? HoverTextColor : this.ForeColor : DisableTextColor != Color.Empty ? DisableTextColor : this.ForeColor;
                pevent.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                pevent.Graphics.DrawString(this.Text, textFont, new SolidBrush(textColor), rectf, drawFormat);
            }
            catch (Exception)
            {
            }
        } 

        public enum ImageAligmentMode
        {
            Left,
            Right,
            VertialCenter,
            Bottom,

            None = 99,
        }
        public enum SelectDrawMode
        {
            BottomLineColor,

            None = 99,
        }
    }
}
