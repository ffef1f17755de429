namespace QUADARIO.MyCall.App
{
    /// <summary>
    /// NONE is 0, the default for an unset field. Callers that take MYBELL_MODE? use null as a
    /// separate "not given" state.
    /// </summary>
    public enum MYBELL_MODE
    {
        NONE = 0,
        ALL = 1,
        SHOP = 2,
        DELIVERY = 3,
		TOGO = 4,
        KIOSK = 5,

        // Names the order forms use for the same modes (ORDER_TYPE_SUB "T" = takeout)
        ORDER = DELIVERY,
        TAKE_OUT = TOGO,
        WEB_ORDER = TOGO,
    }
}
