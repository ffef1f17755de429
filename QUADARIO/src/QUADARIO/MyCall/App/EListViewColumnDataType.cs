namespace QUADARIO.MyCall.App
{
    /// <summary>How ListviewItemComparer compares a column: as text or as a number.</summary>
    public enum EListViewColumnDataType
    {
        TEXT,
        NUMBER
    }
}
