/*
 * Delivery list layout settings: two shared presets, a small-view flag and the current Delivery
 * values.
 */
namespace QUADARIO.MyCall.App.Model
{
    public class LayoutData
    {
        public class LayoutDeliveryData
        {
            public int Rows { get; set; } = 15;

            public int Height { get; set; } = 33;
        }

        public static readonly LayoutDeliveryData Normal = new LayoutDeliveryData() { Rows = 10, Height = 50 };

        public static readonly LayoutDeliveryData Small = new LayoutDeliveryData() { Rows = 15, Height = 33 };

        public bool LayoutDeliverySmallView { get; set; }

        /// <summary>
        /// A new LayoutData starts at 15 rows of height 33, the same as Small; Normal uses 10 rows
        /// of height 50.
        /// </summary>
        public LayoutDeliveryData Delivery { get; set; } = new LayoutDeliveryData();
    }
}
