/*
 * Stores every printer property in the application's user settings, as one StringCollection per
 * property with one string entry per printer slot, six slots numbered 0 to 5.
 * GetPropertyCollection maps each EPRINTER_PROPERTY to its settings collection, and every other
 * method goes through it. At startup the calls must run in order: AllocPrinterProperty creates any
 * missing collections, then Set_DefaultValue pads each one to six entries from the defaults table
 * and saves the settings if anything was added. Reads go through GetPropertyValue, which turns a
 * stored string into a CPrinterPropVal using the table's type. Writes go through SetPropertyValue,
 * which formats a typed value back to a string but does not save the settings itself.
 */
using System;
using System.Collections.Specialized;

namespace QUADARIO.MyCall.App.Printer
{
    public partial class CPrinterPropertyMgr
    {
        /// <summary>
        /// Returns the default text for one property of one printer slot, or an empty string when
        /// eProp falls outside the table's 0 to 44 range. The printer number matters only for
        /// PRINTER_NO_STRING, whose label is built per slot instead of taken from the table.
        /// </summary>
        public static string Get_PropertyDefaulValue(EPRINTER_PROPERTY eProp, int iPrinterNo)
        {
            // Both range checks guard the array index below, since an enum can hold any int cast
            // into it.
            if ((int)eProp < 0) return string.Empty;
            if ((int)eProp >= 45) return string.Empty;

            string sDefaultValue = "";

            // The display label depends on the slot. Slot 0 gets a fixed label. Any other slot
            // gets a numbered label, so iPrinterNo 3 gives "보조 프린터 3".
            if (eProp == EPRINTER_PROPERTY.PRINTER_NO_STRING)
            {
                if (iPrinterNo == 0)
                {
                    sDefaultValue = "기본 프린터";
                }
                else
                {
                    sDefaultValue = string.Format("보조 프린터 {0}", iPrinterNo);
                }
            }
            else
            {
                // All other properties share one default across slots, taken from the table entry
                // at the enum's int value.
                sDefaultValue = m_sPropertyData[(int)eProp].DefaultValue;
            }

            return sDefaultValue;
        }

        /// <summary>
        /// Accepts 0 to 5, the same six slots that Set_DefaultValue pads each collection up to.
        /// Negative numbers and numbers of 6 or more are rejected.
        /// </summary>
        public static bool IsValidPrinterNo(int iNo)
        {
            if (iNo < 0) return false;
            if (iNo >= 6) return false;

            return true;
        }

