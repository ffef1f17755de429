/*
 * Loads skin images from disk and applies them to borderless Windows Forms windows. TRControlUtils
 * wraps file loading, nine-patch construction and nine-patch resizing so that a failure is written
 * to the console and returned as null or an empty string rather than thrown. TRFormBase relies on
 * that null to clear its background. The form keeps the nine-patch source in m_NinePatchImage and
 * re-renders it at the current Width and Height whenever the image is set or the form resizes. It
 * builds its rounded clipping region and drop shadow on load and rebuilds them on resize so they
 * match the new bounds, and in-place activation turns it into a borderless, transparent,
 * non-top-level window that another control can host.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using MELTETIX.Library.BaseUtils;
using System.IO;
using System.Windows.Forms;

namespace JalreLin
{
	/// <summary>
	/// Static helpers that catch every exception, print its message to the console and return null
	/// or an empty string, so callers check the return value instead of catching.
	/// </summary>
	public class TRControlUtils
	{
        public static Image loadImage(string strImageFilePathName)
        {
            try
            {
                // A missing file gives null without an exception; invalid or unreadable image data
                // makes Image.FromFile throw, and the catch below turns that into null as well.
                if (!File.Exists(strImageFilePathName)) return null;
                return Image.FromFile(strImageFilePathName);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                return null;
            }
        }
        public static Image loadImage(string strBasePath,string strImageFilePathName)
        {
            try
            {
                // Path.Combine joins folder and name, e.g. "skin" and "btn.png" give
                // "skin\btn.png" on Windows; a rooted second argument is returned unchanged, and a
                // null argument throws and ends in null here.
                return loadImage(Path.Combine(strBasePath, strImageFilePathName));
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                return null;
            }
        }
        public static TRNinePatchImage loadNinePatchImage(string strImageFilePathName)
        {
            try
            {
                Image image = loadImage(strImageFilePathName);
                // A missing or unreadable file stops here, so a TRNinePatchImage is only built
                // around a loaded image.
                if (image == null) return null;
                return new TRNinePatchImage(image);
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                return null;
            }
        }
        public static Image getImageFromNinePatch(ref TRNinePatchImage trNinePatchImage, int nWidth, int nHeight)
        {
            try
            {
                if( trNinePatchImage == null) return null;
                // When ImageSizeOf yields null, the unscaled source from getImage is returned
                // instead of no image.
                Image imageResized = trNinePatchImage.ImageSizeOf(nWidth, nHeight);
                if (imageResized == null)
                {
                    return trNinePatchImage.getImage();
                }
                else
                {
                    return imageResized;
                }
            }
            catch(Exception e)
            {
                System.Console.WriteLine(e.Message);
                return null;
            }
        }
        public static string getDisplayString(object objectItem, string strDisplayMember)
        {
            try
            {
                // Reads the named public property by reflection and returns its text. GetProperty
                // gives null for an unknown name, and a null item or property value throws when
                // dereferenced, so each of these cases lands in the catch and returns an empty
                // string.
                return objectItem.GetType().GetProperty(strDisplayMember).GetValue(objectItem, null).ToString();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                return string.Empty;
            }

        }

    }

    public class TRFormBase : Form
    {
        /// <summary>
        /// True when the form is hosted as a child window; only the constructors set it.
        /// </summary>
        private bool m_bInPlaceActivation;
        private TRFormDropShadow m_DropShadow;
        private bool m_bUseDropShadow;
        /// <summary>
        /// Corner ellipse width and height passed to CreateRoundRectRgn; 0 gives square corners.
        /// </summary>
        private int m_nRound;
        /// <summary>
        /// Source nine-patch, kept so OnResize can re-render the background at each new size.
        /// </summary>
        protected TRNinePatchImage m_NinePatchImage;

        [Category("Appearance"), Description("Nine Patch Image")]
        public TRNinePatchImage NinePatchImage { 
            get { return m_NinePatchImage; } 
            set { 
                m_NinePatchImage = value;
                // Stretches the new patch to the form's current Width and Height; a null value
                // clears the background because getImageFromNinePatch returns null for it.
                this.BackgroundImage = TRControlUtils.getImageFromNinePatch(ref value, this.Width, this.Height);
            }
        }


        public TRFormBase()
        {
            m_bInPlaceActivation = false;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            if (m_bInPlaceActivation)
            {
                TopLevel = false;
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.BackColor = System.Drawing.Color.Transparent;
                DoubleBuffered = true;
                Show();
            }
        }

        /// <summary>
        /// In-place mode makes the form non-top-level, borderless, transparent and double-buffered
        /// so a parent control can host it, and bShow false leaves it hidden. The shadow flag and
        /// radius are only stored here and are applied in OnLoad.
        /// </summary>
        public TRFormBase(bool bInPlaceActivation,bool bUseDropShadow, int nRound, bool bShow = true)
        {
            m_bInPlaceActivation = bInPlaceActivation;
            m_bUseDropShadow = bUseDropShadow;
            m_nRound = nRound;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            if (m_bInPlaceActivation)
            {
                TopLevel = false;
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.BackColor = System.Drawing.Color.Transparent;
                DoubleBuffered = true;
                if (bShow)Show();
            }
        }
        /// <summary>
        /// Unlike the main constructor, this leaves m_bUseDropShadow false and m_nRound 0, does not
        /// turn on double buffering, and always shows an in-place form.
        /// </summary>
        public TRFormBase(bool bInPlaceActivation)
        {
            m_bInPlaceActivation = bInPlaceActivation;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            if (m_bInPlaceActivation)
            {
                TopLevel = false;
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.BackColor = System.Drawing.Color.Transparent;
                Show();
            }
        }


        public bool isInplaceActivation()
        {
            return m_bInPlaceActivation;
        }

        /// <summary>
        /// Outside the designer, creates the shadow once with zero offset, blur 3, spread 3 and
        /// black at opacity 128. It then clips the form using the stored m_nRound and redraws the
        /// shadow, and later calls reuse the same shadow object.
        /// </summary>
        public void setDropShadow(int nRound = 5)
        {
            if (DesignMode == false)
            {
                if (m_DropShadow == null)
                {
                    m_DropShadow = new TRFormDropShadow(this);
                    m_DropShadow.ShadowV = 0;
                    m_DropShadow.ShadowH = 0;
                    m_DropShadow.ShadowBlur = 3;
                    m_DropShadow.ShadowSpread = 3;
                    m_DropShadow.ShadowColor = System.Drawing.Color.Black;
                    m_DropShadow.ShadowOpacity = 128;
                }
                setRound(m_nRound);
                m_DropShadow.RefreshShadow(true);
            }

        }

        public void setRound(int nRound = 5)
        {
            // The region covers the current Width and Height, so it must be rebuilt after a size
            // change; OnResize uses applyRoundRegion for that.
            this.Region = System.Drawing.Region.FromHrgn(Win32.CreateRoundRectRgn(0, 0, this.Width, this.Height, nRound, nRound));
        }

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool AnimateWindow(IntPtr hWnd, int time, AnimateWindowFlags flags);

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        private void applyRoundRegion()
        {
            // Same shape as setRound, but here both the region handle and the previous Region are
            // released.
            IntPtr hRgn = Win32.CreateRoundRectRgn(0, 0, this.Width, this.Height, m_nRound, m_nRound);
            Region oldRegion = this.Region;
            // The new region is assigned before the old one is disposed, so the form never holds a
            // disposed Region. Region.FromHrgn makes its own copy of the shape, which lets
            // DeleteObject free the GDI handle straight after.
            this.Region = System.Drawing.Region.FromHrgn(hRgn);
            DeleteObject(hRgn);
            if (oldRegion != null) oldRegion.Dispose();
        }

        [Flags()]
        private enum AnimateWindowFlags
        {
            /// <summary>
            /// 左から右へ開くアニメーション:Slide animation uses slide type.
            /// </summary>
            AW_HOR_POSITIVE = 0x00000001,
            /// <summary>
            /// 右から左へ開くアニメーション:Slide animation uses slide type.
            /// </summary>
            AW_HOR_NEGATIVE = 0x00000002,
            /// <summary>
            /// 上から下へ開くアニメーション:Slide animation uses slide type.
            /// </summary>
            AW_VER_POSITIVE = 0x00000004,
            /// <summary>
            /// 下から上へ開くアニメーション:Slide animation uses slide type.
            /// </summary>
            AW_VER_NEGATIVE = 0x00000008,
            /// <summary>
            /// 中央から外へ開くアニメーション:If the AW_HIDE flag is used, animates the window outward from the center.
            /// If the AW_HIDE flag is not used, animates the window inward toward the center.
            /// </summary>
            AW_CENTER = 0x00000010,
            /// <summary>
            /// Fade animation. By default, the window is activated.
            /// </summary>
            AW_BLEND = 0x00080000,
            /// <summary>
            /// Hide window. By default, the window is shown.
            /// </summary>
            AW_HIDE = 0x00010000,
            /// <summary>
            /// Activates the window.
            /// </summary>
            AW_ACTIVATE = 0x00020000,
            /// <summary>
            /// Uses slide animation. By default, roll animation is used. Ignored when used in conjunction with AW_CENTER.
            /// </summary>
            AW_SLIDE = 0x00040000
        }

        public void setNinePatch(string strNinePatch)
        {
            // A missing or unreadable file yields null, which the NinePatchImage setter turns into
            // a cleared background.
            NinePatchImage = TRControlUtils.loadNinePatchImage(strNinePatch);
            this.Invalidate();

        }

        public bool Animate()
        {
            // Plays a 10000 ms (10 s) fade that also activates the window, and returns
            // AnimateWindow's result.
            return AnimateWindow(this.Handle, 10000, AnimateWindowFlags.AW_ACTIVATE | AnimateWindowFlags.AW_BLEND);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Shadow and rounding are first applied here, once the form has its initial size; the
            // shadow path also applies the rounded region.
            if (m_bUseDropShadow)
            {
                setDropShadow(m_nRound);
            }
            else
            {
                if( m_nRound >0) this.setRound(this.m_nRound);  
            }
        }
        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
        }
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // Re-renders the nine-patch at the new size; with no patch set, this sets
            // BackgroundImage to null.
            this.BackgroundImage = TRControlUtils.getImageFromNinePatch(ref m_NinePatchImage,this.Width, this.Height);
            if (m_DropShadow != null)
            {
                m_DropShadow.RefreshShadow(true);
            }
            // The region was built for the old size, so it is rebuilt whenever load applied one,
            // either through the shadow path or a positive radius.
            if (m_DropShadow != null || m_nRound > 0)
            {
                applyRoundRegion();
            }
        }
        protected override void OnResizeEnd(System.EventArgs e)
        {
            base.OnResizeEnd(e);
            // When an interactive resize finishes, the shadow and region are refreshed once more,
            // but only if a shadow exists.
            if (m_DropShadow != null)
            {
                m_DropShadow.RefreshShadow(true);
                applyRoundRegion();
            }

        }
        /// <summary>
        /// Empty virtual hook for subclasses to override.
        /// </summary>
        public virtual void initialzie()
        {

        }
    }

}
