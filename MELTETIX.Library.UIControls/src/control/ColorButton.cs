/*
 * Draws a WinForms button itself instead of using the system look. The button is a filled
 * rectangle or rounded shape, with one of four color sets (normal, hover, pressed or selected,
 * disabled) for fill, text and border. The mouse overrides and OnEnabledChanged update the _hover
 * and _down flags and call updateColor. updateColor picks the current trio into _color, _textColor
 * and _borderColor and requests a repaint, and OnPaint only reads that trio. Setting ColorTheme to
 * a named theme copies a whole ButtonColor set into the twelve color fields, and from then on the
 * individual color setters are ignored until ColorTheme is None again.
 */
using MELTETIX.Library.UIControls.common;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace MELTETIX.Library.UIControls.control
{
    public class ColorButton : Button
    {
        /// <summary>
        /// None is 0 and the named themes start at 0x1001, so SettingPopup1 is 0x1002 and
        /// SettingPopup2 is 0x1003; only the three named values are mapped to a color set in
        /// updateThemeColor, and any other value leaves the colors as they are.
        /// </summary>
        public enum ButtonColorThemeMode
        {
            None,
            SettingDefault = 0x1001,
            SettingPopup1,
            SettingPopup2,
        }

        /// <summary>
        /// Empty container created in InitializeComponent and disposed in Dispose(bool); nothing in
        /// this class adds to it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Current theme; while it is anything but None, every color setter below returns without
        /// storing its value.
        /// </summary>
        ButtonColorThemeMode _buttonColorThemeMode;
        [Category("ColorsButtonTheme")]
        [Description("button color theme")]
        [DefaultValue(ButtonColorThemeMode.None)]
        [Browsable(true)]
        public virtual ButtonColorThemeMode ColorTheme 
        {
            get { return _buttonColorThemeMode; }
            // Assigning None calls updateThemeColor, which has no branch for None, so the colors
            // copied from the previous theme stay in place and only the individual setters become
            // usable again.
            set 
            {
                this._buttonColorThemeMode = value;
                this.updateThemeColor(this._buttonColorThemeMode);
            }
        }

        [Category("ColorsButton")]
        [Description("button normal color")]
        [DefaultValue(-10912009)]
        [Browsable(true)]
        public virtual Color NormalColor
        {
            get
            {
                return _normalColor;
            }
            set
            {
                // While a theme is active the value is dropped without notice; to change a single
                // color, set ColorTheme to None first or pass a full ButtonColor to updateColor.
                if (_buttonColorThemeMode != ButtonColorThemeMode.None)
                    return;

                this._normalColor = value;
                // updateColor recomputes the current trio, so the new color shows at once if the
                // button is in the normal state.
                updateColor();
            }
        }
        Color _normalColor = Color.FromArgb(-10912009);

        [Category("ColorsButton")]
        [Description("button _hover color")]
        [DefaultValue(-15854273)]
        [Browsable(true)]
        public virtual Color HoverColor
        {
            get
            {
                
                return _hoverColor;
            }
            set
            {
                if (_buttonColorThemeMode != ButtonColorThemeMode.None)
                    return;
        
                _hoverColor = value;
                updateColor();
            }
        }
        Color _hoverColor = Color.FromArgb(-15854273);

        [Category("ColorsButton")]
        [Description("button focus color")]
        [DefaultValue(-10912009)]
        [Browsable(true)]
        public virtual Color FocusColor
        {
            get
            {
                return _focusColor;
            }
            set
            {
                if (_buttonColorThemeMode != ButtonColorThemeMode.None)
                    return;

                _focusColor = value;
                updateColor();
            }
        }
        Color _focusColor = Color.FromArgb(-10912009);

        [Category("ColorsButton")]
        [Description("button disable color")]
        [DefaultValue(-2499613)]
        [Browsable(true)]
        public virtual Color DisableColor
        {
            get
            {
                return _disableColor;
            }
            set
            {
                if (_buttonColorThemeMode != ButtonColorThemeMode.None)
                    return;

                _disableColor = value;
                updateColor();
            }
        }
        Color _disableColor = Color.FromArgb(-2499613);


        [Category("ColorsText")]
        [Description("button normal text color")]
        [DefaultValue(-1)]
        [Browsable(true)]
        public virtual Color NormalTextColor
        {
            get
            {
                return _normalTextColor;
            }
            set
            {
                if (_buttonColorThemeMode != ButtonColorThemeMode.None)
                    return;

                _normalTextColor = value;
                updateColor();
            }
        }
        Color _normalTextColor = Color.FromArgb(-1);

        [Category("ColorsText")]
        [Description("button _hover text color")]
        [DefaultValue(-1)]
        [Browsable(true)]
        public virtual Color HoverTextColor
        {
            get
            {
                return _hoverTextColor;
            }
            set
            {
                if (_buttonColorThemeMode != ButtonColorThemeMode.None)
                    return;

                _hoverTextColor = value;
                updateColor();
            }
        }
        Color _hoverTextColor = Color.FromArgb(-1);

        [Category("ColorsText")]
        [Description("button focus text color")]
        [DefaultValue(-1)]
        [Browsable(true)]
        public virtual Color FocusTextColor
        {
            get
            {
                return _focusTextColor;
            }
            set
            {
                if (_buttonColorThemeMode != ButtonColorThemeMode.None)
                    return;

                _focusTextColor = value;
                updateColor();
            }
        }
        /// <summary>
        /// The unchecked cast turns 0xFFFFFFFF into -1, the same ARGB value as the other text color
        /// fields and the DefaultValue(-1) attribute.
        /// </summary>
        Color _focusTextColor = Color.FromArgb(unchecked((int)0xFFFFFFFF));

        [Category("ColorsText")]
        [Description("button disable text color")]
        [DefaultValue(-1)]
        [Browsable(true)]
        public virtual Color DisableTextColor
        {
            get
            {
                return _disableTextColor;
            }
            set
            {
                if (_buttonColorThemeMode != ButtonColorThemeMode.None)
                    return;

                _disableTextColor = value;
                updateColor();
            }
        }
        Color _disableTextColor = Color.FromArgb(unchecked((int)0xFFFFFFFF));


        [Category("ColorsBorder")]
        [Description("button normal text color")]
        [Browsable(true)]
        public virtual Color NormalBorderColor
        {
            get
            {
                return _normalBorderColor;
            }
            set
            {
                if (_buttonColorThemeMode != ButtonColorThemeMode.None)
                    return;

                _normalBorderColor = value;
                updateColor();
            }
        }
        /// <summary>
        /// Border colors start as Color.Transparent, so until one is set the border that OnPaint
        /// draws is invisible.
        /// </summary>
        Color _normalBorderColor = Color.Transparent;

        [Category("ColorsBorder")]
        [Description("button _hover text color")]
        [Browsable(true)]
        public virtual Color HoverBorderColor
        {
            get
            {
                return _hoverBorderColor;
            }
            set
            {
                if (_buttonColorThemeMode != ButtonColorThemeMode.None)
                    return;

                _hoverBorderColor = value;
                updateColor();
            }
        }
        Color _hoverBorderColor = Color.Transparent;

        [Category("ColorsBorder")]
        [Description("button focus text color")]
        [Browsable(true)]
        public virtual Color FocusBorderColor
        {
            get
            {
                return _focusBorderColor;
            }
            set
            {
                if (_buttonColorThemeMode != ButtonColorThemeMode.None)
                    return;

                _focusBorderColor = value;
                updateColor();
            }
        }
        Color _focusBorderColor = Color.Transparent;

        [Category("ColorsBorder")]
        [Description("button disable text color")]
        [Browsable(true)]
        public virtual Color DisableBorderColor
        {
            get
            {
                return _disableBorderColor;
            }
            set
            {
                if (_buttonColorThemeMode != ButtonColorThemeMode.None)
                    return;

                _disableBorderColor = value;
                updateColor();
            }
        }
        Color _disableBorderColor = Color.Transparent;

        /// <summary>
        /// Setting the radii only invalidates; they are clamped against the control height at paint
        /// time, not here.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Category("Round")]
        [Description("Round radius")]
        [Browsable(true)]
        public virtual RoundConer RoundRadius
        {
            get { return this._roundRadius; }
            set 
            {  
                this._roundRadius = value;
                this.Invalidate();
            }
        }
        RoundConer _roundRadius = new RoundConer(0, 0, 0, 0);
        
        /// <summary>
        /// Fixed at 1, with no property to change it; OnPaint halves it with integer division, so
        /// halfBorder is 0 and the shape starts at the control's top-left pixel.
        /// </summary>
        int _borderWidth = 1;

        bool _selected;

        /// <summary>
        /// Selected ranks below pressed and hover in updateColor, so a selected button shows the
        /// Focus colors only while the pointer is elsewhere and no press is in progress.
        /// </summary>
        [Category("Appearance")]
        [Description("selected status")]
        [DefaultValue(null)]
        [Browsable(true)]
        public virtual bool Selected
        {
            get { return _selected; }
            set 
            {
                _selected = value;
                updateColor();
            }
        }

        /// <summary>
        /// Colors picked by updateColor for the current state and read by OnPaint; painting never
        /// looks at the state flags directly.
        /// </summary>
        Color _color, _textColor, _borderColor;
        /// <summary>
        /// _hover is set on any mouse move and cleared on leave; _down is set on mouse down and
        /// cleared on mouse up.
        /// </summary>
        bool _hover, _down;
        
        
        public ColorButton()
            : base()
        {
            InitializeComponent();
            
            AutoSize = false;
            DoubleBuffered = true;
            
            // This lets BackColor be Transparent; OnPaint fills the clip area with BackColor
            // before the shape, so that color shows outside rounded corners.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // ColorTheme is virtual; with this class's own getter it is still None here, so the
            // branch runs only when an override returns a theme.
            if (ColorTheme != ButtonColorThemeMode.None)
                updateThemeColor(ColorTheme);
            // The trio is seeded from the normal colors directly, so the first paint is right even
            // before any updateColor call.
            _color = NormalColor;
            _textColor = NormalTextColor;
            _borderColor = NormalBorderColor;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            _hover = true;
            updateColor();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hover = false;
            updateColor();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Any mouse button press gives the button keyboard focus before the press is recorded.
            Focus();
            // Calling OnMouseUp(null) first clears any _down still set from an earlier press; the
            // null argument makes OnMouseUp skip base.OnMouseUp, so no MouseUp event is raised for
            // this reset.
            OnMouseUp(null);
            base.OnMouseDown(e);
            // _down is set after base.OnMouseDown, so MouseDown handlers still run while the trio
            // holds the previous state's colors.
            _down = true;
            updateColor();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A null e comes only from OnMouseDown's reset call.
            if (e != null)
            {
                base.OnMouseUp(e);
            }
            _down = false;
            updateColor();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            using (SolidBrush sb = new SolidBrush(BackColor))
                pevent.Graphics.FillRectangle(sb, pevent.ClipRectangle);

            // Text is laid out in the client area minus Padding; for example, a 100x40 button with
            // Padding 5 on all sides gives a 90x30 rectangle at (5,5).
            RectangleF TextRect = new RectangleF(Padding.Left,
                Padding.Top,
                Width - Padding.Left - Padding.Right,
                Height - Padding.Top - Padding.Bottom);

            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            
            pevent.Graphics.TextRenderingHint = TextRenderingHint.SystemDefault;
            
            using (SolidBrush brush = new SolidBrush(_color))
            {
                int halfBorder = _borderWidth / 2;
                // When RoundRadius.All equals 1, a plain rectangle is filled and outlined; every
                // other value goes through the rounded path below.
                if (RoundRadius.All == 1)
                {
                    pevent.Graphics.FillRectangle(brush, 0, 0, Width, Height);
                    if (_borderWidth > 0)
                    {
                        // With _borderWidth 1, halfBorder is 0, so the outline is at (0,0) and is
                        // Width-1 by Height-1, keeping its right and bottom edges inside the
                        // control.
                        pevent.Graphics.DrawRectangle(new Pen(_borderColor, halfBorder), halfBorder, halfBorder, Width - _borderWidth - halfBorder, Height - _borderWidth - halfBorder);
                    }
                }
                else
                {
                    // Each radius is kept only if twice its value plus the border width is below
                    // the height; otherwise it is cut to (Height - _borderWidth - 1) / 2. For
                    // Height 30 and border 1, a radius of 10 stays (21 < 30), while 20 becomes 14
                    // (41 is not < 30).
                    int topLeft = RoundRadius.TopLeft * 2 + _borderWidth < Height ? RoundRadius.TopLeft : (Height - _borderWidth - 1) / 2;
                    int topRight = RoundRadius.TopRight * 2 + _borderWidth < Height ? RoundRadius.TopRight : (Height - _borderWidth - 1) / 2;
                    int bottomLeft = RoundRadius.BottomLeft * 2 + _borderWidth < Height ? RoundRadius.BottomLeft : (Height - _borderWidth - 1) / 2;
                    int bottomRight = RoundRadius.BottomRight * 2 + _borderWidth < Height ? RoundRadius.BottomRight : (Height - _borderWidth - 1) / 2;
                    // The path rectangle is inset by halfBorder and shrunk by _borderWidth +
                    // halfBorder, and the corners are passed in the order top-left, top-right,
                    // bottom-right, bottom-left.
                    using (GraphicsPath BorderPath = common.GraphicUtils.getRoundedRectangle(new Rectangle(halfBorder, halfBorder, Width - _borderWidth - halfBorder, Height - _borderWidth - halfBorder), topLeft, topRight, bottomRight, bottomLeft))
                    {
                        // Fill and border use the same path, so the border stroke lies along the
                        // filled edge.
                        pevent.Graphics.FillPath(brush, BorderPath);
                        if (_borderWidth > 0)
                        {
                            pevent.Graphics.DrawPath(new Pen(_borderColor, _borderWidth), BorderPath);
                        }
                    }
                }
            }
            
            // Text is drawn last, over the shape, in the text color picked by updateColor.
            TextRenderer.DrawText(pevent.Graphics, Text, Font, Rectangle.Round(TextRect), _textColor);
        }

        /// <summary>
        /// Enabling or disabling switches between the disabled colors and the state-based ones.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            updateColor();
        }

        public virtual void updateColor()
        {
            if (Enabled)
            {
                // The priority is pressed, then hover, then selected, then normal: a selected
                // button under the pointer shows the Hover colors, and pressing it shows the Focus
                // colors. Pressed and selected share the Focus set.
                _color = _down ? FocusColor :
                    _hover ? HoverColor :
                    Selected ? FocusColor :
                    NormalColor;

                _textColor = _down ? FocusTextColor :
                    _hover ? HoverTextColor :
                    Selected ? FocusTextColor :
                    NormalTextColor;

                _borderColor = _down ? FocusBorderColor :
                    _hover ? HoverBorderColor :
                    Selected ? FocusBorderColor :
                    NormalBorderColor;
            }
            else
            {
                // Disabled colors win over every flag; _hover and _down keep their values and
                // apply again once the button is enabled.
                _color = DisableColor;
                _textColor = DisableTextColor;
                _borderColor = DisableBorderColor;
            }
            // In the designer no repaint is requested here.
            if (!DesignMode)
            Invalidate();
        }

        /// <summary>
        /// Writes the twelve backing fields directly, bypassing the setters' theme guard, so a
        /// whole color set can be applied even while a theme is active; a null set leaves
        /// everything as it was.
        /// </summary>
        public virtual void updateColor(ButtonColor buttonColor)
        {
            if (buttonColor == null)
                return;

            this._normalColor = buttonColor.NormalColor;
            this._hoverColor = buttonColor.HoverColor;
            this._focusColor = buttonColor.FocusColor;
            this._disableColor = buttonColor.DisableColor;

            this._normalTextColor = buttonColor.NormalTextColor;
            this._hoverTextColor = buttonColor.HoverTextColor;
            this._focusTextColor = buttonColor.FocusTextColor;
            this._disableTextColor = buttonColor.DisableTextColor;

            this._normalBorderColor = buttonColor.NormalBorderColor;
            this._hoverBorderColor = buttonColor.HoverBorderColor;
            this._focusBorderColor = buttonColor.FocusBorderColor;
            this._disableBorderColor = buttonColor.DisableBorderColor;
            
            this.updateColor();
        }

        /// <summary>
        /// Maps each named theme to the matching ButtonColorTheme member and applies it through
        /// updateColor(ButtonColor); None and unknown values change nothing.
        /// </summary>
        public virtual void updateThemeColor(ButtonColorThemeMode buttonColorTheme)
        {
            if (buttonColorTheme == ButtonColorThemeMode.SettingDefault)
            {
                updateColor(ButtonColorTheme.SettingDefault);
            }
            else if (buttonColorTheme == ButtonColorThemeMode.SettingPopup1)
            {
                updateColor(ButtonColorTheme.SettingPopup1);
            }
            else if (buttonColorTheme == ButtonColorThemeMode.SettingPopup2)
            {
                updateColor(ButtonColorTheme.SettingPopup2);
            }
        }

        /// <summary>
        /// The components container is disposed only when called with disposing true; Button then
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
