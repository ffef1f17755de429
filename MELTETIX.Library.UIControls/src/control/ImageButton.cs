/*
 * A Button that paints one of five images, chosen from its state, instead of the standard look.
 * The mouse overrides only record IsMouseHover and IsMouseDown. OnPaint reads those flags together
 * with Enabled and Selected, uses NormalImage for any state image that is null, fills BackColor
 * and draws the image stretched or centered. The setImage overloads assign several images at once
 * and repaint. FixedSize builds a scaled copy of an image for a target size, either fitting inside
 * it or filling it and cropping.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MELTETIX.Library.UIControls.control
{
    public class ImageButton : Button
    {
        private IContainer components;

        /// <summary>
        /// The image properties are plain auto-properties that do not invalidate; setting one
        /// directly shows only at the next repaint, while setImage repaints at once.
        /// </summary>
        [Category("ImageButton Attribute")]
        [Description("button normal color")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual Image NormalImage { get; set; }

        [Category("ImageButton Attribute")]
        [Description("button IsMouseHover color")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual Image HoverImage { get; set; }

        [Category("ImageButton Attribute")]
        [Description("button focus color")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual Image FocusImage { get; set; }

        [Category("ImageButton Attribute")]
        [Description("button disable color")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual Image DisableImage { get; set; }

        [Category("ImageButton Attribute")]
        [Description("button selected image")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual Image SelectedImage { get; set; }

        /// <summary>
        /// Selected has the lowest priority in OnPaint, and setting it does not request a repaint.
        /// </summary>
        [Category("ImageButton Attribute")]
        [Description("button selected status")]
        [DefaultValue(false)]
        [Browsable(true)]
        public virtual bool Selected { get; set; }

        /// <summary>
        /// Never initialized, so it starts at ImageLayout.None; only Stretch is treated specially,
        /// and every other value centers the image at its natural size.
        /// </summary>
        [Category("ImageButton Attribute")]
        [Description("button image layout")]
        [DefaultValue(ImageLayout.Stretch)]
        [Browsable(true)]
        public virtual ImageLayout ButtonImageLayout { get; set; }

        [Category("ImageButton Attribute")]
        [Description("image Size")]
        [Browsable(true)]
        public virtual Size ImageSize { get; set; }
         
        public ImageButton()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both flags have private setters and change only in the mouse overrides below.
        /// </summary>
        public bool IsMouseHover { get; private set; }

        public bool IsMouseDown { get; private set; }

        /// <summary>
        /// The flag is only recorded; these handlers do not call Invalidate themselves.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            IsMouseHover = true;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            IsMouseHover = false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            // OnMouseUp(null) clears IsMouseDown from any earlier press without raising MouseUp,
            // since a null argument skips base.OnMouseUp.
            OnMouseUp(null);
            base.OnMouseDown(e);
            
            IsMouseDown = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e != null)
            {
                base.OnMouseUp(e);
            }
            IsMouseDown = false;
        }

        /// <summary>
        /// Passes through unchanged; OnPaint fills the whole client area itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Any exception while painting is caught and discarded, so a failure leaves whatever
            // was painted up to that point.
            try
            {
                // In the designer only a gray box is painted.
                if (this.DesignMode)
                {
                    pevent.Graphics.FillRectangle(new SolidBrush(Color.Gray), 0, 0, this.Width, this.Height);
                    return;
                }

                Image curImage = NormalImage;

                // Hover is checked before pressed, so the hover image shows even during a press
                // while the pointer is over the button, and FocusImage shows only when IsMouseDown
                // is set without hover. A disabled button uses DisableImage regardless of the
                // flags.
                if (this.Enabled)
                {
                    if (IsMouseHover == true)
                        curImage = HoverImage == null ? NormalImage : HoverImage;
                    else if (IsMouseDown == true)
                        curImage = FocusImage == null ? NormalImage : FocusImage;
                    else if (Selected == true)
                        curImage = SelectedImage == null ? NormalImage : SelectedImage;
                }
                else
                    curImage = DisableImage == null ? NormalImage : DisableImage;

                //배경을 칠함
                pevent.Graphics.FillRectangle(new SolidBrush(this.BackColor), 0, 0, this.Width, this.Height);

                // With no NormalImage and no matching state image, only the background is painted.
                if (curImage != null)
                {
                    pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                    // Stretch scales the image to the whole control. Any other layout draws the
                    // image at its natural size, centered: a 60x40 image in a 100x100 button lands
                    // at (20,30), and a larger image gets negative offsets and is clipped at the
                    // edges.
                    if (ButtonImageLayout == ImageLayout.Stretch)
                    {
                        //이미지를 칠함
                        pevent.Graphics.DrawImage(curImage, 0, 0, this.Width, this.Height);
                    }
                    else
                    {
                        pevent.Graphics.DrawImage(curImage, (this.Width - curImage.Width) / 2, (this.Height - curImage.Height) / 2, curImage.Width, curImage.Height);
                    }
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Invalidate so that OnPaint switches to or from DisableImage.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.Invalidate();
        }

        /// <summary>
        /// Two-image form: the pressed, disabled and selected states all reuse normalImage.
        /// </summary>
        public virtual void setImage(Image normalImage, Image hoverImage)
        {
            try
            {
                NormalImage = normalImage;
                HoverImage = hoverImage;

                FocusImage = normalImage;
                DisableImage = normalImage;
                SelectedImage = normalImage;
                this.Invalidate();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Four-image form: the selected state reuses normalImage.
        /// </summary>
        public virtual void setImage(Image normalImage, Image hoverImage, Image focusImage, Image disableImage)
        {
            try
            {
                NormalImage = normalImage;
                HoverImage = hoverImage;
                FocusImage = focusImage;
                DisableImage = disableImage;

                SelectedImage = normalImage;
                this.Invalidate();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Five-image form sets every state explicitly; null values still fall back to NormalImage
        /// at paint time.
        /// </summary>
        public virtual void setImage(Image normalImage, Image hoverImage, Image focusImage, Image disableImage, Image selectedImage)
        {
            try
            {
                NormalImage = normalImage;
                HoverImage = hoverImage;
                FocusImage = focusImage;
                DisableImage = disableImage;
                SelectedImage = selectedImage;
                this.Invalidate();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 이미지의 사이즈를 세팅한 사이즈에 맞게 변경해준다
        /// </summary>
        /// <param name="image">이미지</param>
        /// <param name="Width">넓이</param>
        /// <param name="Height">높이</param>
        /// <param name="needToFill">Style(채움,남김)</param>
        /// <returns>이미지</returns>
        public virtual Image FixedSize(Image image, int Width, int Height, bool needToFill)
        {
            // image must not be null, since its size is read first.
            int sourceWidth = image.Width;
            int sourceHeight = image.Height;
            int sourceX = 0;
            int sourceY = 0;
            double destX = 0;
            double destY = 0;

            double nScale = 0;
            double nScaleW = 0;
            double nScaleH = 0;

            // Fit mode takes the smaller ratio so the whole image fits, and fill mode takes the
            // larger so the target is covered. For a 400x200 image and a 100x100 target, the
            // ratios are 0.25 for width and 0.5 for height.
            nScaleW = ((double)Width / (double)sourceWidth);
            nScaleH = ((double)Height / (double)sourceHeight);
            if (!needToFill)
            {
                nScale = Math.Min(nScaleH, nScaleW);
            }
            else
            {
                nScale = Math.Max(nScaleH, nScaleW);
            }

            // The scale is capped at 1 so images are never enlarged. In fill mode the offsets
            // below are computed from the capped size and are never positive; a negative one crops.
            if (nScale > 1) nScale = 1;
            // Fit example: scale 0.25 gives 100x50 with no offsets, so the result is 100x50 and is
            // not padded to the target. Fill example: scale 0.5 gives 200x100.
            int destWidth = (int)Math.Round(sourceWidth * nScale);
            int destHeight = (int)Math.Round(sourceHeight * nScale);
            if (needToFill)
            {
                // Continuing the fill example: destY is 0 and destX is -50, so the bitmap is 200 +
                // round(-100) = 100 wide and 100 high, and the image is drawn from x -50, cropping
                // 50 pixels on each side.
                destY = Math.Min(0, (Height - destHeight) / 2.0);
                destX = Math.Min(0, (Width - destWidth) / 2.0);
            }
            Bitmap bmPhoto = null;
            try
            {
                // If creating the bitmap throws, for example when rounding yields a zero width,
                // the error is rethrown as ApplicationException with the computed sizes in its
                // message.
                bmPhoto = new Bitmap(destWidth + (int)Math.Round(2 * destX), destHeight + (int)Math.Round(2 * destY));
            }
            catch (System.Exception ex)
            {
                throw new ApplicationException(string.Format("destWidth:{0}, destX:{1}, destHeight:{2}, desxtY:{3}, Width:{4}, Height:{5}",
                        destWidth, destX, destHeight, destY, Width, Height), ex);
            }
            // The using block disposes only the Graphics; the returned bitmap is a new object
            // owned by the caller, who is responsible for disposing it.
            using (Graphics grPhoto = Graphics.FromImage(bmPhoto))
            {
                grPhoto.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                grPhoto.CompositingQuality = CompositingQuality.HighQuality;
                grPhoto.SmoothingMode = SmoothingMode.HighQuality;

                Rectangle to = new Rectangle((int)Math.Round(destX), (int)Math.Round(destY), destWidth, destHeight);
                // The source rectangle is the whole image, so cropping comes only from the
                // destination offset and the bitmap's edges.
                Rectangle from = new Rectangle(sourceX, sourceY, sourceWidth, sourceHeight);
                grPhoto.DrawImage(image, to, from, GraphicsUnit.Pixel);

                return bmPhoto;
            }
        }

        /// <summary>
        /// The components container is disposed only when called with disposing true, before Button
        /// releases the rest.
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
