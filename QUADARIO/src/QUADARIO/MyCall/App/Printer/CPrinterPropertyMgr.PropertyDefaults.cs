/*
 * A fixed table of default settings for the per-printer properties, holding one entry for each of
 * the 45 property slots. Each entry pairs a value type (string, int or bool) with a default
 * written as text, so every setting can be stored as a string. The table is read by position: an
 * EPRINTER_PROPERTY cast to int picks its entry. The other half of this class uses an entry in two
 * ways. Its text seeds printer slots that have no stored value yet, and its type decides how a
 * stored string is converted on read and how a value is formatted on write.
 */
namespace QUADARIO.MyCall.App.Printer
{
    public partial class CPrinterPropertyMgr
    {
        #region Class 변수

        /// <summary>
        /// Entry i belongs to the EPRINTER_PROPERTY whose int value is i, so the order must follow
        /// the enum exactly. The length of 45 must also match the literal 45 bounds used by the
        /// lookup, padding and get/set methods. A new property therefore needs a new entry here,
        /// new bounds there, and new cases in both settings switches. Bool defaults are written
        /// "True"/"False", the same text bool.ToString() produces when SetPropertyValue stores a
        /// bool. Int defaults are plain decimal text. Some string entries default to "", which
        /// Get_FirstPrinterName treats as no value.
        /// </summary>
        public static SPRINTER_PROPERTY_DATA[] m_sPropertyData = new SPRINTER_PROPERTY_DATA[45] {
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.STRING, DefaultValue = "사용 안함" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "0" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.STRING, DefaultValue = "COM1" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.STRING, DefaultValue = "9600" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "1" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "1" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "1" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "1" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "0" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "1" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "0" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "1" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "1" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "1" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.STRING, DefaultValue = "" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "True" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.STRING, DefaultValue = "" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.STRING, DefaultValue = "" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "0" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "0" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "0" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "True" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "0" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "1" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "1" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "True" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "True" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "True" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.BOOL, DefaultValue = "False" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "0" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "0" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "1" },
                new SPRINTER_PROPERTY_DATA() { eType = EPRINTER_PROPERTY_VALUE_TYPE.INT, DefaultValue = "2" }
            };


        #endregion
    }
}
