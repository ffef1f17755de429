namespace QUADARIO.MyCall.App.Payment
{
    /// <summary>
    /// Driver of the TS167N terminal, a model the program holds no link protocol for (see CUnsupportedTerminal).
    /// </summary>
    class CKICC_TS167N : CUnsupportedTerminal<CKICC_TS167N>
    {
        protected override string ModelName { get { return "TS167N"; } }
    }
}
