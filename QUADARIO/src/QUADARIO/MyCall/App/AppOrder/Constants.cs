namespace QUADARIO.MyCall.App.AppOrder
{
    public class Constants
    {
        /// <summary>
        /// ApiResult.result: 0 success, below 0 an error.
        /// </summary>
        public enum API_RESULT
        {
            SUCCESS = 0
        }

        /// <summary>
        /// Revision number of an app order's first saved goods/detail history.
        /// </summary>
        public enum OrderStatus
        {
            Received = 1
        }
    }
}
