/*
 * A Windows Forms button that paints itself: a fill, an optionally rounded outline and its text,
 * each in a color chosen from the button's state. It keeps twelve colors, which are fill, text and
 * border for each of normal, hover, focus and disabled. Mouse and Enabled events set the _hover
 * and _down flags and call updateColor, which picks the current trio into _color, _textColor and
 * _borderColor. OnPaint reads only that trio. Choosing a ColorTheme other than None copies a
 * preset into the twelve fields and then locks the single color setters.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalreLin
{
	public class BriviLia : Button
	{
		/// <summary>
		/// Each non-None value selects one preset in updateThemeColor, and None leaves the colors
		/// to the single properties.
		/// </summary>
		public enum ButtonColorThemeMode
		{
			None = 0,
			SettingDefault = 4097,
			SettingPopup1 = 4098,
			SettingPopup2 = 4099,
		}

		[Category("ColorsButtonTheme")]
		[Description("button color theme")]
		[DefaultValue(ButtonColorThemeMode.None)]
		[Browsable(true)]
		public virtual ButtonColorThemeMode ColorTheme
		{
			get { return _buttonColorThemeMode; }
			set
			{
				// The mode is stored before updateThemeColor runs, so the setters are locked as
				// soon as a preset is applied. Setting None matches no case there: the last
				// preset's colors stay, but they can be edited again.
				_buttonColorThemeMode = value;
				updateThemeColor(_buttonColorThemeMode);
			}
		}

		[Category("ColorsButton")]
		[Description("button normal color")]
		[DefaultValue(-10912009)]
		[Browsable(true)]
		public virtual Color NormalColor
		{
			get { return _normalColor; }
			set
			{
				// The assignment is silently dropped while any theme is active, so a preset cannot
				// be partly overridden. Set ColorTheme to None first. Each color setter below
				// follows the same rule.
				if (_buttonColorThemeMode != ButtonColorThemeMode.None)
					return;

				_normalColor = value;
				// updateColor is called so the change shows at once if it affects the button's
				// current state.
				updateColor();
			}
		}

		[Category("ColorsButton")]
		[Description("button hover color")]
		[DefaultValue(-15854273)]
		[Browsable(true)]
		public virtual Color HoverColor
		{
			get { return _hoverColor; }
			set
			{
				if (_buttonColorThemeMode != ButtonColorThemeMode.None)
					return;

				_hoverColor = value;
				updateColor();
			}
		}

		[Category("ColorsButton")]
		[Description("button focus color")]
		[DefaultValue(-10912009)]
		[Browsable(true)]
		public virtual Color FocusColor
		{
			get { return _focusColor; }
			set
			{
				if (_buttonColorThemeMode != ButtonColorThemeMode.None)
					return;

				_focusColor = value;
				updateColor();
			}
		}

		[Category("ColorsButton")]
		[Description("button disable color")]
		[DefaultValue(-2499613)]
		[Browsable(true)]
		public virtual Color DisableColor
		{
			get { return _disableColor; }
			set
			{
				if (_buttonColorThemeMode != ButtonColorThemeMode.None)
					return;

				_disableColor = value;
				updateColor();
			}
		}

		[Category("ColorsText")]
		[Description("button normal text color")]
		[DefaultValue(-1)]
		[Browsable(true)]
		public virtual Color NormalTextColor
		{
			get { return _normalTextColor; }
			set
			{
				if (_buttonColorThemeMode != ButtonColorThemeMode.None)
					return;

				_normalTextColor = value;
				updateColor();
			}
		}

		[Category("ColorsText")]
		[Description("button hover text color")]
		[DefaultValue(-1)]
		[Browsable(true)]
		public virtual Color HoverTextColor
		{
			get { return _hoverTextColor; }
			set
			{
				if (_buttonColorThemeMode != ButtonColorThemeMode.None)
					return;

				_hoverTextColor = value;
				updateColor();
			}
		}

		[Category("ColorsText")]
		[Description("button focus text color")]
		[DefaultValue(-1)]
		[Browsable(true)]
		public virtual Color FocusTextColor
		{
			get { return _focusTextColor; }
			set
			{
				if (_buttonColorThemeMode != ButtonColorThemeMode.None)
					return;

				_focusTextColor = value;
				updateColor();
			}
		}

		[Category("ColorsText")]
		[Description("button disable text color")]
		[DefaultValue(-1)]
		[Browsable(true)]
		public virtual Color DisableTextColor
		{
			get { return _disableTextColor; }
			set
			{
				if (_buttonColorThemeMode != ButtonColorThemeMode.None)
					return;

				_disableTextColor = value;
				updateColor();
			}
		}

		/// <summary>
		/// The border colors carry no DefaultValue, and their fields start as Transparent, so no
		/// outline shows until one is set.
		/// </summary>
		[Category("ColorsBorder")]
		[Description("button normal text color")]
		[Browsable(true)]
		public virtual Color NormalBorderColor
		{
			get { return _normalBorderColor; }
			set
			{
				if (_buttonColorThemeMode != ButtonColorThemeMode.None)
					return;
				
				_normalBorderColor = value;
				updateColor();
			}
		}

		[Category("ColorsBorder")]
		[Description("button hover text color")]
		[Browsable(true)]
		public virtual Color HoverBorderColor
		{
			get { return _hoverBorderColor; }
			set
			{
				if (_buttonColorThemeMode != ButtonColorThemeMode.None)
					return;

				_hoverBorderColor = value;
				updateColor();
			}
		}

		[Category("ColorsBorder")]
		[Description("button focus text color")]
		[Browsable(true)]
		public virtual Color FocusBorderColor
		{
			get { return _focusBorderColor; }
			set
			{
				if (_buttonColorThemeMode != ButtonColorThemeMode.None)
					return;

				_focusBorderColor = value;
				updateColor();
			}
		}

		[Category("ColorsBorder")]
		[Description("button disable text color")]
		[Browsable(true)]
		public virtual Color DisableBorderColor
		{
			get { return _disableBorderColor; }
			set
			{
				if (_buttonColorThemeMode != ButtonColorThemeMode.None)
					return;

				_disableBorderColor = value;
				updateColor();
			}
		}

		[Category("Round")]
		[Description("Round radius")]
		[Browsable(true)]
		public virtual RoundConer RoundRadius
		{
			get { return _roundRadius; }
			set
			{
				// Only a repaint is needed, because the radius changes the outline shape and not
				// the resolved colors.
				_roundRadius = value;
				this.Invalidate();
			}
		}

		[Category("Appearance")]
		[Description("selected status")]
		[DefaultValue(null)]
		[Browsable(true)]
		public virtual bool Selected
		{
			get { return _selected; }
			set
			{
				// Selected is the lowest-priority state. It shows the focus colors only while the
				// mouse is neither pressed nor hovering.
				_selected = value;
				updateColor();
			}
		}


		private ButtonColorThemeMode _buttonColorThemeMode;
		private Color _normalColor = Color.FromArgb(-10912009);
		private Color _hoverColor = Color.FromArgb(-15854273);
		private Color _focusColor = Color.FromArgb(-10912009);
		private Color _disableColor = Color.FromArgb(-2499613);
		private Color _normalTextColor = Color.FromArgb(-1);
		private Color _hoverTextColor = Color.FromArgb(-1);
		private Color _focusTextColor = Color.FromArgb(-1);
		private Color _disableTextColor = Color.FromArgb(-1);
		private Color _normalBorderColor = Color.Transparent;
		private Color _hoverBorderColor = Color.Transparent;
		private Color _focusBorderColor = Color.Transparent;
		private Color _disableBorderColor = Color.Transparent;
		private bool _selected;
		private RoundConer _roundRadius = new RoundConer(0, 0, 0, 0);
		/// <summary>
		/// These three fields hold the resolved colors for the current state. updateColor writes
		/// them and OnPaint reads them.
		/// </summary>
		private Color _color;
		private Color _textColor;
		private Color _borderColor;
		private bool _hover;
		private bool _down;
		/// <summary>
		/// The width has no setter and stays 1. So halfBorderWidth in OnPaint is 1 / 2 = 0 under
		/// integer division.
		/// </summary>
		private int _borderWidth = 1;

		public BriviLia()
		{
			this.AutoSize = false;
			this.DoubleBuffered = true;
			// This allows a transparent BackColor, which OnPaint fills first behind the shape.
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			if (ColorTheme != ButtonColorThemeMode.None)
				updateThemeColor(ColorTheme);
			// The resolved colors are seeded here so a paint before any mouse or Enabled event has
			// colors to use.
			_color = NormalColor;
			_textColor = NormalTextColor;
			_borderColor = NormalBorderColor;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			// Every move sets hover and repaints through updateColor, not only the first move
			// after entering.
			_hover = true;
			updateColor();
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			base.OnMouseLeave(e);
			_hover = false;
			updateColor();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// OnMouseUp(null) clears any leftover pressed state without raising the base MouseUp.
			// The null check in OnMouseUp exists for this call. _down is set only after the base
			// handler runs.
			Focus();
			OnMouseUp(null);
			base.OnMouseDown(e);
			_down = true;
			updateColor();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (e != null)
				base.OnMouseUp(e);
			_down = false;
			updateColor();
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			using (var brush = new SolidBrush(BackColor))
				pevent.Graphics.FillRectangle(brush, pevent.ClipRectangle);
			// This padded rectangle bounds only the text. The shape below is drawn over the whole
			// client area.
			var rect = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Left - Padding.Right,
																Height - Padding.Top - Padding.Bottom);
			pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			pevent.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			using (SolidBrush brush = new SolidBrush(_color))
			{
				int halfBorderWidth = _borderWidth / 2;
				// An All value of 1 is drawn as a plain rectangle: a full-size fill, then an
				// outline with a pen of width halfBorderWidth.
				if (RoundRadius.All == 1)
				{
					pevent.Graphics.FillRectangle(brush, 0, 0, this.Width, this.Height);
					if (_borderWidth > 0)
					{
						pevent.Graphics.DrawRectangle(new Pen(_borderColor, halfBorderWidth), halfBorderWidth, halfBorderWidth, (this.Width - _borderWidth) - halfBorderWidth, (this.Height - _borderWidth) - halfBorderWidth);
					}
				}
				else
				{
					// A corner radius is kept only if twice the radius plus the border is less
					// than Height. Otherwise it is cut to (Height - border - 1) / 2. For Height
					// 30, border 1 and radius 20: 41 is not under 30, so the radius becomes 14. A
					// radius of 10 gives 21, which is kept. Width is not checked.
					int topLeft = (RoundRadius.TopLeft * 2 + _borderWidth) < Height ? RoundRadius.TopLeft : (Height - _borderWidth - 1) / 2;
					int topRight = (RoundRadius.TopRight * 2 + _borderWidth) < Height ? RoundRadius.TopRight : (Height - _borderWidth - 1) / 2;
					int bottomLeft = (RoundRadius.BottomLeft * 2 + _borderWidth) < Height ? RoundRadius.BottomLeft : (Height - _borderWidth - 1) / 2;
					int bottomRight = (RoundRadius.BottomRight * 2 + _borderWidth) < Height ? RoundRadius.BottomRight : (Height - _borderWidth - 1) / 2;
					// With border 1, the path rectangle is (0, 0, Width - 1, Height - 1). The
					// radii are passed in clockwise order: top-left, top-right, bottom-right,
					// bottom-left.
					using (GraphicsPath path = GraphicUtils.getRoundedRectangle(new Rectangle(halfBorderWidth, halfBorderWidth, (this.Width - _borderWidth) - halfBorderWidth, (this.Height - _borderWidth) - halfBorderWidth), topLeft, topRight, bottomRight, bottomLeft))
					{
						pevent.Graphics.FillPath(brush, path);
						if (_borderWidth > 0)
						{
							pevent.Graphics.DrawPath(new Pen(_borderColor, _borderWidth), path);
						}
					}
				}
			}
			// The text is drawn last, so it sits on top of the fill and the outline.
			TextRenderer.DrawText(pevent.Graphics, this.Text, Font, Rectangle.Round(rect), _textColor);
		} 

		protected override void OnEnabledChanged(System.EventArgs e)
		{
			// updateColor is called after the base handler, so it reads the new Enabled value.
			base.OnEnabledChanged(e);
			updateColor();
		}

		public virtual void updateColor()
		{
			if (this.Enabled)
			{
				// The order of priority is pressed, then hover, then selected, then normal.
				// Pressed and selected share the focus colors.
				_color = _down ? FocusColor : _hover ? HoverColor : Selected?FocusColor : NormalColor;
				_textColor = _down ? FocusTextColor : _hover ? HoverTextColor : Selected ? FocusTextColor : NormalTextColor;
				_borderColor = _down ? FocusBorderColor : _hover ? HoverBorderColor : Selected ? FocusBorderColor : NormalBorderColor;
			}
			else
			{
				// A disabled button ignores the hover, pressed and selected flags.
				_color = DisableColor;
				_textColor = DisableTextColor;
				_borderColor = DisableBorderColor;
			}
			// No repaint is requested in the designer. The designer repaints on its own.
			if (!this.DesignMode)
				this.Invalidate();
		}
		/// <summary>
		/// The fields are written directly, which bypasses the setters' theme lock. This lets a
		/// preset load while a theme is active. A null argument leaves everything unchanged.
		/// </summary>
		public virtual void updateColor(ButtonColor buttonColor)
		{
			if (buttonColor == null)
				return;
			_normalColor = buttonColor.NormalColor;
			_hoverColor = buttonColor.HoverColor;
			_focusColor = buttonColor.FocusColor;
			_disableColor = buttonColor.DisableColor;

			_normalTextColor = buttonColor.NormalTextColor;
			_hoverTextColor = buttonColor.HoverTextColor;
			_focusTextColor = buttonColor.FocusTextColor;
			_disableTextColor = buttonColor.DisableTextColor;

			_normalBorderColor = buttonColor.NormalBorderColor;
			_hoverBorderColor = buttonColor.HoverBorderColor;
			_focusBorderColor = buttonColor.FocusBorderColor;
			_disableBorderColor = buttonColor.DisableBorderColor;
			updateColor();
		}

		public virtual void updateThemeColor(ButtonColorThemeMode buttonColorTheme)
		{
			// None, or any value not listed, matches no case and leaves the colors as they are.
			switch (buttonColorTheme)
			{
				case ButtonColorThemeMode.SettingDefault:
					updateColor(ButtonColorTheme.SettingDefault);
					break;
				case ButtonColorThemeMode.SettingPopup1:
					updateColor(ButtonColorTheme.SettingPopup1);
					break;
				case ButtonColorThemeMode.SettingPopup2:
					updateColor(ButtonColorTheme.SettingPopup2);
					break;
			}
		}
	}
}
