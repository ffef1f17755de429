using System;

namespace QUADARIO.MyCall.App.events
{
    /// <summary>
    /// Holds its own static event, separate from MainFormEvents.OnMainFormEvents. Handlers
    /// subscribed to one never receive events raised through the other.
    /// </summary>
    public class MainFormEventsBase
    {
        /// <summary>
        /// OnMainFormEvents 이벤트 핸들러
        /// </summary>
        public static event EventHandler<MainFormArgs> OnMainFormEvents;

        /// <summary>
        /// ProcessEvent는 이벤트 핸들러를 호출하는 헬퍼 메서드 
        /// ex. MainFormEvents.ProcessEvent( new MainFormArgs(){ eventType = MainFormEventType.FabulaTechPort, param1 = param1 } );
        /// </summary>
        public static void ProcessEvent(MainFormArgs args)
        {
            try
            {
                if (OnMainFormEvents != null) { OnMainFormEvents(OnMainFormEvents.Target, args); }
            }
            catch (Exception ex)
            {
                Log.Error("MainFormEventsBase", ex);
            }
        }

    }
}
