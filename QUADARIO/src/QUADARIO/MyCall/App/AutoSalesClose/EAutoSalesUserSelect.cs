/*
 * Three sales-close choices, numbered 0 to 2: skip the close, do the close, or change to normal.
 */
namespace QUADARIO.MyCall.App.AutoSalesClose
{
    //***********************************************************************
    // 사용안함
    //***********************************************************************
    public enum EAutoSalesUserSelect
    {
        DO_NOT_SALES_CLOSE      = 0,
        DO_SALES_CLOSE          = 1,
        CHANGE_TO_NORMAL        = 2
    }
}
