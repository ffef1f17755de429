/*
 * Root settings object grouping the order-app, order-server and layout sections plus a relay flag.
 * Each section is created on construction, so a new instance has no null sections.
 */
namespace QUADARIO.MyCall.App.Model
{
    public class SettingData
    {
        private OrderAppData _orderApp = new OrderAppData();

        public OrderAppData OrderApp
        {
            get { return _orderApp; }
            set { _orderApp = value; }
        }

        private OrderServerData _orderServer = new OrderServerData();

        public OrderServerData OrderServer
        {
            get { return _orderServer; }
            set { _orderServer = value; }
        }

        public LayoutData Layout = new LayoutData();

        public bool UseRelayNaverApi { get; set; } = false;
    }
}
