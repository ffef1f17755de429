namespace JalreLin.Controls
{
    /// <summary>
    /// The program imports this namespace (FrmMain.8.cs) and uses none of its members; this empty
    /// class only makes the namespace exist.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