        /// <summary>
        /// Brings each property collection up to six entries, one per printer slot, filling the
        /// missing slots with their defaults. Entries already present are never overwritten, and
        /// collections longer than six are left alone. The settings are saved only when at least
        /// one entry was added, so repeated calls after the first do nothing.
        /// </summary>
        public static void Set_DefaultValue()
        {
            bool bChanged = false;

            // Walks the enum by its int values 0 to 44, which relies on the same ordering the
            // defaults table uses.
            for (int i = 0; i < 45; i++)
            {
                StringCollection sc = GetPropertyCollection((EPRINTER_PROPERTY)i);
                // A null collection is skipped, not created. That is why AllocPrinterProperty must
                // run first, or a property that has never been saved gets no defaults here.
                if (sc == null) continue;

                if (sc.Count < 6)
                {
                    // The new entries continue the slot numbering from the current count. For
                    // example, a collection with 2 entries gets 4 more, for slots 2, 3, 4 and 5.
                    // For PRINTER_NO_STRING this yields the numbered labels 2 to 5, not labels
                    // restarting at 0.
                    int iAddCount = 6 - sc.Count;
                    int iDefaultIndex = sc.Count;
                    for (int j = 0; j < iAddCount; j++)
                    {
                        sc.Add(Get_PropertyDefaulValue((EPRINTER_PROPERTY)i, iDefaultIndex + j));
                    }
                    bChanged = true;
                }
            }

            // Saving once after the whole pass writes all padded collections together and avoids
            // writing the settings when nothing changed.
            if (bChanged)
            {
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Returns the name stored in the lowest-numbered printer slot that has a non-empty name,
        /// scanning upward from slot 0. Slots past the end of the name collection yield a fresh,
        /// unset CPrinterPropVal from GetPropertyValue, not an exception. If every slot is empty,
        /// the value from the last slot read is returned.
        /// </summary>
        public static string Get_FirstPrinterName()
        {
            string sPrinterName = "";
            for (int i = 0; i < 45; i++)
            {
                CPrinterPropVal propVal = GetPropertyValue(EPRINTER_PROPERTY.PRINTER_NAME, i);
                sPrinterName = propVal.GetStringVal();
                // The loop stops at the first slot whose name is neither null nor empty, so slot 0
                // wins whenever it has a name.
                if (!string.IsNullOrEmpty(sPrinterName)) break;
            }

            return sPrinterName;
        }

        /// <summary>
        /// Creates an empty StringCollection for every property setting that is still null, such as
        /// on a first run with no saved values. Collections that already exist keep their contents.
        /// No entries are added and nothing is saved here: Set_DefaultValue does the padding and
        /// the saving, and must be called afterwards.
        /// </summary>
        public static void AllocPrinterProperty()
        {
            // The loop over int values 0 to 44 visits each enum member at most once, and any value
            // without a case below is ignored.
            for (int i = 0; i < 45; i++)
            {
                switch ((EPRINTER_PROPERTY)i)
                {
                    // Each case tests and assigns the same settings property that
                    // GetPropertyCollection returns for that enum member. Without this,
                    // GetPropertyCollection would return null and every later read or write of the
                    // property would be skipped.
                    case EPRINTER_PROPERTY.PRINTER_NAME:
                        if (Properties.Settings.Default.NEW_PRINTER_NAME == null)
                        {
                            Properties.Settings.Default.NEW_PRINTER_NAME = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINTER_OUT_NOTE:
                        if (Properties.Settings.Default.NEW_PRINTER_OUT_NOTE == null)
                        {
                            Properties.Settings.Default.NEW_PRINTER_OUT_NOTE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINTER_PORT:
                        if (Properties.Settings.Default.NEW_PRINTER_PORT == null)
                        {
                            Properties.Settings.Default.NEW_PRINTER_PORT = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINTER_BITRATE:
                        if (Properties.Settings.Default.NEW_PRINTER_BITRATE == null)
                        {
                            Properties.Settings.Default.NEW_PRINTER_BITRATE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.RECEIPT_PRINT_COUNT:
                        if (Properties.Settings.Default.RECEIPT_PRINT_COUNT == null)
                        {
                            Properties.Settings.Default.RECEIPT_PRINT_COUNT = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.DELIVERY_PRINT_COUNT:
                        if (Properties.Settings.Default.DELIVERY_PRINT_COUNT == null)
                        {
                            Properties.Settings.Default.DELIVERY_PRINT_COUNT = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.RECEIPT_PRINT_SIZE:
                        if (Properties.Settings.Default.RECEIPT_PRINT_SIZE == null)
                        {
                            Properties.Settings.Default.RECEIPT_PRINT_SIZE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.DELIVERTY_PRINT_SIZE:
                        if (Properties.Settings.Default.DELIVERTY_PRINT_SIZE == null)
                        {
                            Properties.Settings.Default.DELIVERTY_PRINT_SIZE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.CUT_PAPER_DELIVERY_TAIL:
                        if (Properties.Settings.Default.CUT_PAPER_DELIVERY_TAIL == null)
                        {
                            Properties.Settings.Default.CUT_PAPER_DELIVERY_TAIL = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.ADD_ORDER_LIST_DELIVERY:
                        if (Properties.Settings.Default.ADD_ORDER_LIST_DELIVERY == null)
                        {
                            Properties.Settings.Default.ADD_ORDER_LIST_DELIVERY = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.CUT_PAPER_ADD_MARGINE:
                        if (Properties.Settings.Default.CUT_PAPER_ADD_MARGINE == null)
                        {
                            Properties.Settings.Default.CUT_PAPER_ADD_MARGINE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINTER_ORDER_INFO_FONT_SIZE:
                        if (Properties.Settings.Default.PRINTER_ORDER_INFO_FONT_SIZE == null)
                        {
                            Properties.Settings.Default.PRINTER_ORDER_INFO_FONT_SIZE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.SHOP_PRINT_TYPE:
                        if (Properties.Settings.Default.SHOP_PRINT_TYPE == null)
                        {
                            Properties.Settings.Default.SHOP_PRINT_TYPE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT:
                        if (Properties.Settings.Default.PRINTER_ORDER_INFO_PRINT_COUNT == null)
                        {
                            Properties.Settings.Default.PRINTER_ORDER_INFO_PRINT_COUNT = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_COUNT:
                        if (Properties.Settings.Default.SHOP_CALC_PAPER_PRINT_COUNT == null)
                        {
                            Properties.Settings.Default.SHOP_CALC_PAPER_PRINT_COUNT = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_SIZE:
                        if (Properties.Settings.Default.SHOP_CALC_PAPER_PRINT_SIZE == null)
                        {
                            Properties.Settings.Default.SHOP_CALC_PAPER_PRINT_SIZE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.NOT_PRINT_ORDER_TIME:
                        if (Properties.Settings.Default.NOT_PRINT_ORDER_TIME == null)
                        {
                            Properties.Settings.Default.NOT_PRINT_ORDER_TIME = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.NOT_PRINT_PAYMENT_METHOD:
                        if (Properties.Settings.Default.NOT_PRINT_PAYMENT_METHOD == null)
                        {
                            Properties.Settings.Default.NOT_PRINT_PAYMENT_METHOD = new StringCollection();
                        }
                        break;
                    // PRINTER_NO_STRING is created empty here like the others. Its per-slot labels
                    // are filled in later by Set_DefaultValue through Get_PropertyDefaulValue.
                    case EPRINTER_PROPERTY.PRINTER_NO_STRING:
                        if (Properties.Settings.Default.PRINTER_NO_STRING == null)
                        {
                            Properties.Settings.Default.PRINTER_NO_STRING = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_MEMO_IN_ORDERPAPER:
                        if (Properties.Settings.Default.PRINT_MEMO_IN_ORDERPAPER == null)
                        {
                            Properties.Settings.Default.PRINT_MEMO_IN_ORDERPAPER = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.SHOW_TOTAL_ORDER_COUNT:
                        if (Properties.Settings.Default.SHOW_TOTAL_ORDER_COUNT == null)
                        {
                            Properties.Settings.Default.SHOW_TOTAL_ORDER_COUNT = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_MEMO_IN_DELIVERY:
                        if (Properties.Settings.Default.PRINT_MEMO_IN_DELIVERY == null)
                        {
                            Properties.Settings.Default.PRINT_MEMO_IN_DELIVERY = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_SERVER:
                        if (Properties.Settings.Default.SERIAL_NETWOROK_PRINTER_SERVER == null)
                        {
                            Properties.Settings.Default.SERIAL_NETWOROK_PRINTER_SERVER = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_PORT:
                        if (Properties.Settings.Default.SERIAL_NETWOROK_PRINTER_PORT == null)
                        {
                            Properties.Settings.Default.SERIAL_NETWOROK_PRINTER_PORT = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_ADDRESS_IN_ORDERPAPER:
                        if (Properties.Settings.Default.PRINT_ADDRESS_IN_ORDERPAPER == null)
                        {
                            Properties.Settings.Default.PRINT_ADDRESS_IN_ORDERPAPER = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_ALL_BOLD:
                        if (Properties.Settings.Default.PRINT_ALL_BOLD == null)
                        {
                            Properties.Settings.Default.PRINT_ALL_BOLD = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_ALL_FULL_ADDRESS:
                        if (Properties.Settings.Default.PRINT_ALL_FULL_ADDRESS == null)
                        {
                            Properties.Settings.Default.PRINT_ALL_FULL_ADDRESS = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_DELIVERY_APP_OPTION:
                        if (Properties.Settings.Default.PRINT_DELIVERY_APP_OPTION == null)
                        {
                            Properties.Settings.Default.PRINT_DELIVERY_APP_OPTION = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.NOT_PRINT_ORDER_NO_IN_DELIVERY:
                        if (Properties.Settings.Default.NOT_PRINT_ORDER_NO_IN_DELIVERY == null)
                        {
                            Properties.Settings.Default.NOT_PRINT_ORDER_NO_IN_DELIVERY = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINTING_METHOD:
                        if (Properties.Settings.Default.PRINTING_METHOD == null)
                        {
                            Properties.Settings.Default.PRINTING_METHOD = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_ADDRESS_UNION_TYPE:
                        if (Properties.Settings.Default.PRINT_ADDRESS_UNION_TYPE == null)
                        {
                            Properties.Settings.Default.PRINT_ADDRESS_UNION_TYPE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.SHOP_ORDER_PAPER_PRINT_TYPE:
                        if (Properties.Settings.Default.SHOP_ORDER_PAPER_PRINT_TYPE == null)
                        {
                            Properties.Settings.Default.SHOP_ORDER_PAPER_PRINT_TYPE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_DELIVERY_APP_ORDER_NO:
                        if (Properties.Settings.Default.PRINT_DELIVERY_APP_ORDER_NO == null)
                        {
                            Properties.Settings.Default.PRINT_DELIVERY_APP_ORDER_NO = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.ADD_ORDER_PAPER_START_MARGINE:
                        if (Properties.Settings.Default.ADD_ORDER_PAPER_START_MARGINE == null)
                        {
                            Properties.Settings.Default.ADD_ORDER_PAPER_START_MARGINE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.GOODS_OPTION_FONT_SIZE:
                        if (Properties.Settings.Default.GOODS_OPTION_FONT_SIZE == null)
                        {
                            Properties.Settings.Default.GOODS_OPTION_FONT_SIZE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.MEMO_PRINT_POSITION:
                        if (Properties.Settings.Default.MEMO_PRINT_POSITION == null)
                        {
                            Properties.Settings.Default.MEMO_PRINT_POSITION = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_SHOP_ADDRESS:
                        if (Properties.Settings.Default.PRINT_SHOP_ADDRESS == null)
                        {
                            Properties.Settings.Default.PRINT_SHOP_ADDRESS = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_SHORT_ORDER_NUMBER:
                        if (Properties.Settings.Default.PRINT_SHORT_ORDER_NUMBER == null)
                        {
                            Properties.Settings.Default.PRINT_SHORT_ORDER_NUMBER = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_RECEIPT_ORDER_LIST:
                        if (Properties.Settings.Default.PRINT_RECEIPT_ORDER_LIST == null)
                        {
                            Properties.Settings.Default.PRINT_RECEIPT_ORDER_LIST = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_ORDER_SEQUENCE_IN_ORDERPAPER:
                        if (Properties.Settings.Default.PRINT_ORDER_SEQUENCE_IN_ORDERPAPER == null)
                        {
                            Properties.Settings.Default.PRINT_ORDER_SEQUENCE_IN_ORDERPAPER = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_ORDERED_STORE_NAME:
                        if (Properties.Settings.Default.PRINT_ORDERED_STORE_NAME == null)
                        {
                            Properties.Settings.Default.PRINT_ORDERED_STORE_NAME = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.PRINT_PAPER_CUT_TYPE:
                        if (Properties.Settings.Default.PRINT_PAPER_CUT_TYPE == null)
                        {
                            Properties.Settings.Default.PRINT_PAPER_CUT_TYPE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.KIOSK_PRINT_TYPE:
                        if (Properties.Settings.Default.KIOSK_PRINT_TYPE == null)
                        {
                            Properties.Settings.Default.KIOSK_PRINT_TYPE = new StringCollection();
                        }
                        break;
                    case EPRINTER_PROPERTY.KIOSK_PAPER_PRINT_COUNT:
                        if (Properties.Settings.Default.KIOSK_PAPER_PRINT_COUNT == null)
                        {
                            Properties.Settings.Default.KIOSK_PAPER_PRINT_COUNT = new StringCollection();
                        }
                        break;
                    // The last case, like every case above, must stay paired with the matching
                    // case in GetPropertyCollection. A property added to only one of the two
                    // switches is either never created or never found.
                    case EPRINTER_PROPERTY.KIOSK_PAPER_PRINT_SIZE:
                        if (Properties.Settings.Default.KIOSK_PAPER_PRINT_SIZE == null)
                        {
                            Properties.Settings.Default.KIOSK_PAPER_PRINT_SIZE = new StringCollection();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Maps a property to the settings collection that holds its value for each printer slot.
        /// The result is the live settings object, not a copy, so changing its entries changes the
        /// in-memory settings directly. Null comes back in two cases: when the setting has not been
        /// created yet, or when eType matches no case, which includes negative or out-of-range
        /// casts.
        /// </summary>
        public static StringCollection GetPropertyCollection(EPRINTER_PROPERTY eType)
        {
            // Starting at null is what makes an unknown enum value fall through the switch to a
            // null result, which every caller checks before use.
            StringCollection sc = null;

            switch (eType)
            {
                case EPRINTER_PROPERTY.PRINTER_NAME:
                    sc = Properties.Settings.Default.NEW_PRINTER_NAME;
                    break;
                case EPRINTER_PROPERTY.PRINTER_OUT_NOTE:
                    sc = Properties.Settings.Default.NEW_PRINTER_OUT_NOTE;
                    break;
                case EPRINTER_PROPERTY.PRINTER_PORT:
                    sc = Properties.Settings.Default.NEW_PRINTER_PORT;
                    break;
                case EPRINTER_PROPERTY.PRINTER_BITRATE:
                    sc = Properties.Settings.Default.NEW_PRINTER_BITRATE;
                    break;
                case EPRINTER_PROPERTY.RECEIPT_PRINT_COUNT:
                    sc = Properties.Settings.Default.RECEIPT_PRINT_COUNT;
                    break;
                case EPRINTER_PROPERTY.DELIVERY_PRINT_COUNT:
                    sc = Properties.Settings.Default.DELIVERY_PRINT_COUNT;
                    break;
                case EPRINTER_PROPERTY.RECEIPT_PRINT_SIZE:
                    sc = Properties.Settings.Default.RECEIPT_PRINT_SIZE;
                    break;
                case EPRINTER_PROPERTY.DELIVERTY_PRINT_SIZE:
                    sc = Properties.Settings.Default.DELIVERTY_PRINT_SIZE;
                    break;
                case EPRINTER_PROPERTY.CUT_PAPER_DELIVERY_TAIL:
                    sc = Properties.Settings.Default.CUT_PAPER_DELIVERY_TAIL;
                    break;
                case EPRINTER_PROPERTY.ADD_ORDER_LIST_DELIVERY:
                    sc = Properties.Settings.Default.ADD_ORDER_LIST_DELIVERY;
                    break;
                case EPRINTER_PROPERTY.CUT_PAPER_ADD_MARGINE:
                    sc = Properties.Settings.Default.CUT_PAPER_ADD_MARGINE;
                    break;
                case EPRINTER_PROPERTY.PRINTER_ORDER_INFO_FONT_SIZE:
                    sc = Properties.Settings.Default.PRINTER_ORDER_INFO_FONT_SIZE;
                    break;
                case EPRINTER_PROPERTY.SHOP_PRINT_TYPE:
                    sc = Properties.Settings.Default.SHOP_PRINT_TYPE;
                    break;
                case EPRINTER_PROPERTY.PRINTER_ORDER_INFO_PRINT_COUNT:
                    sc = Properties.Settings.Default.PRINTER_ORDER_INFO_PRINT_COUNT;
                    break;
                case EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_COUNT:
                    sc = Properties.Settings.Default.SHOP_CALC_PAPER_PRINT_COUNT;
                    break;
                case EPRINTER_PROPERTY.SHOP_CALC_PAPER_PRINT_SIZE:
                    sc = Properties.Settings.Default.SHOP_CALC_PAPER_PRINT_SIZE;
                    break;
                case EPRINTER_PROPERTY.NOT_PRINT_ORDER_TIME:
                    sc = Properties.Settings.Default.NOT_PRINT_ORDER_TIME;
                    break;
                case EPRINTER_PROPERTY.NOT_PRINT_PAYMENT_METHOD:
                    sc = Properties.Settings.Default.NOT_PRINT_PAYMENT_METHOD;
                    break;
                // This collection holds one display label per slot, built from the slot number
                // instead of copied from the defaults table.
                case EPRINTER_PROPERTY.PRINTER_NO_STRING:
                    sc = Properties.Settings.Default.PRINTER_NO_STRING;
                    break;
                case EPRINTER_PROPERTY.PRINT_MEMO_IN_ORDERPAPER:
                    sc = Properties.Settings.Default.PRINT_MEMO_IN_ORDERPAPER;
                    break;
                case EPRINTER_PROPERTY.SHOW_TOTAL_ORDER_COUNT:
                    sc = Properties.Settings.Default.SHOW_TOTAL_ORDER_COUNT;
                    break;
                case EPRINTER_PROPERTY.PRINT_MEMO_IN_DELIVERY:
                    sc = Properties.Settings.Default.PRINT_MEMO_IN_DELIVERY;
                    break;
                case EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_SERVER:
                    sc = Properties.Settings.Default.SERIAL_NETWOROK_PRINTER_SERVER;
                    break;
                case EPRINTER_PROPERTY.SERIAL_NETWOROK_PRINTER_PORT:
                    sc = Properties.Settings.Default.SERIAL_NETWOROK_PRINTER_PORT;
                    break;
                case EPRINTER_PROPERTY.PRINT_ADDRESS_IN_ORDERPAPER:
                    sc = Properties.Settings.Default.PRINT_ADDRESS_IN_ORDERPAPER;
                    break;
                case EPRINTER_PROPERTY.PRINT_ALL_BOLD:
                    sc = Properties.Settings.Default.PRINT_ALL_BOLD;
                    break;
                case EPRINTER_PROPERTY.PRINT_ALL_FULL_ADDRESS:
                    sc = Properties.Settings.Default.PRINT_ALL_FULL_ADDRESS;
                    break;
                case EPRINTER_PROPERTY.PRINT_DELIVERY_APP_OPTION:
                    sc = Properties.Settings.Default.PRINT_DELIVERY_APP_OPTION;
                    break;
                case EPRINTER_PROPERTY.NOT_PRINT_ORDER_NO_IN_DELIVERY:
                    sc = Properties.Settings.Default.NOT_PRINT_ORDER_NO_IN_DELIVERY;
                    break;
                case EPRINTER_PROPERTY.PRINTING_METHOD:
                    sc = Properties.Settings.Default.PRINTING_METHOD;
                    break;
                case EPRINTER_PROPERTY.PRINT_ADDRESS_UNION_TYPE:
                    sc = Properties.Settings.Default.PRINT_ADDRESS_UNION_TYPE;
                    break;
                case EPRINTER_PROPERTY.SHOP_ORDER_PAPER_PRINT_TYPE:
                    sc = Properties.Settings.Default.SHOP_ORDER_PAPER_PRINT_TYPE;
                    break;
                case EPRINTER_PROPERTY.PRINT_DELIVERY_APP_ORDER_NO:
                    sc = Properties.Settings.Default.PRINT_DELIVERY_APP_ORDER_NO;
                    break;
                case EPRINTER_PROPERTY.ADD_ORDER_PAPER_START_MARGINE:
                    sc = Properties.Settings.Default.ADD_ORDER_PAPER_START_MARGINE;
                    break;
                case EPRINTER_PROPERTY.GOODS_OPTION_FONT_SIZE:
                    sc = Properties.Settings.Default.GOODS_OPTION_FONT_SIZE;
                    break;
                case EPRINTER_PROPERTY.MEMO_PRINT_POSITION:
                    sc = Properties.Settings.Default.MEMO_PRINT_POSITION;
                    break;
                case EPRINTER_PROPERTY.PRINT_SHOP_ADDRESS:
                    sc = Properties.Settings.Default.PRINT_SHOP_ADDRESS;
                    break;
                case EPRINTER_PROPERTY.PRINT_SHORT_ORDER_NUMBER:
                    sc = Properties.Settings.Default.PRINT_SHORT_ORDER_NUMBER;
                    break;
                case EPRINTER_PROPERTY.PRINT_RECEIPT_ORDER_LIST:
                    sc = Properties.Settings.Default.PRINT_RECEIPT_ORDER_LIST;
                    break;
                case EPRINTER_PROPERTY.PRINT_ORDER_SEQUENCE_IN_ORDERPAPER:
                    sc = Properties.Settings.Default.PRINT_ORDER_SEQUENCE_IN_ORDERPAPER;
                    break;
                case EPRINTER_PROPERTY.PRINT_ORDERED_STORE_NAME:
                    sc = Properties.Settings.Default.PRINT_ORDERED_STORE_NAME;
                    break;
                case EPRINTER_PROPERTY.PRINT_PAPER_CUT_TYPE:
                    sc = Properties.Settings.Default.PRINT_PAPER_CUT_TYPE;
                    break;
                case EPRINTER_PROPERTY.KIOSK_PRINT_TYPE:
                    sc = Properties.Settings.Default.KIOSK_PRINT_TYPE;
                    break;
                case EPRINTER_PROPERTY.KIOSK_PAPER_PRINT_COUNT:
                    sc = Properties.Settings.Default.KIOSK_PAPER_PRINT_COUNT;
                    break;
                case EPRINTER_PROPERTY.KIOSK_PAPER_PRINT_SIZE:
                    sc = Properties.Settings.Default.KIOSK_PAPER_PRINT_SIZE;
                    break;
            }
            // Callers treat a null result as "property unavailable" and return early, so this
            // method never throws for an unknown property.
            return sc;
        }

        /// <summary>
        /// Reads the stored string for one property and printer slot and wraps it in a
        /// CPrinterPropVal typed by the defaults table. In every early-exit case the returned
        /// object is the freshly constructed, unset value, not null, so callers can always call its
        /// getters.
        /// </summary>
        public static CPrinterPropVal GetPropertyValue(EPRINTER_PROPERTY eType, int iPrinterNo)
        {
            CPrinterPropVal val = new CPrinterPropVal();
            StringCollection sc = GetPropertyCollection(eType);
            // A null collection covers both properties whose settings were never created and enum
            // values outside the mapped set, including negative ones.
            if (sc == null) return val;
            // This guards the table index used below. The collection lookup alone does not
            // guarantee the enum value is under 45.
            if ((int)eType >= 45) return val;
            // A slot beyond the end of the collection returns the unset value. This is the case
            // Get_FirstPrinterName reaches when it scans past the stored slots.
            if (iPrinterNo >= sc.Count) return val;

            // The stored text is interpreted with the type from the table entry at the enum's int
            // value, so a table entry with the wrong type changes how the string is read.
            val.SetValue(m_sPropertyData[(int)eType].eType, sc[iPrinterNo]);
            return val;
        }

        /// <summary>
        /// Formats a typed value as text and stores it in one printer slot of a property's
        /// collection. Only the in-memory settings change, because
        /// Properties.Settings.Default.Save() is not called here, so the caller must save for the
        /// value to persist. Invalid input, such as an out-of-range property or slot, a null value,
        /// a missing collection or a wrong boxed type, leaves the setting unchanged without any
        /// error reaching the caller.
        /// </summary>
        public static void SetPropertyValue(EPRINTER_PROPERTY eType, int iPrinterNo, object objVal)
        {
            if ((int)eType >= 45) return;
            // A null value is rejected up front, so no slot is ever set to null through this
            // method.
            if (objVal == null) return;

            StringCollection sc = GetPropertyCollection(eType);
            if (sc == null) return;
            // Only existing slots can be written. A slot that Set_DefaultValue has not yet padded
            // into place cannot be created here.
            if (iPrinterNo < 0 || iPrinterNo >= sc.Count) return;

            // The casts below unbox objVal exactly, so a boxed long passed for an INT property, or
            // a string passed for a BOOL, throws InvalidCastException. The empty catch swallows it
            // and the slot keeps its old text.
            try
            {
                switch(m_sPropertyData[(int)eType].eType)
                {
                    case EPRINTER_PROPERTY_VALUE_TYPE.STRING:
                        sc[iPrinterNo] = (string)objVal;
                        break;
                    case EPRINTER_PROPERTY_VALUE_TYPE.INT:
                        // An int is stored as its decimal text, so 3 is written as "3", matching
                        // the form of the int defaults in the table.
                        sc[iPrinterNo] = ((int)objVal).ToString();
                        break;
                    case EPRINTER_PROPERTY_VALUE_TYPE.BOOL:
                        // A bool is stored as "True" or "False" via bool.ToString(), the same
                        // spelling the defaults table uses, so stored and default values read back
                        // alike.
                        sc[iPrinterNo] = ((bool)objVal).ToString();
                        break;
                }
            }
            catch { }
        }
    }
}
