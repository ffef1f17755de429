/*
 * Callback that receives a caller ID event with caller, callee and result strings.
 */
namespace QUADARIO.MyCall.App.KTOpenApi
{
    interface KtCallManagerEvent
    {
        void eventCid(string sCaller, string sCallee, string sResult, string sMiSeqno, string sEventData);
    }
}
