/*
 * The event data and delegate that OnOffSwitch passes to its OnOffChanging handlers, letting a
 * handler cancel the click through Abort.
 */
using System;

namespace JalreLin
{
    public class ResultEventArgs : EventArgs
    {
        /// <summary>
        /// Result starts at -1 and Abort at false.
        /// </summary>
        int _result = -1;
        public int Result { get { return _result; } set { _result = value; } }

        bool _abort;
        public bool Abort { get { return _abort; } set { _abort = value; } }
    }

    public delegate void ResultEventHandler(object sender, ResultEventArgs e);
}
