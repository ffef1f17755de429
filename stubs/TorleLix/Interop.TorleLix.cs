// Stand-in for the interop of the KIS POS agent's ActiveX control (the types a type-library import
// would give), written from what part 007's Payment/CKIS_Pos_Agent.cs and part 008 use. The
// control's ids are unknown and there is no COM here, so these are plain interfaces.
using System.Runtime.InteropServices;

namespace TorleLix
{
    /// <summary>
    /// The control's dispatch interface: a request is set in the in* properties and started with
    /// KIS_ICApproval or KIS_Approval_Unit (0 = started); the reply is in the out* properties when
    /// OnApprovalEnd is raised.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDravezaPosAgent
    {
        void Init();
        short KIS_Approval_Unit();
        short KIS_ICApproval();

        short inAgentPort { get; set; }
        string inAgentIP { get; set; }
        string inUnitUIMode { get; set; }
        string inTradeType { get; set; }
        string inAddressNo1 { get; set; }
        string inAddressNo2 { get; set; }
        string inVanId { get; set; }
        string inTranCode { get; set; }
        string inTranAmt { get; set; }
        string inVatAmt { get; set; }
        string inSvcAmt { get; set; }
        string inInstallment { get; set; }
        string inOrgAuthDate { get; set; }
        string inOrgAuthNo { get; set; }
        string inCashAuthId { get; set; }
        string inHospitalYN { get; set; }
        string inHospitalInfo { get; set; }
        string inSignYN { get; set; }
        string inSignFileName { get; set; }

        int outRtn { get; }
        string outAgentCode { get; }
        string outAgentData { get; }
        string outReplyCode { get; }
        string outReplyMsg1 { get; }
        string outReplyMsg2 { get; }
        string outCatId { get; }
        string outWCC { get; }
        string outCardNo { get; }
        string outInstallment { get; }
        string outTranAmt { get; }
        string outVatAmt { get; }
        string outSvcAmt { get; }
        string outJanAmt { get; }
        string outAuthNo { get; }
        string outReplyDate { get; }
        string outAccepterCode { get; }
        string outAccepterName { get; }
        string outIssuerCode { get; }
        string outIssuerName { get; }
        string outCommissionRate { get; }
        string outAccountNum { get; }
        string outTranNo { get; }
        string outMerchantRegNo { get; }
        string outTradeNum { get; }
        string outTradeReqDate { get; }
        string outTradeReqTime { get; }
        string outArrivedData { get; }
    }

    /// <summary> The control's event source. </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DDravezaPosAgentEvents
    {
        void OnApprovalEnd();
        void OnApprovalChanged();
    }

    [ComVisible(false)]
    public delegate void _DDravezaPosAgentEvents_OnApprovalEndEventHandler();

    [ComVisible(false)]
    public delegate void _DDravezaPosAgentEvents_OnApprovalChangedEventHandler();
}
