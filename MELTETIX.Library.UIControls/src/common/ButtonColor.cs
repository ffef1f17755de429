/*
 * Holds one button's colour set: fill, text and border colours for each of four states, normal,
 * hover, focus and disabled, as twelve settable properties.
 */
using System.Drawing;

namespace MELTETIX.Library.UIControls.common
{
    public class ButtonColor
    {
        /// <summary>
        /// Each property starts as Color.Empty, which Color.IsEmpty tells apart from assigned
        /// colours, until a caller or preset sets it.
        /// </summary>
        public Color NormalColor { get; set; } = Color.Empty;
        public Color HoverColor { get; set; } = Color.Empty;
        public Color FocusColor { get; set; } = Color.Empty;
        public Color DisableColor { get; set; } = Color.Empty;
         
        public Color NormalTextColor { get; set; } = Color.Empty;
        public Color HoverTextColor { get; set; } = Color.Empty;
        public Color FocusTextColor { get; set; } = Color.Empty;
        public Color DisableTextColor { get; set; } = Color.Empty;
        
        public Color NormalBorderColor { get; set; } = Color.Empty;
        public Color HoverBorderColor { get; set; } = Color.Empty;
        public Color FocusBorderColor { get; set; } = Color.Empty;
        public Color DisableBorderColor { get; set; } = Color.Empty;
    }
}
