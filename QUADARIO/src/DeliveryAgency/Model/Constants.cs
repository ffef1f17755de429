namespace DeliveryAgency.Model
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
    }
}
