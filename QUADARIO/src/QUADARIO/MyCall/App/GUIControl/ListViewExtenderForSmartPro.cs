using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QUADARIO.MyCall.App.GUIControl
{
    /// <summary>
    /// The dashboard's order list drawing (delivery list or shop list): the order rows of
    /// ListViewExtenderForSmartProAll, with the list it serves and the row size the layout chose.
    /// </summary>
    class ListViewExtenderForSmartPro : ListViewExtenderForSmartProAll
    {
        public const int MODE_DELIVERY = 0;
        public const int MODE_SHOP = 1;

        public int Mode { get; private set; }

        /// <summary>Rows of the small layout (LayoutData.Small) instead of the normal one.</summary>
        public bool SmallView { get; set; }

        public ListViewExtenderForSmartPro(ListView listView, int mode, bool drawDefault = false, List<Image> images = null)
            : base(listView, drawDefault, images)
        {
            Mode = mode;
        }
    }
}
