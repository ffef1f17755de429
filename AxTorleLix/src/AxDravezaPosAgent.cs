#pragma warning disable 1591

namespace AxTorleLix {
    
    
    /// <summary>
    /// Windows Forms wrapper of the KIS POS agent's ActiveX control. There is no COM here: the
    /// constructor creates the control's stand-in and hooks its events to the multicaster, which
    /// raises OnApprovalEnd and OnApprovalChanged with this control as sender.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{3d50cd8c-5e02-4a28-bbe1-9cd1335ce20e}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEvent("OnApprovalEnd")]
    public class AxDravezaPosAgent : System.Windows.Forms.AxHost {
        
        private TorleLix._DDravezaPosAgent ocx;
        
        private AxDravezaPosAgentEventMulticaster eventMulticaster;
        
        /// <summary>
        /// The class id is the stand-in's own; the control's is not known.
        /// </summary>
        public AxDravezaPosAgent() : 
                base("3d50cd8c-5e02-4a28-bbe1-9cd1335ce20e") {
            TorleLix.DravezaPosAgentClass agent = new TorleLix.DravezaPosAgentClass();
            this.ocx = agent;
            this.eventMulticaster = new AxDravezaPosAgentEventMulticaster(this);
            agent.OnApprovalEnd += this.eventMulticaster.OnApprovalEnd;
            agent.OnApprovalChanged += this.eventMulticaster.OnApprovalChanged;
        }
        
        public event System.EventHandler OnApprovalEnd;
        
        public event System.EventHandler OnApprovalChanged;
        
        public virtual void Init() {
            this.ocx.Init();
        }
        
        /// <summary>
        /// Starts the request set in the in* properties; 0 = started, and OnApprovalEnd follows.
        /// </summary>
        public virtual short KIS_Approval_Unit() {
            return this.ocx.KIS_Approval_Unit();
        }
        
        public virtual short KIS_ICApproval() {
            return this.ocx.KIS_ICApproval();
        }
        
        public virtual short inAgentPort {
            get { return this.ocx.inAgentPort; }
            set { this.ocx.inAgentPort = value; }
        }
        public virtual string inAgentIP {
            get { return this.ocx.inAgentIP; }
            set { this.ocx.inAgentIP = value; }
        }
        public virtual string inUnitUIMode {
            get { return this.ocx.inUnitUIMode; }
            set { this.ocx.inUnitUIMode = value; }
        }
        public virtual string inTradeType {
            get { return this.ocx.inTradeType; }
            set { this.ocx.inTradeType = value; }
        }
        public virtual string inAddressNo1 {
            get { return this.ocx.inAddressNo1; }
            set { this.ocx.inAddressNo1 = value; }
        }
        public virtual string inAddressNo2 {
            get { return this.ocx.inAddressNo2; }
            set { this.ocx.inAddressNo2 = value; }
        }
        public virtual string inVanId {
            get { return this.ocx.inVanId; }
            set { this.ocx.inVanId = value; }
        }
        public virtual string inTranCode {
            get { return this.ocx.inTranCode; }
            set { this.ocx.inTranCode = value; }
        }
        public virtual string inTranAmt {
            get { return this.ocx.inTranAmt; }
            set { this.ocx.inTranAmt = value; }
        }
        public virtual string inVatAmt {
            get { return this.ocx.inVatAmt; }
            set { this.ocx.inVatAmt = value; }
        }
        public virtual string inSvcAmt {
            get { return this.ocx.inSvcAmt; }
            set { this.ocx.inSvcAmt = value; }
        }
        public virtual string inInstallment {
            get { return this.ocx.inInstallment; }
            set { this.ocx.inInstallment = value; }
        }
        public virtual string inOrgAuthDate {
            get { return this.ocx.inOrgAuthDate; }
            set { this.ocx.inOrgAuthDate = value; }
        }
        public virtual string inOrgAuthNo {
            get { return this.ocx.inOrgAuthNo; }
            set { this.ocx.inOrgAuthNo = value; }
        }
        public virtual string inCashAuthId {
            get { return this.ocx.inCashAuthId; }
            set { this.ocx.inCashAuthId = value; }
        }
        public virtual string inHospitalYN {
            get { return this.ocx.inHospitalYN; }
            set { this.ocx.inHospitalYN = value; }
        }
        public virtual string inHospitalInfo {
            get { return this.ocx.inHospitalInfo; }
            set { this.ocx.inHospitalInfo = value; }
        }
        public virtual string inSignYN {
            get { return this.ocx.inSignYN; }
            set { this.ocx.inSignYN = value; }
        }
        public virtual string inSignFileName {
            get { return this.ocx.inSignFileName; }
            set { this.ocx.inSignFileName = value; }
        }

