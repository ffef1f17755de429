/*
 * Offers three ready-made ButtonColor presets as static readonly fields, built with object
 * initializers when the class is first touched. All three share one layout. A single main color is
 * the normal background and also the hover and focus text and border color, while the hover and
 * focus background shares a value with the normal text. The two colors therefore trade places when
 * the button is hovered or focused. Disabled colors are identical across the presets, and the
 * normal border is Color.Transparent.
 */
using System.Drawing;

namespace JalreLin
{
    public class ButtonColorTheme
    {
        /// <summary>
        /// The field is readonly, but the ButtonColor it refers to is not. Setting a property on
        /// SettingDefault changes it for every caller sharing this one instance, so a caller
        /// wanting its own variant needs a new ButtonColor.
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
        /// Same layout as SettingDefault; only the main color in the five main-color slots differs.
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

        /// <summary>
        /// Again the shared layout with its own main color; background, text and border values for
        /// the disabled state match the other two presets.
        /// </summary>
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
