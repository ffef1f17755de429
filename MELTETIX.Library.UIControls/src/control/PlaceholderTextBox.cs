/*
 * Shows placeholder text in an empty TextBox by adding a child Panel over the box and painting the
 * text onto it. DrawPlaceholder creates the panel when the box is empty and has none,
 * RemovePlaceholder removes and disposes it, and the Enter, Leave and TextChanged handlers choose
 * between them. OnInvalidated forwards each invalidation to the panel, which is how the property
 * setters' Invalidate calls repaint the placeholder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MELTETIX.Library.UIControls.control
{
    public class PlaceholderTextBox : TextBox
    {
        private Color _placeholderColor;
        private Color _placeholderActiveColor;

        private string _placeholderText = "";

        private Panel _placeholderContainer;
        private bool _placeholderHideFocus = true;
        private Font _placeholderFont;
        /// <summary>
        /// Replaced on focus changes and on every panel paint; only its Color is read, by
        /// TextRenderer.
        /// </summary>
        private SolidBrush _placeholderBrush;

        private IContainer components;

        [Category("Placeholder attribtues"), Description("Placeholder 텍스트")]
        public string Placeholder
        {
            get => _placeholderText;
            set
            {
                _placeholderText = value;
                Invalidate();
            }
        }

        [Category("Placeholder attribtues"), Description("포커스 있을대 placeholder 색상")]
        public Color PlaceholderActiveForeColor
        {
            get => _placeholderActiveColor;
            set
            {
                _placeholderActiveColor = value;
                Invalidate();
            }
        }

        [Category("Placeholder attribtues"), Description("포커스 없을때 placeholder 색상")]
        public Color PlaceholderForeColor
        {
            get => _placeholderColor;
            set
            {
                _placeholderColor = value;
                Invalidate();
            }
        }

        [Category("Placeholder attribtues"), Description("placeholder 글꼴. 기본값은 컨트롤의 글꼴과 동일")]
        public Font PlaceholderFont
        {
            get => _placeholderFont;
            set
            {
                _placeholderFont = value;
                Invalidate();
            }
        }

        [Category("Placeholder attribtues"), Description("포커스 가지고 있을때 Placeholder 표시 여부")]
        public bool PlaceholderHideFocus
        {
            get => _placeholderHideFocus;
            set
            {
                _placeholderHideFocus = value;
                // Turning the option on while the box has focus removes the panel at once instead
                // of waiting for the next focus change.
                if (_placeholderHideFocus && ContainsFocus)
                {
                    RemovePlaceholder();
                }

                Invalidate();
            }
        }

        /// <summary>
        /// Its only effect is the panel's x position: the panel starts at x = 1, leaving the box's
        /// first pixel column uncovered, only when this and PlaceholderHideFocus are both false.
        /// </summary>
        [Category("Placeholder attribtues"), Description("포커스 가지고 있을때 Placeholder Caret 표시 여부")]
        public bool PlaceholderHideFocusCaret { get; set; } = true;

        public PlaceholderTextBox()
        {
            Initialize();
        }

        private void Initialize()
        {
            _placeholderColor = Color.LightGray;
            _placeholderActiveColor = Color.Gray;
            _placeholderFont = null;
            _placeholderBrush = new SolidBrush(_placeholderActiveColor);
            _placeholderContainer = null;

            // The box has no text at construction, so the panel is created here and the
            // placeholder shows at once.
            DrawPlaceholder();

            Enter += ThisHasFocus;
            Leave += ThisWasLeaved;
            TextChanged += ThisTextChanged;
        }

        private void RemovePlaceholder()
        {
            if (_placeholderContainer != null)
            {
                // Removing from Controls before Dispose, then clearing the field, lets
                // DrawPlaceholder build a fresh panel later.
                Controls.Remove(_placeholderContainer);
                _placeholderContainer.Dispose();
                _placeholderContainer = null;
            }
        }

        private void DrawPlaceholder()
        {
            // This guard keeps at most one panel and never adds one over existing text; it matters
            // because OnPaint calls this on every paint.
            if (_placeholderContainer == null && TextLength <= 0)
            {
                _placeholderContainer = new Panel();
                _placeholderContainer.Paint += placeholderContainer_Paint;
                _placeholderContainer.Invalidate();
                // The panel covers the box, so clicks on it hand focus back to the text box.
                _placeholderContainer.Click += placeholderContainer_Click;
                Controls.Add(_placeholderContainer);
            }
        }

        private void placeholderContainer_Click(object sender, EventArgs e)
        {
            Focus();
        }

        private void placeholderContainer_Paint(object sender, PaintEventArgs e)
        {
            _placeholderContainer.Location = new Point(PlaceholderHideFocus || PlaceholderHideFocusCaret ? 0 : 1, 0);
            _placeholderContainer.Height = Height;
            _placeholderContainer.Width = Width;
            _placeholderContainer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            // The colour is picked at paint time: the active colour while the box has focus, the
            // normal one otherwise.
            if (ContainsFocus)
            {
                _placeholderBrush = new SolidBrush(_placeholderActiveColor);
            }
            else
            {
                _placeholderBrush = new SolidBrush(_placeholderColor);
            }

            StringFormat f = new StringFormat();
            f.Alignment = StringAlignment.Near;
            f.LineAlignment = StringAlignment.Center;

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;

            // Draws in the text box's ClientRectangle on the panel's Graphics;
            // TextFormatFlags.Default places the text at the top left.
            TextRenderer.DrawText(g, _placeholderText,
                _placeholderFont == null ? Font : _placeholderFont,
                ClientRectangle, _placeholderBrush.Color,
                TextFormatFlags.Default);
        }

        private void ThisHasFocus(object sender, EventArgs e)
        {
            _placeholderBrush = new SolidBrush(_placeholderActiveColor);

            // With PlaceholderHideFocus off and the box empty, the panel is removed and recreated,
            // and the new panel paints using the active colour chosen at paint time.
            if (_placeholderHideFocus)
            {
                RemovePlaceholder();
                Invalidate();
            }
            else if (TextLength <= 0)
            {
                RemovePlaceholder();
                DrawPlaceholder();
            }
        }

        private void ThisWasLeaved(object sender, EventArgs e)
        {
            // On leaving, existing text removes the panel; an empty box gets one back and is
            // invalidated so it repaints in the unfocused colour.
            if (TextLength > 0)
            {
                RemovePlaceholder();
            }
            else
            {
                DrawPlaceholder();
                Invalidate();
            }
        }

        private void ThisTextChanged(object sender, EventArgs e)
        {
            // Typing removes the panel; clearing the text brings it back unless the box has focus
            // with PlaceholderHideFocus on.
            if ((_placeholderHideFocus && ContainsFocus) || TextLength > 0)
            {
                RemovePlaceholder();
            }
            else
            {
                DrawPlaceholder();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawPlaceholder();
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            _placeholderContainer?.Invalidate();
        }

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