        public virtual int outRtn {
            get { return this.ocx.outRtn; }
        }
        public virtual string outAgentCode {
            get { return this.ocx.outAgentCode; }
        }
        public virtual string outAgentData {
            get { return this.ocx.outAgentData; }
        }
        public virtual string outReplyCode {
            get { return this.ocx.outReplyCode; }
        }
        public virtual string outReplyMsg1 {
            get { return this.ocx.outReplyMsg1; }
        }
        public virtual string outReplyMsg2 {
            get { return this.ocx.outReplyMsg2; }
        }
        public virtual string outCatId {
            get { return this.ocx.outCatId; }
        }
        public virtual string outWCC {
            get { return this.ocx.outWCC; }
        }
        public virtual string outCardNo {
            get { return this.ocx.outCardNo; }
        }
        public virtual string outInstallment {
            get { return this.ocx.outInstallment; }
        }
        public virtual string outTranAmt {
            get { return this.ocx.outTranAmt; }
        }
        public virtual string outVatAmt {
            get { return this.ocx.outVatAmt; }
        }
        public virtual string outSvcAmt {
            get { return this.ocx.outSvcAmt; }
        }
        public virtual string outJanAmt {
            get { return this.ocx.outJanAmt; }
        }
        public virtual string outAuthNo {
            get { return this.ocx.outAuthNo; }
        }
        public virtual string outReplyDate {
            get { return this.ocx.outReplyDate; }
        }
        public virtual string outAccepterCode {
            get { return this.ocx.outAccepterCode; }
        }
        public virtual string outAccepterName {
            get { return this.ocx.outAccepterName; }
        }
        public virtual string outIssuerCode {
            get { return this.ocx.outIssuerCode; }
        }
        public virtual string outIssuerName {
            get { return this.ocx.outIssuerName; }
        }
        public virtual string outCommissionRate {
            get { return this.ocx.outCommissionRate; }
        }
        public virtual string outAccountNum {
            get { return this.ocx.outAccountNum; }
        }
        public virtual string outTranNo {
            get { return this.ocx.outTranNo; }
        }
        public virtual string outMerchantRegNo {
            get { return this.ocx.outMerchantRegNo; }
        }
        public virtual string outTradeNum {
            get { return this.ocx.outTradeNum; }
        }
        public virtual string outTradeReqDate {
            get { return this.ocx.outTradeReqDate; }
        }
        public virtual string outTradeReqTime {
            get { return this.ocx.outTradeReqTime; }
        }
        public virtual string outArrivedData {
            get { return this.ocx.outArrivedData; }
        }
        
        internal void RaiseOnOnApprovalEnd(object sender, System.EventArgs e) {
            if ((this.OnApprovalEnd != null)) {
                this.OnApprovalEnd(sender, e);
            }
        }
        
        internal void RaiseOnOnApprovalChanged(object sender, System.EventArgs e) {
            if ((this.OnApprovalChanged != null)) {
                this.OnApprovalChanged(sender, e);
            }
        }
    }
}
#pragma warning restore 1591
