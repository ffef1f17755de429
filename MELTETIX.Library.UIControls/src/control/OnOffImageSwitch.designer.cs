namespace MELTETIX.Library.UIControls.control
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System;
    using Microsoft.VisualBasic;
    using System.Drawing.Drawing2D;

    using Microsoft.VisualBasic.Compatibility.VB6;
    public class OnOffImageSwitch : OnOffSwitch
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
        
        [Category("On/Off Image Attribute")]
        [Description("on image")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual System.Drawing.Image OnImage
        {
            get;set;
        }

        [Category("On/Off Image Attribute")]
        [Description("off image")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual System.Drawing.Image OffImage
        {
            get; set;
        }

        [Category("On/Off Image Attribute")]
        [Description("on focus image")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual System.Drawing.Image OnFocusImage
        {
            get; set;
        }

        [Category("On/Off Image Attribute")]
        [Description("off focus image")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual System.Drawing.Image OffFocusImage
        {
            get; set;
        }

        [Category("On/Off Image Attribute")]
        [Description("on disable image")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual System.Drawing.Image OnDisableImage
        {
            get; set;
        }

        [Category("On/Off Image Attribute")]
        [Description("off disable image")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual System.Drawing.Image OffDisableImage
        {
            get; set;
        }

        public OnOffImageSwitch() : base()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            try
            {
                if (this.DesignMode)
                {
                    base.OnPaint(pevent);
                    return;
                }

                Image view = null;
                if (this.Enabled == true)
                {
                    if (this.MouseHover == true)
                    {
                        view = On ? OnFocusImage == null ? OnImage : OnFocusImage : OffFocusImage == null ? OffImage : OffFocusImage;
                    }
                    else
                    {
                        view = On ? OnImage : OffImage;
                    }
                }
                else
                {
                    view = On ? OnDisableImage == null ? OnImage : OnDisableImage : OffDisableImage == null ? OffImage : OffDisableImage;
                }
                if (view == null)
                {
                    base.OnPaint(pevent);
                }
                else
                {
                    pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    pevent.Graphics.DrawImage(view, 0, 0, this.Width, this.Height);
                }
            }
            catch (Exception)
            {

            }
        }

        public virtual void setImage(System.Drawing.Image onImage, System.Drawing.Image offImage)
        {
            try
            {
                //초점 및 비활성화 이미지 설정
                this.OnImage = this.OnFocusImage = this.OnDisableImage = onImage;
                this.OffImage = this.OffFocusImage = this.OffDisableImage = offImage;
                this.Invalidate();
            }
            catch (Exception)
            {

            }
        }
        public virtual void setImage(System.Drawing.Image onImage, System.Drawing.Image offImage, System.Drawing.Image onFocusImage, System.Drawing.Image offFocusImage)
        {
            try
            {
                //비활성화 이미지 기본 이미지로 설정
                this.OnImage = this.OnDisableImage = onImage;
                this.OffImage = this.OffDisableImage = offImage;
                this.OnFocusImage = onFocusImage;
                this.OffFocusImage = offFocusImage;
                this.Invalidate();
            }
            catch (Exception)
            {

            }
        }
        public virtual void setImage(System.Drawing.Image onImage, System.Drawing.Image offImage, System.Drawing.Image onFocusImage, System.Drawing.Image offFocusImage, System.Drawing.Image onDisableImage, System.Drawing.Image offDisableImage)
        {
            try
            {
                this.OnImage = onImage;
                this.OffImage = offImage;
                this.OnFocusImage = onFocusImage;
                this.OffFocusImage = offFocusImage;
                this.OnDisableImage = onDisableImage;
                this.OffDisableImage = offDisableImage;
                this.Invalidate();
            }
            catch (Exception)
            {

            }
        }
    }
}
