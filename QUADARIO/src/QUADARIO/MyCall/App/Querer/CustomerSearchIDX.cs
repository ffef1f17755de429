namespace QUADARIO.MyCall.App.Querer
{
    /// <summary>
    /// What the customer search text is matched against (the search key index of the customer list).
    /// </summary>
    public enum CustomerSearchIDX
    {
        PHONE = 0,
        LTEL,
        ADDRESS,
        DONGHO_NUM,
        EXTEN_NUM,
        EMAIL,
        HISTORY,
        HISTORY_CURPRODUCT
    }
}
