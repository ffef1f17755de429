namespace JalreLin.Controls
{
    /// <summary>
    /// The program imports this namespace (FrmMain.OrderActions.cs) and uses none of its members; this empty
    /// class only makes the namespace exist.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
