#pragma warning disable 1591

namespace AxTorleLix {
    
    
    /// <summary>
    /// ClassInterfaceType.None exposes no class interface to COM, so COM clients see only the
    /// implemented event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDravezaPosAgentEventMulticaster : TorleLix._DDravezaPosAgentEvents {
        /// <summary>
        /// Each event is forwarded to this control and raised with it as sender.
        /// </summary>
        private AxDravezaPosAgent parent;
        
        public AxDravezaPosAgentEventMulticaster(AxDravezaPosAgent parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Event carries no data, so empty EventArgs are passed through.
        /// </summary>
        public virtual void OnApprovalEnd() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnApprovalEnd(parent, e);
        }
        
        /// <summary>
        /// Same pattern as OnApprovalEnd.
        /// </summary>
        public virtual void OnApprovalChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnApprovalChanged(parent, e);
        }
    }
}
#pragma warning restore 1591
