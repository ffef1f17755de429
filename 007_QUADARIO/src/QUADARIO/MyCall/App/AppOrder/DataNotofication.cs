namespace QUADARIO.MyCall.App.AppOrder
{
    /// <summary> A push from an order app: type ("newOrder", "cancelOrder") and its data. </summary>
    public class DataNotofication<T>
    {
        public string type { get; set; }
        public T data { get; set; }
    }
}
