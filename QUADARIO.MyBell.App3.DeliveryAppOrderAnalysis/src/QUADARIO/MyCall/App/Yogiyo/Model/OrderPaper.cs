using Newtonsoft.Json;

namespace QUADARIO.MyCall.App.Yogiyo.Model
{
    /// <summary>
    /// Order slip model for this delivery app, tagged with the app's name. Slips also arrive as
    /// JSON over the notification socket; FromJson reads them by property name.
    /// </summary>
    public class OrderPaper : QUADARIO.MyCall.App.Model.DeliveryAppOrderPaper
    {
        public OrderPaper() : base("요기요")
        {
        }

        public static OrderPaper FromJson(string json)
        {
            return JsonConvert.DeserializeObject<OrderPaper>(json);
        }
    }
}
