namespace QUADARIO.MyCall.App.events
{
    /// <summary>The commands MainFormEvents carries to the main window.</summary>
    public enum MainFormEventType
    {
        FabulaTechPort,
        GoHome,
        GotoOrder,
        GotoOrderList,
        InvalidateOrderSheet,
        OrderAppReceiverManage,
        OrderServerManage,
        RelocationReSizeAdjuster,
        UpdateDeviceStatus,
        UpdateOrderList
    }

    /// <summary>Parameter of MainFormEvents.GotoOrder.</summary>
    public class GotoOrderParam
    {
    }

    /// <summary>FabulaTechPortManage: create one virtual port (param2 names it) or set up every configured one.</summary>
    public enum FabulaTechPortParm1
    {
        Create,
        Initialize
    }

    /// <summary>The serial port a FabulaTechPortManage Create makes.</summary>
    public class EventsParamSerialPort
    {
        public string name { get; set; }
        public int baudRate { get; set; }
    }

    /// <summary>
    /// OrderAppReceiverManage: which receiver. The settings screens send All/Baemin, the main
    /// window tests REQ_CONNECT/BAEMIN_PORT: the same values under both names.
    /// </summary>
    public enum OrderAppPortManageParm1
    {
        REQ_CONNECT = 0,
        BAEMIN_PORT = 1,
        YOGIYO_PORT = 2,
        COUPANG_MERCT_PORT = 3,
        DDANGYO_PORT = 4,
        ETC_APP_PORT = 5,
        APP_ORIGINAL_ORDER_PRINT_PORT = 6,
        All = REQ_CONNECT,
        Baemin = BAEMIN_PORT
    }

    /// <summary>OrderAppReceiverManage: start (USE, sent as Initialize) or stop (STOP, sent as Close).</summary>
    public enum OrderAppPortManageParm2
    {
        USE = 0,
        STOP = 1,
        Initialize = USE,
        Close = STOP
    }

    /// <summary>OrderServerManage: connect (USE/Open), disconnect (Close), a number display, a lost connection.</summary>
    public enum OrderServerManageParm1
    {
        USE,
        Open,
        Close,
        NumberOrder,
        Disconnected
    }

    /// <summary>InvalidateOrderSheet: which sheet (0 the order sheet).</summary>
    public enum OrderSheetType
    {
        ORDER_SHEET = 0
    }
}
