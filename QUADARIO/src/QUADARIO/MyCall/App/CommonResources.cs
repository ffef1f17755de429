/*
 * Loads, once, the shared images and nine-patch button images into public static fields that
 * screens read directly. initialize must run before any screen reads them, and until then every
 * field is null. Each load goes through image, nine or nineSet. These build the path under the
 * startup folder and log any file whose load comes back null, so a missing file leaves a null
 * field rather than stopping start-up. Later calls to initialize return at once.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalreLin;

namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// Images and nine-patch sets shared by many screens, loaded once at start (Program.Main)
    /// from the images folder beside the executable.
    /// </summary>
    public static class CommonResources
    {
        /// <summary>
        /// Resolved against Application.StartupPath, not the working directory, so the images are
        /// found however the program is started.
        /// </summary>
        private const string IMAGE_FOLDER = "images/v3.0";

        public static Image bn_setting;
        public static Image check_on;
        public static Image check_off;
        public static Image mode_store;

        public static TRNinePatchImage button_4f89ad_n;
        public static TRNinePatchImage button_5e9cc4_f;
        public static TRNinePatchImage button_d79728_s;

        /// <summary>
        /// Built by nineSet, which always creates the set object even when some or all of its five
        /// images are missing. A non-null set therefore does not mean every state has an image.
        /// </summary>
        public static TRNinePatchButtonImageSet nineButtonOrderBlackConsumer;
        public static TRNinePatchButtonImageSet nineButtonOrderCancel;
        public static TRNinePatchButtonImageSet nineButtonOrderComplete;
        public static TRNinePatchButtonImageSet nineButtonOrderFamily;
        public static TRNinePatchButtonImageSet nineButtonOrderHistory;
        public static TRNinePatchButtonImageSet nineButtonOrderLeftCheck;
        public static TRNinePatchButtonImageSet nineButtonOrderListDown;
        public static TRNinePatchButtonImageSet nineButtonOrderListUp;
        public static TRNinePatchButtonImageSet nineButtonOrderMemo;
        public static TRNinePatchButtonImageSet nineButtonOrderMenuHistory;
        public static TRNinePatchButtonImageSet nineButtonOrderPaidType;
        public static TRNinePatchButtonImageSet nineButtonOrderPaidType2;

        /// <summary>
        /// Each half of a pair is loaded and checked on its own, so one half can be null while the
        /// other is not.
        /// </summary>
        public static TRNinePatchImage nine_button_bu_ad02_n, nine_button_bu_ad02_f;
        public static TRNinePatchImage nine_button_bu_building_n, nine_button_bu_building_f;
        public static TRNinePatchImage nine_button_bu_zone_n, nine_button_bu_zone_f;
        public static TRNinePatchImage nine_button_budelete_n, nine_button_budelete_f;
        public static TRNinePatchImage nine_button_button_search_n, nine_button_button_search_f;
        public static TRNinePatchImage nine_button_lb_n, nine_button_lb_f;
        public static TRNinePatchImage nine_button_number_n, nine_button_number_f;
        public static TRNinePatchImage nine_button_zone_left_n, nine_button_zone_left_f;
        public static TRNinePatchImage nine_button_zone_right_n, nine_button_zone_right_f;

        /// <summary>
        /// Set once by initialize and never cleared, so the resources cannot be reloaded in the
        /// same run.
        /// </summary>
        private static bool _initialized = false;

        public static void initialize()
        {
            if (_initialized)
            {
                return;
            }
            // The flag is set before any file is read. If a load throws, a later call still
            // returns here, and the fields not yet reached stay null.
            _initialized = true;

            bn_setting = image("bn_setting.png");
            check_on = image("check_on.png");
            check_off = image("check_off.png");
            mode_store = image("mode_store.png");

            button_4f89ad_n = nine("4f89ad_n.9.png");
            button_5e9cc4_f = nine("5e9cc4_f.9.png");
            button_d79728_s = nine("d79728_s.9.png");

            nineButtonOrderBlackConsumer = nineSet("order_blackconsumer");
            nineButtonOrderCancel = nineSet("order_cancel");
            nineButtonOrderComplete = nineSet("order_complete");
            nineButtonOrderFamily = nineSet("order_family");
            nineButtonOrderHistory = nineSet("order_history");
            nineButtonOrderLeftCheck = nineSet("order_leftcheck");
            nineButtonOrderListDown = nineSet("order_listdown");
            nineButtonOrderListUp = nineSet("order_listup");
            nineButtonOrderMemo = nineSet("order_memo");
            nineButtonOrderMenuHistory = nineSet("order_menuhistory");
            nineButtonOrderPaidType = nineSet("order_paidtype");
            nineButtonOrderPaidType2 = nineSet("order_paidtype2");

            nine_button_bu_ad02_n = nine("bu_ad02_n.9.png");
            nine_button_bu_ad02_f = nine("bu_ad02_f.9.png");
            nine_button_bu_building_n = nine("bu_building_n.9.png");
            nine_button_bu_building_f = nine("bu_building_f.9.png");
            nine_button_bu_zone_n = nine("bu_zone_n.9.png");
            nine_button_bu_zone_f = nine("bu_zone_f.9.png");
            nine_button_budelete_n = nine("budelete_n.9.png");
            nine_button_budelete_f = nine("budelete_f.9.png");
            nine_button_button_search_n = nine("button_search_n.9.png");
            nine_button_button_search_f = nine("button_search_f.9.png");
            nine_button_lb_n = nine("lb_n.9.png");
            nine_button_lb_f = nine("lb_f.9.png");
            nine_button_number_n = nine("number_n.9.png");
            nine_button_number_f = nine("number_f.9.png");
            nine_button_zone_left_n = nine("zone_left_n.9.png");
            nine_button_zone_left_f = nine("zone_left_f.9.png");
            nine_button_zone_right_n = nine("zone_right_n.9.png");
            nine_button_zone_right_f = nine("zone_right_f.9.png");
        }

        private static string path(string file)
        {
            // Example: "check_on.png" gives startup-folder\images/v3.0\check_on.png. Path.Combine
            // keeps the forward slash, and Windows file calls accept the mixed separators.
            return Path.Combine(Path.Combine(Application.StartupPath, IMAGE_FOLDER), file);
        }

        private static Image image(string file)
        {
            Image img = TRControlUtils.loadImage(path(file));
            // A null result is logged by file name only and returned as is, so callers must cope
            // with a null image.
            if (img == null)
            {
                Log.Error("CommonResources: missing " + file);
            }
            return img;
        }

        private static TRNinePatchImage nine(string file)
        {
            TRNinePatchImage img = TRControlUtils.loadNinePatchImage(path(file));
            // Same handling as image: the file name is logged and null is kept in the field.
            if (img == null)
            {
                Log.Error("CommonResources: missing " + file);
            }
            return img;
        }

        /// <summary>A button set from &lt;name&gt;_{n,s,f,d,c}.9.png (normal, selected, focus, disabled, checked).</summary>
        private static TRNinePatchButtonImageSet nineSet(string name)
        {
            // Five separate loads, one per state suffix. Each missing file gets its own log line,
            // so a set missing all five files logs five times.
            return new TRNinePatchButtonImageSet()
            {
                normalImage = nine(name + "_n.9.png"),
                selectedImage = nine(name + "_s.9.png"),
                focusImage = nine(name + "_f.9.png"),
                disabledImage = nine(name + "_d.9.png"),
                checkedImage = nine(name + "_c.9.png")
            };
        }
    }
}
