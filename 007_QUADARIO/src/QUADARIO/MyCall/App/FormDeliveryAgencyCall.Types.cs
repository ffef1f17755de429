namespace QUADARIO.MyCall.App
{
    public partial class FormDeliveryAgencyCall
    {
        /// <summary> Which sub panel the right side of the screen shows. The progress button sets
        /// PROGRESS_STATUS and the panel switch tests PROGRESS: both name the same panel. </summary>
        public enum SubInfomation
        {
            ORDER,
            DELIVERY_CALL,
            PROGRESS,
            PROGRESS_STATUS = PROGRESS,
            MAP
        }

        /// <summary> One row of the order's menu list (a count/amount of -1 leaves the cell empty). </summary>
        private class MenuListViewData
        {
            public string menuName;
            public int count;
            public long amount;
        }
    }
}
