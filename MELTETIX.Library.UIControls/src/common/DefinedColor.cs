/*
 * Defines a static palette of named, fully opaque colours, grouped into switch, gray, background,
 * line and text sets, that controls can reference instead of repeating ARGB values.
 */
using System.Drawing;

namespace MELTETIX.Library.UIControls.common
{
    public class DefinedColor
    {
        #region - Primary Color
        public static readonly Color OnOffSwitchNormal = Color.FromArgb(255, 82, 102, 153);
        public static readonly Color OnOffSwitchDisable = Color.FromArgb(255, 82, 102, 153);
        #endregion
        #region Gray
        /// <summary>
        /// Every gray has equal red, green and blue channels, so each one is a neutral gray.
        /// </summary>
        public static readonly Color gray120 = Color.FromArgb(255, 244, 243, 243);
        public static readonly Color gray900 = Color.FromArgb(255, 36, 36, 36);
        public static readonly Color gray800 = Color.FromArgb(255, 83, 83, 83);
        /// <summary>
        /// gray700_presse sits between gray800 and gray700: its channels are 102, against 83 and
        /// 113.
        /// </summary>
        public static readonly Color gray700_presse = Color.FromArgb(255, 102, 102, 102);
        public static readonly Color gray700 = Color.FromArgb(255, 113, 113, 113);
        public static readonly Color gray600 = Color.FromArgb(255, 141, 141, 141);
        public static readonly Color gray500 = Color.FromArgb(255, 176, 176, 176);
        public static readonly Color gray400 = Color.FromArgb(255, 213, 213, 213);
        public static readonly Color gray300 = Color.FromArgb(255, 233, 233, 233);
        public static readonly Color gray200 = Color.FromArgb(255, 247, 247, 247);
        public static readonly Color gray100 = Color.FromArgb(255, 245, 245, 245);
        #endregion
        #region Secondary Color
        /// <summary>
        /// Several fields repeat one value: background01, background06 and line01 are identical, as
        /// are background02, gray900 and text01; they are separate fields, so changing one leaves
        /// the others unchanged.
        /// </summary>
        public static readonly Color background01 = Color.FromArgb(255, 254, 112, 0);
        public static readonly Color background02 = Color.FromArgb(255, 36, 36, 36);
        public static readonly Color background03 = Color.FromArgb(255, 54, 122, 255);
        /// <summary>
        /// Each channel of background04 is about 90% of background03: 54, 122 and 255 become 49,
        /// 110 and 229.
        /// </summary>
        public static readonly Color background04 = Color.FromArgb(255, 49, 110, 229);
        public static readonly Color background05 = Color.FromArgb(255, 252, 252, 252);
        public static readonly Color background06 = Color.FromArgb(255, 254, 112, 0);
        /// <summary>
        /// background07 relates to background06 the same way: 254 and 112 times 0.9 round to 229
        /// and 101, and blue stays 0.
        /// </summary>
        public static readonly Color background07 = Color.FromArgb(255, 229, 101, 0);
        public static readonly Color background08 = Color.FromArgb(255, 204, 204, 204);
        #region line(Grade1)
        public static readonly Color line01 = Color.FromArgb(255, 254, 112, 0);
        /// <summary>
        /// line02 holds the same value as gray600.
        /// </summary>
        public static readonly Color line02 = Color.FromArgb(255, 141, 141, 141);
        #endregion
        #region text(Grade1, Grade1-1, Grade2, Grade 2-1)
        public static readonly Color text01 = Color.FromArgb(255, 36, 36, 36);
        public static readonly Color text02 = Color.FromArgb(255, 251, 102, 25);
        public static readonly Color text03 = Color.FromArgb(255, 219, 0, 0);
        public static readonly Color text04 = Color.FromArgb(255, 160, 160, 160);
        public static readonly Color text11 = Color.FromArgb(255, 30, 48, 110);
        public static readonly Color text12 = Color.FromArgb(255, 255, 77, 79);
        #endregion
        #endregion
    }

}
