namespace MELTETIX.Library.BaseUtils
{
    /// <summary>
    /// TRControlUtils.cs and TRLabel.cs import this namespace and use none of its members; this
    /// empty class only makes the namespace exist.
    /// </summary>
    internal static class BaseUtils
    {
    }
}
