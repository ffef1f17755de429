/*
 * Holds twelve button colors, one for each pairing of part (background, text, border) with state
 * (normal, hover, focus, disabled), as plain get/set properties. Nothing is checked and no change
 * is announced. ButtonColorTheme fills instances of this class with preset values.
 */
using System;
using System.Drawing;

namespace JalreLin
{
    public class ButtonColor
    {
        #region #0. Private members
        // Normal Button Type
        private Color _normalColor = Color.Empty;
        private Color _hoverColor = Color.Empty;
        private Color _focusColor = Color.Empty;
        private Color _disableColor = Color.Empty;
        // Normal Text Color
        private Color _normalTextColor = Color.Empty;
        private Color _hoverTextColor = Color.Empty;
        private Color _focusTextColor = Color.Empty;
        private Color _disableTextColor = Color.Empty;
        // Button Border Color
        private Color _normalBorderColor = Color.Empty;
        private Color _hoverBorderColor = Color.Empty;
        private Color _focusBorderColor = Color.Empty;
        private Color _disableBorderColor = Color.Empty;
        #endregion



        #region #1. Button Type(Color)
        /// <summary>
        /// Background color per state. Setters only store the value; no control is told to repaint,
        /// so a change shows only when the owner next draws with it.
        /// </summary>
        public Color NormalColor 
        { 
            get { return _normalColor; }
            set { _normalColor = value; }
        }
        public Color HoverColor 
        { 
            get { return _hoverColor; }
            set { _hoverColor = value; } 
        }
        public Color FocusColor
        {
            get { return _focusColor; }
            set { _focusColor = value; }
        }
        public Color DisableColor
        {
            get { return _disableColor; }
            set { _disableColor = value; }
        }
        #endregion

        #region #2. Text Color
        /// <summary>
        /// Text color per state, read and written independently of the matching background slot
        /// above.
        /// </summary>
        public Color NormalTextColor 
        { 
            get { return _normalTextColor; }
            set { _normalTextColor = value; } 
        }
        public Color HoverTextColor 
        { 
            get { return _hoverTextColor; }
            set { _hoverTextColor = value; }
        }
        public Color FocusTextColor
        {
            get { return _focusTextColor; }
            set { _focusTextColor = value; }
        }
        public Color DisableTextColor
        {
            get { return _disableTextColor; }
            set { _disableTextColor = value; }
        }
        #endregion

        #region #3. Border Color
        /// <summary>
        /// Border color per state, kept separate from the text colors even where a theme gives both
        /// the same value.
        /// </summary>
        public Color NormalBorderColor
        {
            get { return _normalBorderColor; }
            set { _normalBorderColor = value; }
        }
        public Color HoverBorderColor
        {
            get { return _hoverBorderColor; }
            set { _hoverBorderColor = value; }
        }
        public Color FocusBorderColor
        {
            get { return _focusBorderColor; }
            set { _focusBorderColor = value; }
        }
        public Color DisableBorderColor
        {
            get { return _disableBorderColor; }
            set { _disableBorderColor = value; }
        }
        #endregion
    }
}
