/*
 * Two enums select the search field and the date grouping unit.
 */
namespace QUADARIO.MyCall.App.DAO
{
    public enum SEARCH_TYPE
    {
        PHONE_NUM   = 0,
        NAME        = 1
    }

    public enum SEARCH_UNIT
    {
        Date        = 0,
        Month       = 1
    }
}
