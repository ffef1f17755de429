/*
 * Keeps one push-server connection through ClientSocket and turns its callbacks into status
 * changes and events. Connect replaces any earlier client, and the connect callback then sends a
 * login with the nick and starts a NOP timer. Each tick sends a NOP; a tick that finds the
 * previous NOP still unanswered marks the line NotNOP, and RES_NOP restores it. Every received
 * command is dispatched to one event, while a failed or empty read stops the timer and reports the
 * disconnection.
 */
using System;
using System.Threading;
using QUADARIO.ValdeVel.Core.Common;
using QUADARIO.ValdeVel.Core.Common.Model;

namespace QUADARIO.MyCall.App.Yogiyo
{
    /// <summary>
    /// Client of the notification (push) server over part 002's ClientSocket: logs in with the
    /// shop's UID, keeps the line alive with NOP and hands each pushed message to its handler
    /// (Yogiyo SMS orders, delivery-agency notices V1/V2, order-app notices). ClientSocket itself
    /// acknowledges every pushed command.
    /// </summary>
    public class YogiyoSocketClient
    {
        /// <summary>
        /// Usual path: Connected after the connect callback, Logined on RES_LOGIN, NotNOP while a
        /// NOP goes unanswered, Disconnected on any failure.
        /// </summary>
        public enum Status
        {
            Disconnected,
            Connected,
            Logined,
            NotNOP
        }

        public delegate void ErrorHandler(string error);
        public delegate void MessageHandler(string json);
        public delegate void SendHandler(Command cmd, string id, string password, string msg);
        public delegate void StatusChangeHandler(Status status);

        public event ErrorHandler errHandler;
        public event MessageHandler msgHandler;
        public event SendHandler sndHandler;
        public event StatusChangeHandler statusChangeHandler;
        public event MessageHandler deliveryAgencyNotificationHandler;
        public event MessageHandler deliveryAgencyNotificationHandlerV2;
        public event MessageHandler orderAppNotificationHandler;

        /// <summary>
        /// Used both as the first delay and as the period of the NOP timer, so the first NOP goes
        /// out 60 seconds after connecting.
        /// </summary>
        private const int _nopInterval = 60 * 1000;

        private ClientSocket _client = null;
        private string _nick = string.Empty;
        /// <summary>
        /// Set when a NOP is sent and cleared by RES_NOP; still being set at the next tick means
        /// the server missed a whole interval.
        /// </summary>
        private bool _waitNop = false;
        private System.Threading.Timer _nopTimer = null;

        public Status status { get; private set; }

        public void Connect(string ip, int port, string nick)
        {
            // The old client is closed and unhooked first, so its callbacks and timer cannot act
            // on this instance after the reconnect.
            Close();

            _nick = nick;
            _client = new ClientSocket();
            _client.conEventHandler += onConnect;
            _client.rcvEventHandler += onReceive;
            // The result arrives through onConnect, with a non-empty string on failure.
            _client.Connect(ip, port);
        }

        /// <summary>
        /// Does nothing when no client exists, for example before Connect or after Close.
        /// </summary>
        public void Send(Command cmd, string id, string password, string msg)
        {
            if (_client != null)
            {
                _client.Send(cmd, id, password, msg);
            }
        }

        public void Close()
        {
            if (_nopTimer != null)
            {
                _nopTimer.Dispose();
                _nopTimer = null;
            }
            if (_client != null)
            {
                // The handlers are removed before closing, so the socket being closed cannot call
                // back into this instance.
                _client.conEventHandler -= onConnect;
                _client.rcvEventHandler -= onReceive;
                try
                {
                    _client.Close();
                }
                catch (Exception)
                {
                }
                _client = null;
            }
        }

        /// <summary>
        /// Sends through the program's sndHandler (the form sends on its own thread) or directly.
        /// </summary>
        private void requestSend(Command cmd, string id, string password, string msg)
        {
            if (sndHandler != null)
            {
                sndHandler(cmd, id, password, msg);
            }
            else
            {
                Send(cmd, id, password, msg);
            }
        }

        private void onConnect(string e)
        {
            if (!string.IsNullOrEmpty(e))
            {
                changeStatus(Status.Disconnected);
                if (errHandler != null) { errHandler(e); }
                return;
            }

            changeStatus(Status.Connected);
            // The nick goes as the id. The status moves to Logined only when RES_LOGIN comes back.
            requestSend(Command.REQ_LOGIN, _nick, string.Empty, string.Empty);
            _waitNop = false;
            // The flag is reset before the new timer starts, so an unanswered NOP from an earlier
            // connection cannot mark this one NotNOP.
            _nopTimer = new System.Threading.Timer(onNopTimer, null, _nopInterval, _nopInterval);
        }

        /// <summary>
        /// Runs on a thread-pool thread. Trace: at 60 s a NOP is sent and the flag is set. If
        /// RES_NOP has not come by 120 s, the status becomes NotNOP and another NOP is still sent.
        /// </summary>
        private void onNopTimer(object state)
        {
            if (_waitNop)
            {
                changeStatus(Status.NotNOP);
            }
            _waitNop = true;
            requestSend(Command.REQ_NOP, _nick, string.Empty, string.Empty);
        }

        private void onReceive(Data data, ClientSocket client, string e)
        {
            // A Command.NONE is handled the same as a read error, and the error text falls back to
            // "disconnected" when e is empty.
            if (!string.IsNullOrEmpty(e) || data == null || data.cmdCommand == Command.NONE)
            {
                // a failed or empty read: the server closed the line
                if (_nopTimer != null)
                {
                    _nopTimer.Dispose();
                    _nopTimer = null;
                }
                changeStatus(Status.Disconnected);
                if (errHandler != null) { errHandler(string.IsNullOrEmpty(e) ? "disconnected" : e); }
                return;
            }

            switch (data.cmdCommand)
            {
                case Command.RES_LOGIN:
                    changeStatus(Status.Logined);
                    break;
                case Command.RES_NOP:
                    _waitNop = false;
                    // Only NotNOP is lifted, so a NOP answer never skips a Connected line ahead to
                    // Logined before the login answer.
                    if (status == Status.NotNOP)
                    {
                        changeStatus(Status.Logined);
                    }
                    break;
                // Each push command is passed on as its raw message string. Commands without a
                // case here are ignored.
                case Command.REQ_ORDER:
                    if (msgHandler != null) { msgHandler(data.strMessage); }
                    break;
                case Command.REQ_DELIVERY_AGENCY_NOTIFICATION:
                    if (deliveryAgencyNotificationHandler != null) { deliveryAgencyNotificationHandler(data.strMessage); }
                    break;
                case Command.REQ_DELIVERY_AGENCY_NOTIFICATION_V2:
                    if (deliveryAgencyNotificationHandlerV2 != null) { deliveryAgencyNotificationHandlerV2(data.strMessage); }
                    break;
                case Command.REQ_ORDER_APP_NOTIFICATION:
                    if (orderAppNotificationHandler != null) { orderAppNotificationHandler(data.strMessage); }
                    break;
            }
        }

        private void changeStatus(Status value)
        {
            // The status is set before the handler runs, and the handler is called on whichever
            // thread changed it (socket callback or timer).
            status = value;
            if (statusChangeHandler != null) { statusChangeHandler(value); }
        }
    }
}
