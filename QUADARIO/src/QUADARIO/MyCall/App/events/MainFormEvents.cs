/*
 * Routes commands from any part of the app to whatever handlers subscribed to the static
 * OnMainFormEvents event, without holding a reference to them. Each helper packs an event type and
 * up to three untyped arguments into a MainFormArgs and passes it to ProcessEvent. ProcessEvent
 * raises the event synchronously on the caller's thread. Helpers that return int read resultValue
 * back from the same args object after the handlers return, so a handler has to store a boxed int
 * there. Exceptions are logged; the int helpers then return -99.
 */
using System;
using QUADARIO.MyCall.App.model;

namespace QUADARIO.MyCall.App.events
{
    /// <summary>
    /// Carries one request and its answer. The sender fills eventType and the params, and a handler
    /// may write result or resultValue back into this same instance.
    /// </summary>
    public class MainFormArgs : EventArgs
    {
        /// <summary>
        /// EventType을 지정
        /// </summary>
        public MainFormEventType eventType { get; set; }

        /// <summary>
        /// 인수1
        /// </summary>
        public object param1 { get; set; }

        /// <summary>
        /// 인수2
        /// </summary>
        public object param2 { get; set; }

        /// <summary>
        /// 인수3
        /// </summary>
        public object param3 { get; set; }
        
        /// <summary>
        /// 결과값
        /// </summary>
        public int result { get; set; }

        /// <summary>
        /// 결과값 like object
        /// </summary>
        public object resultValue { get; set; }
    }


