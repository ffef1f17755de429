namespace DeliveryAgency.Model
{
    /// <summary>
    /// Board of the delivery agency a DataBoardInformation tab shows.
    /// </summary>
    public enum DeliveryBoard
    {
        NOTICE
    }
}
