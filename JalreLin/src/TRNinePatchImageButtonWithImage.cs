/*
 * A PictureBox-based button that paints nine-patch state images, an optional icon and one or two
 * captions. It picks one of four nine-patch images (normal, hover, pressed, and the one held in
 * m_CheckedImage, shown while Checked) from the hover, down and Checked flags. It renders that
 * image at the control's current size and assigns it to Image. The mouse handlers set these flags,
 * and PreProcessMessage drives the same handlers from Space and Enter, so keyboard and mouse share
 * one image logic; clicks go out through PerformClick. The first resize records mInitialBounds,
 * and later sizes scale the icon rectangle and text margins against it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel.Design;
using System.ComponentModel;

namespace JalreLin
{
    /// <summary>
    /// DesignerCategory("Code") makes Visual Studio open this file in the code editor rather than a
    /// designer surface. The class also implements IButtonControl so a form can treat it as a
    /// button.
    /// </summary>
    [DesignerCategory("Code")]
    public class TRNinePatchImageButtonWithImage : PictureBox, IButtonControl
    {
        /// <summary>
        /// Selects the caption layout in OnPaint. LEFT and Bounds share one layout, and DEFAULT
        /// also catches any value not listed in the switch.
        /// </summary>
        public enum E_DrawTextType
        {
            DEFAULT,
            LEFT,
            TYPE_0,
            MULTI_THREE_LINE,
            CENTER,
            Bounds,
        }
        /// <summary>
        /// Font for the second caption; it is created on first use in OnPaint and kept afterwards,
        /// so it does not follow later changes to Font.
        /// </summary>
        protected Font m_SubFont;
        /// <summary>
        /// Second caption drawn under or beside Text in every layout except MULTI_THREE_LINE, which
        /// ignores it.
        /// </summary>
        public String m_strSubText = "";

        /// <summary>
        /// Read only in OnPaint; a change takes effect at the next repaint.
        /// </summary>
        public E_DrawTextType m_eDrawTextType;

        /// <summary>
        /// Win32 message numbers for key down (0x100) and key up (0x101), compared against msg.Msg
        /// in PreProcessMessage.
        /// </summary>
        protected const int WM_KEYDOWN = 256;
        protected const int WM_KEYUP = 257;
        /// <summary>
        /// Set by OnMouseMove and cleared by OnMouseLeave; OnMouseUp and the HoverImage and
        /// NormalImage setters read it to choose the image.
        /// </summary>
        protected bool hover;
        /// <summary>
        /// True between OnMouseDown and OnMouseUp, including presses simulated by the Space key.
        /// </summary>
        protected bool down;
        protected bool isDefault;
        /// <summary>
        /// Set when Space goes down; while it is set, an Escape or Tab key-up cancels the press.
        /// </summary>
        private bool holdingSpace;
        private System.ComponentModel.IContainer components;

        public TRNinePatchImageButtonWithImage()
        {
        }
        
        #region accessor
        /// <summary>
        /// Cached text offset added to each caption position, already scaled by getDrawTextMargin
        /// for the current size.
        /// </summary>
        private Point mDrawTextMargin = Point.Empty;
        private int mTextMarginX = 0;
        /// <summary>
        /// Unscaled horizontal caption offset in pixels, measured at the size held in
        /// mInitialBounds. Each set recomputes mDrawTextMargin at once.
        /// </summary>
        public int TextMarginX
        {
                get
                { return mTextMarginX; }
                set
                {
                    mTextMarginX = value;
                    mDrawTextMargin = getDrawTextMargin();
                }
        }

        private int mTextMarginY = 0;
        /// <summary>
        /// Vertical counterpart of TextMarginX, scaled by height in the same way.
        /// </summary>
        public int TextMarginY
        {
                get
                { return mTextMarginY; }
                set
                {
                    mTextMarginY = value;
                    mDrawTextMargin = getDrawTextMargin();
                }
        }

        private bool mChecked = false;
        /// <summary>
        /// Setting this picks the image at once. Enabled and checked shows m_CheckedImage; enabled
        /// and unchecked shows the down image while pressed, otherwise the normal one; disabled
        /// always shows the normal image. The control then repaints.
        /// </summary>
        public bool Checked
        {
                get
                { return mChecked; }
                set
                {
                    mChecked = value;
                    if (this.Enabled)
                    {
                        if (mChecked)
                        {
                            this.Image = setCurrentNinePathImage(m_CheckedImage);
                        }
                        else
                        {
                            if (down)
                            {
                                this.Image = setCurrentNinePathImage(m_DownImage);
                            }
                            else
                            {
                                this.Image = setCurrentNinePathImage(m_NormalImage);
                            }
                        }
                    }
                    else
                    {
                        this.Image = setCurrentNinePathImage(m_NormalImage);
                    }
                    this.Invalidate();
                }
        }

        /// <summary>
        /// Reference size for all scaling. OnResize stores Bounds here the first time it runs while
        /// this is still Empty; after that it changes only through the setter.
        /// </summary>
        private Rectangle mInitialBounds = Rectangle.Empty;
        public Rectangle InitialBounds
        {
                get
                { return mInitialBounds; }
                set
                { mInitialBounds = value; }
        }

        private Image mImageButton = null;
        /// <summary>
        /// Icon drawn over the button image. The first time it is set, while ImageButtonBounds is
        /// Empty, the icon is centred in mInitialBounds as it stands then. Later sets keep the
        /// earlier rectangle.
        /// </summary>
        public Image ImageButton
        {
                get
                { return mImageButton; }
                set
                {
                    mImageButton = value;
                    if (ImageButtonBounds == Rectangle.Empty)
                    {
                        ImageButtonBounds = getButtonImageBounds();
                    }
                }
        }

        private Rectangle mImageButtonBounds = Rectangle.Empty;
        /// <summary>
        /// Icon rectangle in the coordinates of mInitialBounds. Setting it recomputes the rectangle
        /// OnPaint actually draws.
        /// </summary>
        public Rectangle ImageButtonBounds
        {
                get
                { return mImageButtonBounds; }
                set
                {
                    mImageButtonBounds = value;
                    mImageButtonDrawBounds = getButtonImageDrawBounds();
                }
        }

        
        /// <summary>
        /// Icon rectangle scaled to the current size; getButtonImageDrawBounds fills it, and
        /// OnResize refreshes it.
        /// </summary>
        private Rectangle mImageButtonDrawBounds = Rectangle.Empty;
        #endregion accessor

        /// <summary>
        /// Returns the nine-patch rendered at the control's width and height without making it
        /// current. Null input, or any exception, gives null, and the exception message goes to the
        /// console.
        /// </summary>
        protected Image getImage(ref TRNinePatchImage trNinePatchImage)
        {
                try
                {
                    if (trNinePatchImage == null)
                    {
                        return null;
                    }
                    return trNinePatchImage.ImageSizeOf(this.Width, this.Height);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return null;
                }
        }

        /// <summary>
        /// Makes the given nine-patch the current one, so OnResize can re-render it later, and
        /// returns it rendered at the control's size. Every state change goes through here before
        /// assigning Image.
        /// </summary>
        protected Image setCurrentNinePathImage(TRNinePatchImage trNinePatchImage)
        {
                try
                {
                    this.m_trNinePatchImage = trNinePatchImage;
                    if (m_trNinePatchImage == null)
                    {
                        return null;
                    }
                    Image sizeOfImage = m_trNinePatchImage.ImageSizeOf(this.Width, this.Height);
                    if (sizeOfImage == null)
                    {
                        // When sizing yields nothing, the nine-patch's own unsized image is shown
                        // instead.
                        return m_trNinePatchImage.getImage();
                    }
                    return sizeOfImage;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    // On failure the current nine-patch is cleared, so the next resize has nothing
                    // to re-render until a state change sets one again.
                    m_trNinePatchImage = null;
                    return null;
                }
        }


        public ImageLayout mImageLayout { get; set; }
        /// <summary>
        /// Only ImageLayout.Stretch changes painting: OnPaint then draws Image again over the whole
        /// client area.
        /// </summary>
        public ImageLayout ImageLayout
        {
                get
                { return mImageLayout; }
                set
                { mImageLayout = value; }
        }

        #region IButtonControl_
        /// <summary>
        /// Stored and returned for IButtonControl; PerformClick here only raises Click.
        /// </summary>
        private DialogResult m_DialogResult = System.Windows.Forms.DialogResult.None;
        public DialogResult DialogResult
        {
                get { return m_DialogResult; }
                set { m_DialogResult = value; }
        }

        public void NotifyDefault(bool value)
        {
                isDefault = value;
        }

        /// <summary>
        /// Raises Click through base.OnClick. Enter and a Space release in PreProcessMessage click
        /// through this method.
        /// </summary>
        public void PerformClick()
        {
                base.OnClick(EventArgs.Empty);
        }
        #endregion IButtonControl_

        #region my_image
        /// <summary>
        /// Nine-patch most recently made current by setCurrentNinePathImage; OnResize re-renders
        /// it, except while checked and enabled, when it uses m_CheckedImage.
        /// </summary>
        private TRNinePatchImage m_trNinePatchImage;

        protected TRNinePatchImage m_HoverImage;
        [DescriptionAttribute("Image to show when the button is hovered over.")]
        [CategoryAttribute("Appearance")]
        public TRNinePatchImage HoverImage
        {
                get { return m_HoverImage; }
                set
                {
                    m_HoverImage = value;
                    // The new image is shown only while hovering; Checked and Enabled are not
                    // consulted here, so the next mouse event may replace it.
                    if (hover)
                    {
                        this.Image = setCurrentNinePathImage(value);
                    }
                }
        }

        protected TRNinePatchImage m_DownImage;
        [DescriptionAttribute("Image to show when the button is depressed.")]
        [CategoryAttribute("Appearance")]
        public TRNinePatchImage DownImage
        {
                get { return m_DownImage; }
                set
                {
                    m_DownImage = value;
                    // Shown right away only if the button is currently pressed.
                    if (down)
                    {
                        this.Image = setCurrentNinePathImage(value);
                    }
                }
        }

        protected TRNinePatchImage m_NormalImage;
        [DescriptionAttribute("Image to show when the button is not in any other state.")]
        [CategoryAttribute("Appearance")]
        public TRNinePatchImage NormalImage
        {
                get { return m_NormalImage; }
                set
                {
                    m_NormalImage = value;
                    // Shown right away only when neither hovered nor pressed, which is the usual
                    // case while setImage runs.
                    if (!hover && !down)
                    {
                        this.Image = setCurrentNinePathImage(value);
                    }
                }
        }

        /// <summary>
        /// Backs DisabledImage. Every handler shows this image while the control is enabled and
        /// Checked is true.
        /// </summary>
        protected TRNinePatchImage m_CheckedImage;
        [DescriptionAttribute("Image to show when the button is not in any other state.")]
        [CategoryAttribute("Appearance")]
        public TRNinePatchImage DisabledImage
        {
                get { return m_CheckedImage; }
                set
                {
                    m_CheckedImage = value;
                    // Unlike the other image setters, this one assigns Image whatever the current
                    // state.
                    this.Image = setCurrentNinePathImage(value);
                }
        }
        #endregion my_image

        #region override
        /// <summary>
        /// Attributes show Text in the property grid and serialize it; OnPaint draws it as the main
        /// caption.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance"), Description("The text associated with the control.")]
        public override string Text
        {
                get
                {
                    return base.Text;
                }
                set
                {
                    base.Text = value;
                }
        }


        /// <summary>
        /// Exposed in the same way; the main caption uses this font, and its Name seeds m_SubFont.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance"), Description("The font used to display text in the control.")]
        public override Font Font
        {
                get
                {
                    return base.Font;
                }
                set
                {
                    base.Font = value;
                }
        }

        /// <summary>
        /// Passes through to the PictureBox; base.OnPaint places Image by this mode before the
        /// extra drawing in OnPaint.
        /// </summary>
        [DescriptionAttribute("Controls how the ImageButton will handle image placement and control sizing.")]
        public new PictureBoxSizeMode SizeMode
        {
                get
                {
                    return base.SizeMode;
                }
                set
                {
                    base.SizeMode = value;
                }
        }

        [DescriptionAttribute("Controls what type of border the ImageButton should have.")]
        public new BorderStyle BorderStyle
        {
                get
                {
                    return base.BorderStyle;
                }
                set
                {
                    base.BorderStyle = value;
                }
        }


        /// <summary>
        /// Hidden from the designer and not serialized because the state handlers overwrite it. A
        /// value assigned directly lasts only until the next mouse, resize or Checked change.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image Image
        {
                get
                {
                    return base.Image;
                }
                set
                {
                    base.Image = value;
                }
        }

        /// <summary>
        /// This and the following image-source properties are hidden from the designer and not
        /// serialized; they pass straight through to PictureBox.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ImageLayout BackgroundImageLayout
        {
                get
                {
                    return base.BackgroundImageLayout;
                }
                set
                {
                    base.BackgroundImageLayout = value;
                }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImage
        {
                get
                {
                    return base.BackgroundImage;
                }
                set
                {
                    base.BackgroundImage = value;
                }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string ImageLocation
        {
                get
                {
                    return base.ImageLocation;
                }
                set
                {
                    base.ImageLocation = value;
                }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image ErrorImage
        {
                get
                {
                    return base.ErrorImage;
                }
                set
                {
                    base.ErrorImage = value;
                }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image InitialImage
        {
                get
                {
                    return base.InitialImage;
                }
                set
                {
                    base.InitialImage = value;
                }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool WaitOnLoad
        {
                get
                {
                    return base.WaitOnLoad;
                }
                set
                {
                    base.WaitOnLoad = value;
                }
        }
        #endregion override
        /// <summary>
        /// Each move sets hover and re-picks the image: the checked image if Checked; the down
        /// image while pressed; otherwise the hover image, or the normal image when there is no
        /// hover image. A disabled control shows the normal image.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
                hover = true;
                if (this.Enabled)
                {
                    if (this.Checked)
                    {
                        this.Image = setCurrentNinePathImage(m_CheckedImage);
                    }
                    else
                    {
                        if (down)
                        {
                            // The comparison itself calls setCurrentNinePathImage, so the down
                            // image becomes current even when Image is not reassigned.
                            if (m_DownImage != null && this.Image != setCurrentNinePathImage(m_DownImage))
                            {
                                this.Image = setCurrentNinePathImage(m_DownImage);
                            }
                        }
                        else
                        {
                            if (m_HoverImage != null)
                            {
                                this.Image = setCurrentNinePathImage(m_HoverImage);
                            }
                            else
                            {
                                this.Image = setCurrentNinePathImage(m_NormalImage);
                            }
                        }
                    }
                }
                else
                {
                    this.Image = setCurrentNinePathImage(m_NormalImage);
                }
                base.OnMouseMove(e);
        }

        /// <summary>
        /// Leaving clears hover and falls back to the checked image when Checked and enabled,
        /// otherwise to the normal image. A button still pressed therefore shows normal until the
        /// mouse returns.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
                hover = false;
                if (this.Enabled)
                {
                    if (this.Checked)
                    {
                        this.Image = setCurrentNinePathImage(m_CheckedImage);
                    }
                    else
                    {
                        this.Image = setCurrentNinePathImage(m_NormalImage);
                    }
                }
                else
                {
                    this.Image = setCurrentNinePathImage(m_NormalImage);
                }
                base.OnMouseLeave(e);
        }

        /// <summary>
        /// Taking focus sends the key messages handled in PreProcessMessage to this control. It may
        /// be called with null args from the Space key path.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
                this.Focus();
                // Resets the pressed state before setting it again, without raising MouseUp.
                this.OnMouseUp(null);
                down = true;
                if (this.Enabled)
                {
                    if (this.Checked)
                    {
                        this.Image = setCurrentNinePathImage(m_CheckedImage);
                    }
                    else
                    {
                        // Without a down image, Image keeps what the preceding OnMouseUp(null)
                        // chose.
                        if (m_DownImage != null)
                        {
                            this.Image = setCurrentNinePathImage(m_DownImage);
                        }
                    }
                }
                else
                {
                    this.Image = setCurrentNinePathImage(m_NormalImage);
                }
                // When the call came from the Space key, e is null and the base handler is given
                // that null.
                base.OnMouseDown(e);
        }

        /// <summary>
        /// Clears down and re-picks the image. This method is also called with null from
        /// OnMouseDown, PreProcessMessage and OnLostFocus to reset the pressed look.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
                down = false;
                if (this.Enabled)
                {
                    if (this.Checked)
                    {
                        this.Image = setCurrentNinePathImage(m_CheckedImage);
                    }
                    else
                    {
                        // Hovering without a hover image leaves Image unchanged, so the down image
                        // can stay visible after release.
                        if (hover)
                        {
                            if (m_HoverImage != null)
                            {
                                this.Image = setCurrentNinePathImage(m_HoverImage);
                            }
                        }
                        else
                        {
                            this.Image = setCurrentNinePathImage(m_NormalImage);
                        }
                    }
                }
                else
                {
                    this.Image = setCurrentNinePathImage(m_NormalImage);
                }
                // Only real mouse releases raise the MouseUp event; the internal null calls just
                // reset the look.
                if (e != null)
                {
                    base.OnMouseUp(e);
                }
        }

        /// <summary>
        /// Returning true for every WM_KEYUP and for a Space or Enter WM_KEYDOWN marks the key as
        /// handled; any other key down goes on to the base processing, so Tab moves the focus.
        /// Space acts as press on key down and click on key up. Escape or Tab released while Space
        /// is held cancels the press without a click. Enter clicks on key down.
        /// </summary>
        public override bool PreProcessMessage(ref Message msg)
        {
                // A Space release clicks; an Escape or Tab release cancels the held press. Any
                // other key-up while Space is held does nothing.
                if (msg.Msg == WM_KEYUP)
                {
                    if (holdingSpace)
                    {
                        if ((int)msg.WParam == (int)Keys.Space)
                        {
                            OnMouseUp(null);
                            PerformClick();
                        }
                        else if ((int)msg.WParam == (int)Keys.Escape || (int)msg.WParam == (int)Keys.Tab)
                        {
                            holdingSpace = false;
                            OnMouseUp(null);
                        }
                    }
                    // Every key-up is consumed here, whatever the key and whether or not Space is
                    // held.
                    return true;
                }
                else if (msg.Msg == WM_KEYDOWN && ((int)msg.WParam == (int)Keys.Space || (int)msg.WParam == (int)Keys.Enter))
                {
                    if ((int)msg.WParam == (int)Keys.Space)
                    {
                        // holdingSpace stays set after the Space release; only the Escape or Tab
                        // branch or OnLostFocus clears it.
                        holdingSpace = true;
                        OnMouseDown(null);
                    }
                    else if ((int)msg.WParam == (int)Keys.Enter)
                    {
                        PerformClick();
                    }
                    return true;
                }
                // Keys not handled above, such as Tab down, go to normal processing so focus
                // navigation still works.
                return base.PreProcessMessage(ref msg);
        }

        /// <summary>
        /// Losing focus ends any press held by Space or the mouse, so the button never stays drawn
        /// as pressed.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
                holdingSpace = false;
                OnMouseUp(null);
                base.OnLostFocus(e);
        }


        /// <summary>
        /// Painting is layered: the PictureBox draws Image, a stretched copy may follow, then the
        /// icon, then the captions.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
                base.OnPaint(pe);
                // With Stretch, Image is drawn again to fill the whole client area on top of what
                // base.OnPaint drew.
                if (this.Image != null && ImageLayout == ImageLayout.Stretch)
                {
                    pe.Graphics.DrawImage(this.Image, 0, 0, this.Width, this.Height);
                }
                if (mImageButton != null)
                {
                    // The previous interpolation mode is put back after the icon so the captions
                    // draw with the caller's setting.
                    InterpolationMode interpolationMode = pe.Graphics.InterpolationMode;
                    pe.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    pe.Graphics.DrawImage(mImageButton, mImageButtonDrawBounds);
                    pe.Graphics.InterpolationMode = interpolationMode;
                }
                if (!String.IsNullOrEmpty(Text) && pe != null && this.Font != null)
                {
                    // Disabled text uses ForeColor lightened twice with ControlPaint.LightLight.
                    Color color = this.Enabled ? this.ForeColor : ControlPaint.LightLight(ControlPaint.LightLight(this.ForeColor));
                    // A subclass that returns true from drawText replaces the whole caption layout
                    // below.
                    if (drawText(pe, color)) return;
                    switch (m_eDrawTextType)
                    {
                        // Centres Text on Image when there is one, otherwise on the control. The
                        // second caption is centred horizontally just below it in a 10 pt font.
                        case E_DrawTextType.DEFAULT:
                        default:
                            {
                                SolidBrush sb = new SolidBrush(color);
                                SizeF strSize = pe.Graphics.MeasureString(Text, this.Font);
                                PointF pt;
                                if (Image != null)
                                {
                                    // Image.Width / 2 is integer division. For an Image 120 × 40
                                    // and text measured 60 × 16, pt is (60 − 30, 20 − 8) = (30,
                                    // 12), and then the margin is added.
                                    pt = new PointF(Image.Width / 2 - strSize.Width / 2, Image.Height / 2 - strSize.Height / 2);
                                }
                                else
                                {
                                    pt = new PointF(this.Width / 2 - strSize.Width / 2, this.Height / 2 - strSize.Height / 2);
                                }
                                pe.Graphics.DrawString(Text, Font, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);

                                if (!String.IsNullOrEmpty(m_strSubText))
                                {
                                    // y2 is taken from pt before the margin, and the margin is
                                    // added again when the second caption is drawn, so both
                                    // captions shift by the same offset.
                                    float y2 = pt.Y + strSize.Height;
                                    // Whichever layout creates m_SubFont first fixes its size for
                                    // good: 10 pt here, 12 pt in TYPE_0.
                                    if (m_SubFont == null)
                                    {
                                        m_SubFont = new Font(Font.Name, 10, FontStyle.Regular);
                                    }
                                    strSize = pe.Graphics.MeasureString(m_strSubText, m_SubFont);

                                    if (Image != null)
                                    {
                                        pt = new PointF(Image.Width / 2 - strSize.Width / 2, y2);
                                    }
                                    else
                                    {
                                        pt = new PointF(this.Width / 2 - strSize.Width / 2, y2);
                                    }
                                    pe.Graphics.DrawString(m_strSubText, m_SubFont, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);
                                }
                            }
                            break;
                        // Text starts at the left edge plus the margin and is centred vertically.
                        // The second caption is still centred horizontally.
                        case E_DrawTextType.LEFT:
                        case E_DrawTextType.Bounds:
                            {
                                SolidBrush sb = new SolidBrush(color);
                                SizeF strSize = pe.Graphics.MeasureString(Text, this.Font);
                                PointF pt;
                                if (Image != null)
                                {
                                    pt = new PointF(0, Image.Height / 2 - strSize.Height / 2);
                                }
                                else
                                {
                                    pt = new PointF(0, this.Height / 2 - strSize.Height / 2);
                                }
                                pe.Graphics.DrawString(Text, Font, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);

                                if (!String.IsNullOrEmpty(m_strSubText))
                                {
                                    float y2 = pt.Y + strSize.Height;
                                    if (m_SubFont == null)
                                    {
                                        m_SubFont = new Font(Font.Name, 10, FontStyle.Regular);
                                    }
                                    strSize = pe.Graphics.MeasureString(m_strSubText, m_SubFont);

                                    if (Image != null)
                                    {
                                        pt = new PointF(Image.Width / 2 - strSize.Width / 2, y2);
                                    }
                                    else
                                    {
                                        pt = new PointF(this.Width / 2 - strSize.Width / 2, y2);
                                    }
                                    pe.Graphics.DrawString(m_strSubText, m_SubFont, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);
                                }
                            }
                            break;
                        // The main caption ends at the horizontal centre and the second caption
                        // starts just after it, both centred vertically. For a width of 200 and
                        // text 50 wide, x is 100 − 50 = 50.
                        case E_DrawTextType.TYPE_0:
                            {
                                SolidBrush sb = new SolidBrush(color);
                                SizeF strSize = pe.Graphics.MeasureString(Text, this.Font);
                                PointF pt;
                                if (this.Image != null)
                                {
                                    pt = new PointF(Image.Width / 2 - strSize.Width,
                                        Image.Height / 2 - strSize.Height / 2);
                                }
                                else
                                {
                                    pt = new PointF(this.Width / 2 - strSize.Width,
                                        this.Height / 2 - strSize.Height / 2);
                                }
                                pe.Graphics.DrawString(Text, Font, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);

                                if (!String.IsNullOrEmpty(m_strSubText))
                                {
                                    // The sub-caption starts 4 px after the main caption.
                                    float x2 = pt.X + strSize.Width + 4;
                                    if (m_SubFont == null)
                                    {
                                        // The 12 pt size applies only if no other layout has
                                        // created m_SubFont yet.
                                        m_SubFont = new Font(Font.Name, 12, FontStyle.Regular);
                                    }
                                    strSize = pe.Graphics.MeasureString(m_strSubText, m_SubFont);

                                    if (this.Image != null)
                                    {
                                        pt = new PointF(x2, Image.Height / 2 - strSize.Height / 2);
                                    }
                                    else
                                    {
                                        pt = new PointF(x2, this.Height / 2 - strSize.Height / 2);
                                    }
                                    pe.Graphics.DrawString(m_strSubText, m_SubFont, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);
                                }
                            }
                            break;
                        // Splits Text into lines of 7 characters and ignores m_strSubText. For 17
                        // characters, 17 / 7 = 2 and 17 % 7 = 3, so three lines: characters 0–6,
                        // 7–13 and 14–16.
                        case E_DrawTextType.MULTI_THREE_LINE:
                            {
                                SolidBrush sb = new SolidBrush(color);
                                PointF pt;
                                int oneMaxLength = 7;
                                int lineCount = Text.Length / oneMaxLength;
                                int lastLineCount = Text.Length % oneMaxLength;
                                int totalLineCount = lineCount + (lastLineCount > 0 ? 1 : 0);
                                switch (totalLineCount)
                                {
                                    // Up to 7 characters: one line centred like DEFAULT.
                                    case 1:
                                        {
                                            SizeF strSize0 = pe.Graphics.MeasureString(Text, this.Font);
                                            if (this.Image != null)
                                            {
                                                pt = new PointF(Image.Width / 2 - strSize0.Width / 2, Image.Height / 2 - strSize0.Height / 2);
                                            }
                                            else
                                            {
                                                pt = new PointF(this.Width / 2 - strSize0.Width / 2, this.Height / 2 - strSize0.Height / 2);
                                            }
                                            pe.Graphics.DrawString(Text, Font, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);
                                        }
                                        break;
                                    case 2:
                                        {
                                            String tempText = Text.Substring(0, oneMaxLength);
                                            SizeF strSize = pe.Graphics.MeasureString(tempText, this.Font);
                                            if (this.Image != null)
                                            {
                                                // Lines sit at one third and two thirds of the
                                                // height, using integer math. For a height of 40, 40
                                                // / 3 = 13 and 13 * 2 = 26.
                                                pt = new PointF(Image.Width / 2 - strSize.Width / 2, Image.Height / 3 - strSize.Height / 2);
                                            }
                                            else
                                            {
                                                pt = new PointF(this.Width / 2 - strSize.Width / 2, this.Height / 3 - strSize.Height / 2);
                                            }
                                            pe.Graphics.DrawString(tempText, Font, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);

                                            tempText = Text.Substring(oneMaxLength, Text.Length - oneMaxLength);
                                            strSize = pe.Graphics.MeasureString(tempText, this.Font);
                                            if (this.Image != null)
                                            {
                                                pt = new PointF(Image.Width / 2 - strSize.Width / 2, Image.Height / 3 * 2 - strSize.Height / 2);
                                            }
                                            else
                                            {
                                                pt = new PointF(this.Width / 2 - strSize.Width / 2, this.Height / 3 * 2 - strSize.Height / 2);
                                            }
                                            pe.Graphics.DrawString(tempText, Font, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);
                                        }
                                        break;
                                    default:
                                        {
                                            // Three or more lines: centred at a quarter, half and
                                            // three quarters of the height.
                                            String tempText = Text.Substring(0, oneMaxLength);
                                            SizeF strSize = pe.Graphics.MeasureString(tempText, this.Font);
                                            if (this.Image != null)
                                            {
                                                pt = new PointF(Image.Width / 2 - strSize.Width / 2, Image.Height / 4 - strSize.Height / 2);
                                            }
                                            else
                                            {
                                                pt = new PointF(this.Width / 2 - strSize.Width / 2, this.Height / 4 - strSize.Height / 2);
                                            }
                                            pe.Graphics.DrawString(tempText, Font, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);

                                            tempText = Text.Substring(oneMaxLength, oneMaxLength);
                                            strSize = pe.Graphics.MeasureString(tempText, this.Font);
                                            if (this.Image != null)
                                            {
                                                pt = new PointF(Image.Width / 2 - strSize.Width / 2, Image.Height / 4 * 2 - strSize.Height / 2);
                                            }
                                            else
                                            {
                                                pt = new PointF(this.Width / 2 - strSize.Width / 2, this.Height / 4 * 2 - strSize.Height / 2);
                                            }
                                            pe.Graphics.DrawString(tempText, Font, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);

                                            // The third line takes everything after character 14,
                                            // so text longer than 21 characters all lands on that
                                            // line.
                                            tempText = Text.Substring(oneMaxLength * 2, Text.Length - oneMaxLength * 2);
                                            strSize = pe.Graphics.MeasureString(tempText, this.Font);
                                            if (this.Image != null)
                                            {
                                                pt = new PointF(Image.Width / 2 - strSize.Width / 2, Image.Height / 4 * 3 - strSize.Height / 2);
                                            }
                                            else
                                            {
                                                pt = new PointF(this.Width / 2 - strSize.Width / 2, this.Height / 4 * 3 - strSize.Height / 2);
                                            }
                                            pe.Graphics.DrawString(tempText, Font, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);
                                        }
                                        break;
                                }
                            }
                            break;
                        // The main caption is centred on the control itself with a centred
                        // StringFormat. pt, computed on Image when there is one, is used only to
                        // place the second caption.
                        case E_DrawTextType.CENTER:
                            {
                                StringFormat stringFormat = new StringFormat();
                                stringFormat.Alignment = StringAlignment.Center;
                                stringFormat.LineAlignment = StringAlignment.Center;

                                SolidBrush sb = new SolidBrush(color);
                                SizeF strSize = pe.Graphics.MeasureString(Text, this.Font);
                                PointF pt;
                                if (Image != null)
                                {
                                    pt = new PointF(Image.Width / 2 - strSize.Width / 2, Image.Height / 2 - strSize.Height / 2);
                                }
                                else
                                {
                                    pt = new PointF(this.Width / 2 - strSize.Width / 2, this.Height / 2 - strSize.Height / 2);
                                }

                                // The main caption ignores the text margins; only the second
                                // caption is offset by them.
                                pe.Graphics.DrawString(Text, Font, sb, this.Width / 2, this.Height / 2, stringFormat);

                                if (!String.IsNullOrEmpty(m_strSubText))
                                {
                                    float y2 = pt.Y + strSize.Height;
                                    if (m_SubFont == null)
                                    {
                                        m_SubFont = new Font(Font.Name, 10, FontStyle.Regular);
                                    }
                                    strSize = pe.Graphics.MeasureString(m_strSubText, m_SubFont);

                                    if (Image != null)
                                    {
                                        pt = new PointF(Image.Width / 2 - strSize.Width / 2, y2);
                                    }
                                    else
                                    {
                                        pt = new PointF(this.Width / 2 - strSize.Width / 2, y2);
                                    }
                                    pe.Graphics.DrawString(m_strSubText, m_SubFont, sb, pt.X + mDrawTextMargin.X, pt.Y + mDrawTextMargin.Y);
                                }
                            }
                            break;
                    }
                }
        }

        /// <summary>
        /// Lets a subclass draw the caption in its own layout; true when it did.
        /// </summary>
        protected virtual bool drawText(PaintEventArgs pe, Color color)
        {
                // The base returns false, so OnPaint always uses its own switch.
                return false;
        }

        /// <summary>
        /// Re-renders the current nine-patch at the new size, since a rendered image is only valid
        /// for the size it was made at. The first call records mInitialBounds, then the icon
        /// rectangle and text margins are rescaled against it.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
                base.OnResize(e);
                if (this.Enabled)
                {
                    if (this.Checked)
                    {
                        this.Image = setCurrentNinePathImage(m_CheckedImage);
                    }
                    else
                    {
                        // Re-renders whichever nine-patch was current, such as hover or down,
                        // instead of re-deriving it from the flags.
                        this.Image = setCurrentNinePathImage(m_trNinePatchImage);
                    }
                }
                else
                {
                    this.Image = setCurrentNinePathImage(m_trNinePatchImage);
                }
                // Only the first size seen while mInitialBounds is Empty becomes the reference for
                // scaling.
                if (mInitialBounds == Rectangle.Empty)
                {
                    mInitialBounds = Bounds;
                }
                mImageButtonDrawBounds = getButtonImageDrawBounds();
                mDrawTextMargin = getDrawTextMargin();
        }
        
        /// <summary>
        /// Refresh repaints at once, so the new caption shows before the TextChanged handlers run.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
                this.Refresh();
                base.OnTextChanged(e);
        }

        private void InitializeComponent()
        {
                ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
                this.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
                this.ResumeLayout(false);
        }


        /// <summary>
        /// Returns null when the file is missing or fails to load, and writes the message to the
        /// console. Image.FromFile keeps the file open until the Image is disposed.
        /// </summary>
        private Image loadImage(String strImageFilePathName)
        {
                try
                {
                    if (!System.IO.File.Exists(strImageFilePathName))
                    {
                        return null;
                    }
                    return Image.FromFile(strImageFilePathName);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return null;
                }
        }

        /// <summary>
        /// Wraps a loaded image in a TRNinePatchImage, or returns null when loading failed or the
        /// wrapper threw.
        /// </summary>
        private TRNinePatchImage loadNinePatchImage(String strImageFilePathName)
        {
                try
                {
                    Image image = loadImage(strImageFilePathName);
                    if (image == null)
                    {
                        return null;
                    }
                    return new TRNinePatchImage(image);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    return null;
                }
        }

        /// <summary>
        /// Centres the icon in mInitialBounds with rounding. For initial 100 × 40 and a 24 × 24
        /// icon: x = 76 / 2 + 0.5 = 38.5 → 38 and y = 16 / 2 + 0.5 = 8.5 → 8. Result: (38, 8, 24,
        /// 24).
        /// </summary>
        private Rectangle getButtonImageBounds()
        {
                try
                {
                    if (mImageButton != null)
                    {
                        return new Rectangle((int)((float)(mInitialBounds.Width - mImageButton.Width) / 2 + 0.5f),
                                             (int)((float)(mInitialBounds.Height - mImageButton.Height) / 2 + 0.5f),
                                             mImageButton.Width,
                                             mImageButton.Height);
                    }
                }
                catch (Exception ex)
                {

                }
                return Rectangle.Empty;
        }


        /// <summary>
        /// Scales the icon rectangle to the current size while keeping its aspect ratio, and
        /// centres it inside the rectangle a plain stretch would give. Returns Empty while
        /// ImageButtonBounds is Empty.
        /// </summary>
        private Rectangle getButtonImageDrawBounds()
        {
                try
                {
                    if (mImageButtonBounds != Rectangle.Empty)
                    {
                        float whScaleX = (float)this.Size.Width / mInitialBounds.Width;
                        float whScaleY = (float)this.Size.Height / mInitialBounds.Height;
                        float initialWHScale = (float)mImageButtonBounds.Width / mImageButtonBounds.Height;

                        int newWidth = (int)(mImageButtonBounds.Width * whScaleX + 0.5f);
                        int newheight = (int)(mImageButtonBounds.Height * whScaleY + 0.5f);

                        // The smaller scale sets the width and the aspect ratio gives the height.
                        // From 100 × 40 to 200 × 60 (scales 2 and 1.5) with bounds (38, 8, 24,
                        // 24): the stretched box is 48 × 36 and the drawn size is 36 × 36.
                        int drawWidth = (int)(mImageButtonBounds.Width * (whScaleX > whScaleY ? whScaleY : whScaleX) + 0.5f);
                        int drawHeight = (int)(drawWidth / initialWHScale + 0.5f);

                        // Half the leftover space centres the icon. With the numbers above, the
                        // margins are 6 and 0, so x = 76 + 6 = 82 and y = 12 + 0 = 12. The icon is
                        // centred at (100, 30) in a 200 × 60 control.
                        int drawWidthMargin = (int)((newWidth - drawWidth) / 2d);
                        int drawHeightMargin = (int)((newheight - drawHeight) / 2d);

                        return new Rectangle((int)(mImageButtonBounds.X * whScaleX + 0.5f) + drawWidthMargin,
                                             (int)(mImageButtonBounds.Y * whScaleY + 0.5f) + drawHeightMargin,
                                             drawWidth,
                                             drawHeight);
                    }
                }
                catch (Exception ex)
                {
                }
                return Rectangle.Empty;
        }

        /// <summary>
        /// Scales the configured margins by how far the control has grown from mInitialBounds.
        /// Before a size is recorded, the raw margins are returned.
        /// </summary>
        private Point getDrawTextMargin()
        {
                try
                {
                    if (mInitialBounds == Rectangle.Empty)
                    {
                        return new Point(TextMarginX, TextMarginY);
                    }
                    // Example: TextMarginX 10, initial width 100, current width 150 gives 1.5 × 10
                    // + 0.5 = 15.5 → 15.
                    int x = (int)((float)this.Width / mInitialBounds.Width * TextMarginX + 0.5f);
                    int y = (int)((float)this.Height / mInitialBounds.Height * TextMarginY + 0.5f);
                    return new Point(x, y);
                }
                catch (Exception ex)
                {
                }
                return Point.Empty;
        }

        /// <summary>
        /// The setters run in this order, so the setters that check state run after DisabledImage,
        /// whose setter always assigns Image. Because NormalImage comes last, the normal image ends
        /// up showing whenever the button is neither hovered nor pressed, even if Checked is true.
        /// </summary>
        public void setImage(TRNinePatchImage nineNormal,
                             TRNinePatchImage nineDown,
                             TRNinePatchImage nineHover,
                             TRNinePatchImage nineDisabled)
        {
                DisabledImage = nineDisabled;
                HoverImage = nineHover;
                DownImage = nineDown;
                NormalImage = nineNormal;
                this.Invalidate();
        }

        /// <summary>
        /// Maps the set onto the states: selectedImage is shown while pressed, focusImage on hover,
        /// and disabledImage goes to the DisabledImage slot shown while Checked. A null set throws
        /// NullReferenceException.
        /// </summary>
        public void setImage(TRNinePatchButtonImageSet trNinePatchButtonImageSet)
        {
                setImage(trNinePatchButtonImageSet.normalImage,
                         trNinePatchButtonImageSet.selectedImage,
                         trNinePatchButtonImageSet.focusImage,
                         trNinePatchButtonImageSet.disabledImage);
        }

        /// <summary>
        /// Each path is loaded through TRControlUtils.loadNinePatchImage before the four images are
        /// applied.
        /// </summary>
        public void setImage(String strNormal,
                             String strDown,
                             String strHover,
                             String strDisabled)
        {
                setImage(TRControlUtils.loadNinePatchImage(strNormal),
                         TRControlUtils.loadNinePatchImage(strDown),
                         TRControlUtils.loadNinePatchImage(strHover),
                         TRControlUtils.loadNinePatchImage(strDisabled));
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets PictureBox release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
        }
    }
}
