/*
 * Callbacks for ring, login status and network error events.
 */
namespace QUADARIO.MyCall.App.lgu
{
   interface LgUCallManagerEvent
   {
      void onRing(string caller, string callee);

      void onLogin(int status);

      void onNetworkError();
   }
}