    public class MainFormEvents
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
                // Passes the delegate's Target as the sender, which is the object of the last
                // subscribed handler, or null for a static one. Handler exceptions are caught and
                // logged here, so they never reach the helper that raised the event.
                if (OnMainFormEvents != null) { OnMainFormEvents(OnMainFormEvents.Target, args); }
            }
            catch (Exception ex)
            {
                Log.Error("MainFormEventsBase", ex);
            }
        }

        /// <summary>
        /// 주문화면(주문서) 이동
        /// </summary>
        public static void GotoOrder(GotoOrderParam param1, object param2 = null, object param3 = null)
        {
            // Fire-and-forget: no result is read back, so the caller cannot see whether any
            // handler reacted.
            ProcessEvent(new MainFormArgs()
            {
                eventType = MainFormEventType.GotoOrder,
                param1 = param1,
                param2 = param2,
                param3 = param3
            });
        }

        /// <summary>
        /// 주문화면 리스트 이동
        /// </summary>
        public static void goOrderListMain(object param1 = null, object param2 = null, object param3 = null)
        {
            ProcessEvent(new MainFormArgs()
            {
                eventType = MainFormEventType.GotoOrderList,
                param1 = param1,
                param2 = param2,
                param3 = param3
            });
        }
        

        /// <summary>
        /// 모니터링상태 업데이트
        /// </summary>
        public static void UpdateDeviceStatus(object param1 = null, object param2 = null, object param3 = null)
        {
            ProcessEvent(new MainFormArgs()
            {
                eventType = MainFormEventType.UpdateDeviceStatus,
                param1 = param1,
                param2 = param2,
                param3 = param3
            });
        }

        /// <summary>
        /// 주문현황 갱신
        /// </summary>
        public static void UpdateOrderList(object param1 = null, object param2 = null, object param3 = null)
        {
            ProcessEvent(new MainFormArgs()
            {
                eventType = MainFormEventType.UpdateOrderList,
                param1 = param1,
                param2 = param2,
                param3 = param3
            });
        }

        /// <summary>
        /// 휴대폰 모뎀 제어 ( 열기/닫기 )
        /// </summary>
        /// <param name="param1">FabulaTechPort 제어 Class</param>
        /// <param name="param2">SerialPort 제어 Class ( PhoneEvent 변수에 값이 존재할 경우 온 )</param>
        /// <returns></returns>
        public static int FabulaTechPortManage(FabulaTechPortParm1 param1, EventsParamSerialPort param2 = null, bool param3 = true)
        {
            try
            {
                // args is kept in a local so the handler's write to resultValue can be read after
                // ProcessEvent returns. MainFormArgs is a class, so the handler and the caller see
                // the same object.
                MainFormArgs args = new MainFormArgs()
                {
                    eventType = MainFormEventType.FabulaTechPort,
                    param1 = param1,
                    param2 = param2,
                    param3 = param3
                };
                ProcessEvent(args);

                // Unboxing fails in three cases: no handler is subscribed, a handler leaves
                // resultValue null, or it stores something other than an int (a long, for
                // example). The catch then returns -99.
                return (int)args.resultValue;
            }
            catch (Exception ex)
            {
                Log.Error("MainFormEvents", ex);
                // -99 is also what the caller gets when a handler threw before setting
                // resultValue, because ProcessEvent swallowed that exception and the unboxing of
                // the null value fails here.
                return -99;
            }
        }

        /// <summary>
        /// 주문앱 포트 생성/켜기/닫기
        /// </summary>
        /// <param name="param1">처리상태값( PORT CREATE / OPEN / CLOSE )</param>
        /// <param name="param2">포트 정보값( CLOSE의 경우는 별도로 param2 없이 진행 )</param>
        /// <param name="param3"></param>
        /// <returns></returns>
        public static int OrderAppReceiverManage(OrderAppPortManageParm1 param1, OrderAppPortManageParm2 param2, object param3 = null)
        {
            try
            {
                MainFormArgs args = new MainFormArgs()
                {
                    eventType = MainFormEventType.OrderAppReceiverManage,
                    param1 = param1,
                    param2 = param2,
                    param3 = param3
                };
                ProcessEvent(args);

                // Reads the handler's answer back in the same way as FabulaTechPortManage, with
                // the same -99 cases.
                return (int)args.resultValue;
            }
            catch (Exception ex)
            {
                Log.Error("MainFormEvents", ex);
                return -99;
            }
        }

        /// <summary>
        /// 홈화면 이동
        /// </summary>
        public static void GoHome(bool param1, object param2 = null, object param3 = null)
        {
            // The bool is boxed into param1, so a handler has to unbox it as bool, not as an int
            // or a string.
            ProcessEvent(new MainFormArgs()
            {
                eventType = MainFormEventType.GoHome,
                param1 = param1,
                param2 = param2,
                param3 = param3
            });
        }

        /// <summary>
        /// 주문서 채우기
        /// </summary>
        /// <param name="param1">주문IDx</param>
        public static void InvalidateOrderSheet(int param1, object param2 = null, object param3 = null)
        {
            // The int order index is boxed into param1 and has to be unboxed as int by the
            // handler.
            ProcessEvent(new MainFormArgs()
            {
                eventType = MainFormEventType.InvalidateOrderSheet,
                param1 = param1,
                param2 = param2,
                param3 = param3
            });
        }

        /// <summary>
        /// 주문앱서버OCS 컨트롤
        /// </summary>
        /// <param name="param1">{idx:로컬주문idx,cmd:commmand,param1:명령제어의1번째값,param2:명령제어의2번째값,param3:명령제어의3번째값</param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        public static int OrderServerManage(OrderServerManageParm1 param1, object param2 = null, object param3 = null)
        {
            try
            {
                MainFormArgs args = new MainFormArgs()
                {
                    eventType = MainFormEventType.OrderServerManage,
                    param1 = param1,
                    param2 = param2,
                    param3 = param3
                };

                ProcessEvent(args);
                // Depends on the OrderServerManage handler storing a boxed int in resultValue;
                // otherwise the catch returns -99.
                return (int)args.resultValue;
            }
            catch (Exception ex)
            {
                Log.Error("OrderServerManage", ex);
                return -99;
            }
        }
        
        /// <summary>
        /// 자동재위치 크기조정 취소
        /// </summary>
        /// <param name="param1">명령제어의1번째값</param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        public static int RelocationReSizeAdjuster(object param1 = null, object param2 = null, object param3 = null)
        {
            try
            {
                MainFormArgs args = new MainFormArgs()
                {
                    eventType = MainFormEventType.RelocationReSizeAdjuster,
                    param1 = param1,
                    param2 = param2,
                    param3 = param3
                };

                ProcessEvent(args);
                // Uses the same read-back rule; with no subscriber, or a handler that sets no int,
                // the result is -99.
                return (int)args.resultValue;
            }
            catch (Exception ex)
            {
                Log.Error("RelocationReSizeAdjuster", ex);
                return -99;
            }
        }
    }
}
