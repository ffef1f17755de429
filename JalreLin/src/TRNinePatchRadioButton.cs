/*
 * Turns a PictureBox into a clickable, checkable button whose face is one of four nine-patch
 * images, each scaled to the control's current size before it is shown. The hover, down and
 * checked flags decide which image goes into Image, and a checked image, when present, wins over
 * every other state. The property setters, mouse handlers, Invalidate and OnResize all route
 * through setCurrentNinePathImage, which remembers the last source so that a resize can rescale
 * it. Space and Enter drive the same press, release and click calls as the mouse, and OnPaint
 * writes Text centred over the picture, shifted by the text margins.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;

namespace JalreLin
{
    public class TRNinePatchRadioButton : PictureBox, IButtonControl
    {
        #region function-public-x-extra-text

        /// <summary>
        /// Horizontal offset in pixels added to the centred text position in OnPaint; negative
        /// values move the text left.
        /// </summary>
        private int mTextMarginX;
        public int TextMarginX
        {
            get
            {
                return mTextMarginX;
            }
            set
            {
                mTextMarginX = value;
            }
        }

        /// <summary>
        /// Vertical offset in pixels added to the centred text position in OnPaint; negative values
        /// move the text up.
        /// </summary>
        private int mTextMarginY;
        public int TextMarginY
        {
            get
            {
                return mTextMarginY;
            }
            set
            {
                mTextMarginY = value;
            }
        }

        #endregion
        /// <summary>
        /// Returns null instead of throwing when the file is missing or cannot be decoded, so
        /// callers only need a null check. Image.FromFile keeps the file open for as long as the
        /// returned image lives.
        /// </summary>
        private Image loadImage(string strImageFilePathName)
        {
            try
            {
                if (!File.Exists(strImageFilePathName))
                {
                    return null;
                }

                return Image.FromFile(strImageFilePathName);
            } catch(Exception eErr)
            {
                Console.WriteLine(eErr.Message);
                return null;
            }
        }

        /// <summary>
        /// Gives the nine-patch image stretched to the control's current Width and Height, or null
        /// when no image is given or scaling throws; unlike setCurrentNinePathImage it leaves the
        /// remembered source alone and has no unscaled fallback.
        /// </summary>
        protected Image getImage(ref TRNinePatchImage trNinePatchImage)
        {
            try
            {
                if (null == trNinePatchImage)
                {
                    return null;
                }
                return trNinePatchImage.ImageSizeOf(this.Width, this.Height);
            } catch(Exception eErr)
            {
                Console.WriteLine(eErr.Message);
                return null;
            }
        }

        /// <summary>
        /// Last nine-patch source handed to setCurrentNinePathImage; OnResize rescales it so the
        /// face follows the control's size.
        /// </summary>
        private TRNinePatchImage m_trNinePatchImage = null;
        /// <summary>
        /// Remembers the source and returns it scaled to the control's size, falling back to the
        /// unscaled image from getImage when ImageSizeOf yields null. A null source, or any
        /// exception, leaves the remembered source null and returns null, which blanks the face
        /// once it is assigned to Image.
        /// </summary>
        protected Image setCurrentNinePathImage(TRNinePatchImage trNinePatchImage)
        {
            try
            {
                m_trNinePatchImage = trNinePatchImage;
                if (null == m_trNinePatchImage)
                {
                    return null;
                }

                Image imgSizeOf = m_trNinePatchImage.ImageSizeOf(Width, Height);
                if (null == imgSizeOf)
                {
                    return m_trNinePatchImage.getImage();
                }
                return imgSizeOf;
            } catch(Exception eErr)
            {
                Console.WriteLine(eErr.Message);
                m_trNinePatchImage = null;
                return null;
            }
        }

        /// <summary>
        /// Wraps a decoded file in a TRNinePatchImage; null when loadImage found no usable file or
        /// the wrapper throws.
        /// </summary>
        private TRNinePatchImage loadNinePatchImage(string strImageFilePathName)
        {
            try
            {
                Image img = this.loadImage(strImageFilePathName);
                if (null == img)
                {
                    return null;
                }
                return new TRNinePatchImage(img);
            } catch(Exception eErr)
            {
                Console.WriteLine(eErr.Message);
                return null;
            }
        }

        /// <summary>
        /// Each setter below may put its own image on screen, depending on the current flags. The
        /// closing Invalidate then clears hover and settles on the checked image if the control is
        /// checked and one exists, otherwise on the normal one. Any argument may be null.
        /// </summary>
        public void setImage(
            TRNinePatchImage nineNormal,
            TRNinePatchImage nineDown,
            TRNinePatchImage nineHover,
            TRNinePatchImage nineChecked)
        {
            NormalImage = nineNormal;
            DownImage = nineDown;
            HoverImage = nineHover;
            CheckedImage = nineChecked;
            Invalidate();
        }

        /// <summary>
        /// Maps the set onto the four states: selectedImage becomes the down image and focusImage
        /// the hover image.
        /// </summary>
        public void setImage(TRNinePatchButtonImageSet trNinePatchButtonImageSet)
        {
            this.setImage(
                trNinePatchButtonImageSet.normalImage,
                trNinePatchButtonImageSet.selectedImage,
                trNinePatchButtonImageSet.focusImage,
                trNinePatchButtonImageSet.checkedImage);
        }

        /// <summary>
        /// Loads the four files through TRControlUtils and hands the results to the four-image
        /// overload.
        /// </summary>
        public void setImage(
            string fileNormal,
            string fileDown,
            string fileHover,
            string fileChecked)
        {
            TRNinePatchImage nineNormal = TRControlUtils.loadNinePatchImage(fileNormal);
            TRNinePatchImage nineDown = TRControlUtils.loadNinePatchImage(fileDown);
            TRNinePatchImage nineHover = TRControlUtils.loadNinePatchImage(fileHover);
            TRNinePatchImage nineChecked = TRControlUtils.loadNinePatchImage(fileChecked);
            this.setImage(nineNormal, nineDown, nineHover, nineChecked);
        }

        //WM_KEYDOWN message
        const int WM_KEYDOWN = 256;
        //WM_KEYUP message
        const int WM_KEYUP = 257;
        #region function-x-DialogResult
        /// <summary>
        /// Stored for the IButtonControl contract; starts as None and is only stored here.
        /// </summary>
        private DialogResult m_DialogResult = System.Windows.Forms.DialogResult.None;

        public System.Windows.Forms.DialogResult DialogResult
        {
          get
          {
            return this.m_DialogResult;
          }
          set
          {
            this.m_DialogResult = value;
          }
        }
        #endregion function-x-DialogResult
        /// <summary>
        /// Sources for each visual state; the matching property setter shows a new image at once
        /// only while the control is in that state.
        /// </summary>
        protected TRNinePatchImage m_CheckedImage;
        protected TRNinePatchImage m_HoverImage;
        protected TRNinePatchImage m_DownImage;
        protected TRNinePatchImage m_NormalImage;
        /// <summary>
        /// Pointer and check flags that choose the face: checked beats down, down beats hover, and
        /// hover beats normal.
        /// </summary>
        protected bool mChecked;
        protected bool hover = false;
        protected bool down = false;
        private bool isDefault;
        /// <summary>
        /// Set by a Space key-down; cleared only by an Escape or Tab key-up or by losing focus, and
        /// consulted on every key-up.
        /// </summary>
        private bool holdingSpace = false;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// IButtonControl member through which a form reports whether this control is its default
        /// button; the flag is only stored.
        /// </summary>
        public void NotifyDefault(bool value)
        {
            isDefault = value;    
        }

        /// <summary>
        /// Raises Click as if the control were clicked; the Space and Enter key handling comes
        /// through here, as does a form that uses this control as its accept or cancel button.
        /// </summary>
        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        [Category("Appearance"),
        Description("Image to show when the button is hovered over.")]
        public TRNinePatchImage CheckedImage
        {
            get { return m_CheckedImage; }
            // Shown immediately only while checked; otherwise the new image waits for the next
            // state change.
            set 
            {
                m_CheckedImage = value;
                if ( mChecked )
                {
                    Image = setCurrentNinePathImage(value);
                }
            }
        }

        [Category("Appearance"),
        Description("Image to show when the button is hovered over.")]
        public TRNinePatchImage HoverImage
        {
            get { return m_HoverImage; }
            set
            {
                m_HoverImage = value;
                if (hover)
                {
                    Image = setCurrentNinePathImage(value);
                }
            }
        }

        [Category("Appearance"),
        Description("Image to show when the button is depressed.")]
        public TRNinePatchImage DownImage
        {
            get { return m_DownImage; }
            set
            {
                m_DownImage = value;
                if (down)
                {
                    Image = setCurrentNinePathImage(value);
                }
            }
        }

        [Category("Appearance"),
        Description("Image to show when the button is not in any other state.")]
        public TRNinePatchImage NormalImage
        {
            get { return m_NormalImage; }
            // Shown immediately whenever the pointer is neither over nor pressing the control,
            // even while checked; a later Invalidate restores the checked image.
            set
            {
                m_NormalImage = value;
                if (!hover && !down)
                {
                    Image = setCurrentNinePathImage(value);
                }
            }
        }

        [Category("Status"),
        Description("Radio check status.")]
        public bool Checked
        {
            get { return mChecked; }
            // Goes through this class's Invalidate, so changing the check state clears hover and
            // swaps in the checked or normal face at once before repainting.
            set
            {
                mChecked = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The attributes put Text back in the designer and its generated code; OnTextChanged
        /// repaints so that the centred caption follows each change.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance"),
        Description("The text associated with the control.")]
        public override string Text
        {
            get { return base.Text; }
            set 
            {
                base.Text = value; 
            }
        }

        /// <summary>
        /// Exposed in the designer like Text; OnPaint draws the caption with this font and skips
        /// the caption when it is null.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance"),
        Description("The font used to display text in the control.")]
        public override Font Font
        {
            get { return base.Font; }
            set 
            {
                base.Font = value; 
            }
        }

        [Description("Controls how the ImageButton will handle image placement and control sizing.")]
        public new PictureBoxSizeMode SizeMode
        {
            get { return base.SizeMode; }
            set { base.SizeMode = value; }
        }

        [Description("Controls what type of border the ImageButton should have.")]
        public new BorderStyle BorderStyle
        {
            get { return base.BorderStyle; }
            set { base.BorderStyle = value; }
        }

        #region "Hidden properties"

        // Hide from user. We want the user to use NormalImage, DownImage, and HoverImage
        // instead.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image Image
        {
            get { return base.Image; }
            set { base.Image = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ImageLayout BackgroundImageLayout
        {
            get { return base.BackgroundImageLayout; }
            set { base.BackgroundImageLayout = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string ImageLocation
        {
            get { return base.ImageLocation; }
            set { base.ImageLocation = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image ErrorImage
        {
            get { return base.ErrorImage; }
            set { base.ErrorImage = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image InitialImage
        {
            get { return base.InitialImage; }
            set { base.InitialImage = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool WaitOnLoad
        {
            get { return base.WaitOnLoad; }
            set { base.WaitOnLoad = value; }
        }
        #endregion

        /// <summary>
        /// Serves as the reset point after image or check changes: it forgets hover, shows the
        /// checked image when checked and one exists, else the normal image, and then asks the base
        /// control to repaint. A null normal image leaves the face empty.
        /// </summary>
        public void Invalidate()
        {
            //reset currently selected image when mouse off control
            hover = false;
            if (mChecked && CheckedImage != null)
                Image = setCurrentNinePathImage(CheckedImage);
            else
                Image = setCurrentNinePathImage(m_NormalImage);

            base.Invalidate();
        }

        #region Mouse events
        protected override void OnMouseMove(MouseEventArgs e)
        {
            hover = true;
            // Runs on every pointer move, so the face is recomputed each time. While pressed, the
            // down image is shown only when one exists; otherwise the current face stays.
            if( mChecked && CheckedImage != null)
                Image = setCurrentNinePathImage(CheckedImage);
            else if (down)
            {
                if (m_DownImage != null && Image != setCurrentNinePathImage(m_DownImage))
                    Image = setCurrentNinePathImage(m_DownImage);
            }
            else
            {
                // With no hover image, the normal image is shown instead.
                if (null != m_HoverImage)
                {
                    Image = setCurrentNinePathImage(m_HoverImage);
                }
                else
                {
                    Image = setCurrentNinePathImage(m_NormalImage);
                }
            }

            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hover = false;
            // Leaving drops hover but not down, so the checked or normal face is shown even if a
            // press is still held.
            if( mChecked && CheckedImage != null )
                Image = setCurrentNinePathImage(CheckedImage);
            else
                Image = setCurrentNinePathImage(m_NormalImage);

            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Focus first so the key handling below receives the keys. Calling OnMouseUp(null) first
        /// resets the state before the press without raising MouseUp; e is null when this is
        /// called from key handling.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.Focus();
            this.OnMouseUp(null);
            down = true;

            // A checked image keeps showing while pressed. With neither a checked image nor a down
            // image, the face left by OnMouseUp(null) stays.
            if( mChecked && CheckedImage != null )
                Image = setCurrentNinePathImage(CheckedImage);
            else if( m_DownImage != null )
                Image = setCurrentNinePathImage(m_DownImage);

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            down = false;
            // Picks the face after a release: the checked image when checked and present;
            // otherwise the hover image while hovered, keeping the current face if no hover image
            // exists; otherwise the normal image.
            if (mChecked && CheckedImage != null)
                Image = setCurrentNinePathImage(CheckedImage);
            else if (hover)
            {
                if (null != m_HoverImage )
                    Image = setCurrentNinePathImage(m_HoverImage);
            }
            else
                Image = setCurrentNinePathImage(m_NormalImage);

            // A null e marks an internal release from key or focus handling; only real mouse
            // releases raise MouseUp.
            if (e != null)
            {
                base.OnMouseUp(e);
            }
        }
        #endregion
        #region key event

        /// <summary>
        /// Every key-up message and a Space or Enter key-down reach this control as handled; any
        /// other key-down goes on to the default handling, so Tab moves the focus.
        /// </summary>
        public override bool PreProcessMessage(ref Message msg)
        {
            //release button without giving the user a chance to change their mind
            if (msg.Msg == WM_KEYUP)
            {
                // A key-up matters only during a keyboard press: Space releases and clicks, Escape
                // or Tab releases without a click, and other keys are ignored. Every key-up is
                // reported as handled either way.
                if (holdingSpace)
                {
                    if ((int)msg.WParam == (int)Keys.Space)
                    {
                        OnMouseUp(null);

                        //release button with chance
                        PerformClick();
                    }
                    else if ((int)msg.WParam == (int)Keys.Escape || (int)msg.WParam == (int)Keys.Tab)
                    {
                        holdingSpace = false;
                        OnMouseUp(null);
                    }
                }
                return true;
            }//pressing button
            else if (msg.Msg == WM_KEYDOWN && ((int)msg.WParam == (int)Keys.Space || (int)msg.WParam == (int)Keys.Enter))
            {
                // Space shows the pressed face and waits for its key-up to click; Enter clicks at
                // once without a pressed face.
                if ((int)msg.WParam == (int)Keys.Space)
                {
                    holdingSpace = true;
                    OnMouseDown(null);
                }
                else if ((int)msg.WParam == (int)Keys.Enter)
                {
                    PerformClick();
                }
                return true;
            }
            return base.PreProcessMessage(ref msg);
        }
        #endregion
        #region function-override-text-x-font
        /// <summary>
        /// Ends any keyboard press and restores the face without a click or a MouseUp event, so
        /// focus moving away mid-press cancels the press.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            holdingSpace = false;
            OnMouseUp(null);
            base.OnLostFocus(e);
        }
        #endregion function-override-text-x-font
        #region function-x-OnPaint
        /// <summary>
        /// The base draws the current face first. The caption is then centred either on the face
        /// image's size or, with no image, on the control's size, and finally shifted by the text
        /// margins. For example, a 101 by 40 face with text measuring 30 by 12 puts the text at
        /// (35, 14) before margins, because the half sizes use integer division: 101/2 = 50, 50 -
        /// 15 = 35, and 40/2 = 20, 20 - 6 = 14. Nothing is drawn when Text is empty or the font is
        /// null.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if ((!string.IsNullOrEmpty(this.Text)) && (pe != null) && (null != base.Font))
            {
                SolidBrush solidBrush = new SolidBrush(base.ForeColor);
                SizeF sizeText = pe.Graphics.MeasureString(base.Text, base.Font);
                PointF textPosition;

                if (null!= base.Image)
                {
                    textPosition = new PointF(base.Image.Width/2 - sizeText.Width/(float)2, 
                        base.Image.Height/2 - sizeText.Height/(float)2);
                    //Draw the text onto the image.
                    pe.Graphics.DrawString(Text, Font, solidBrush, textPosition.X + mTextMarginX, textPosition.Y + mTextMarginY);
                }
                else
                {
                    textPosition = new PointF(this.Width/2 - sizeText.Width/(float)2, 
                        this.Height/2 - sizeText.Height/(float)2);
                    //Draw the text onto the image.
                    pe.Graphics.DrawString(this.Text, base.Font, solidBrush, textPosition.X + mTextMarginX, textPosition.Y + mTextMarginY);
                }
            }
        }
        #endregion function-x-OnPaint

        #region self-define-function

        /// <summary>
        /// Rescales the last shown source to the new size; with no source remembered, the face is
        /// cleared.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Image = setCurrentNinePathImage(m_trNinePatchImage);
        }

        /// <summary>
        /// Refresh paints synchronously, so the new caption is on screen before TextChanged
        /// handlers run.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            this.Refresh();
            base.OnTextChanged(e);
        }
        #endregion

        #region Auto generated
        /// <summary>
        /// On explicit disposal, frees the component container if one exists, then lets the base
        /// control release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
        if( disposing && components != null ) 
        {
            components.Dispose();
        }
        base.Dispose( disposing );
        }


        #endregion
    }
}
