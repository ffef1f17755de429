/*
 * Provides three ready-made ButtonColor presets built with object initialisers; they share one
 * layout and differ only in their accent value. In each preset the hover and focus states swap the
 * normal fill and text values, and all three use the same disabled fill, text and border values.
 */
using System.Drawing;

namespace MELTETIX.Library.UIControls.common
{
    public class ButtonColorTheme
    {
        /// <summary>
        /// The accent value here is the normal fill and the hover and focus text and border; the
        /// normal text value becomes the hover and focus fill, and the normal border is
        /// transparent.
        /// </summary>
        public static readonly ButtonColor SettingDefault = new ButtonColor
        {
            NormalColor = Color.FromArgb(-11376999),
            HoverColor = Color.FromArgb(-1),
            FocusColor = Color.FromArgb(-1),
            DisableColor = Color.FromArgb(-2499613),

            NormalTextColor = Color.FromArgb(-1),
            HoverTextColor = Color.FromArgb(-11376999),
            FocusTextColor = Color.FromArgb(-11376999),
            DisableTextColor = Color.FromArgb(-5262401),

            NormalBorderColor = Color.Transparent,
            HoverBorderColor = Color.FromArgb(-11376999),
            FocusBorderColor = Color.FromArgb(-11376999),
            DisableBorderColor = Color.FromArgb(-5262401)
        };

        /// <summary>
        /// static readonly fixes only the reference: these presets are single shared ButtonColor
        /// objects with settable properties, so assigning a property on one changes it for every
        /// control that uses that preset.
        /// </summary>
        public static readonly ButtonColor SettingPopup1 = new ButtonColor
        {
            NormalColor = Color.FromArgb(-10912009),
            HoverColor = Color.FromArgb(-1),
            FocusColor = Color.FromArgb(-1),
            DisableColor = Color.FromArgb(-2499613),

            NormalTextColor = Color.FromArgb(-1),
            HoverTextColor = Color.FromArgb(-10912009),
            FocusTextColor = Color.FromArgb(-10912009),
            DisableTextColor = Color.FromArgb(-5262401),

            NormalBorderColor = Color.Transparent,
            HoverBorderColor = Color.FromArgb(-10912009),
            FocusBorderColor = Color.FromArgb(-10912009),
            DisableBorderColor = Color.FromArgb(-5262401)
        };
        
        public static readonly ButtonColor SettingPopup2 = new ButtonColor
        {
            NormalColor = Color.FromArgb(-14072934),
            HoverColor = Color.FromArgb(-1),
            FocusColor = Color.FromArgb(-1),
            DisableColor = Color.FromArgb(-2499613),

            NormalTextColor = Color.FromArgb(-1),
            HoverTextColor = Color.FromArgb(-14072934),
            FocusTextColor = Color.FromArgb(-14072934),
            DisableTextColor = Color.FromArgb(-5262401),

            NormalBorderColor = Color.Transparent,
            HoverBorderColor = Color.FromArgb(-14072934),
            FocusBorderColor = Color.FromArgb(-14072934),
            DisableBorderColor = Color.FromArgb(-5262401)
        };
    }
}
