/*
 * Event data with an integer Result, -1 until set, and an Abort flag, plus its handler delegate.
 */
using System;

namespace MELTETIX.Library.UIControls.common
{
    public class ResultEventArgs : EventArgs
    {
        public int Result { get; set; } = -1;

        public bool Abort { get; set; }
    }

    public delegate void ResultEventHandler(object sender, ResultEventArgs e);

}
