namespace QUADARIO.MyCall.App.events
{
    /// <summary>
    /// Commands the main window answers through MainFormEvents.OnMainFormEvents.
    /// </summary>
    public enum MainFormEventType
    {
        GotoOrder,
        GotoOrderList,
        UpdateDeviceStatus,
        UpdateOrderList,
        FabulaTechPort,
        OrderAppReceiverManage,
        GoHome,
        InvalidateOrderSheet,
        OrderServerManage,
        RelocationReSizeAdjuster
    }

    /// <summary>
    /// FabulaTechPortManage: create one virtual port (param2 = EventsParamSerialPort) or create
    /// again every port the settings name.
    /// </summary>
    public enum FabulaTechPortParm1
    {
        Create,
        Initialize
    }

    /// <summary>
    /// Port of FabulaTechPortManage(Create).
    /// </summary>
    public class EventsParamSerialPort
    {
        public string name { get; set; }

        public int baudRate { get; set; }
    }

    /// <summary>
    /// OrderAppReceiverManage: which receiver. The settings windows name them All/Baemin, the main
    /// window REQ_CONNECT/BAEMIN_PORT; both names stand for the same value.
    /// </summary>
    public enum OrderAppPortManageParm1
    {
        REQ_CONNECT,
        All = REQ_CONNECT,
        BAEMIN_PORT,
        Baemin = BAEMIN_PORT,
        YOGIYO_PORT,
        COUPANG_MERCT_PORT,
        DDANGYO_PORT,
        ETC_APP_PORT,
        APP_ORIGINAL_ORDER_PRINT_PORT
    }

    /// <summary>
    /// OrderAppReceiverManage: open (USE/Initialize) or close (STOP/Close).
    /// </summary>
    public enum OrderAppPortManageParm2
    {
        USE,
        Initialize = USE,
        STOP,
        Close = STOP
    }

    /// <summary>
    /// OrderServerManage: connect the order server (USE, asked again as Open after a
    /// disconnection), show a number order, tell of a lost connection, or close it (STOP/Close).
    /// </summary>
    public enum OrderServerManageParm1
    {
        USE,
        Open = USE,
        NumberOrder,
        Disconnected,
        STOP,
        Close = STOP
    }
}
