/*
 * Declares, in this part of FormManager, delegate types for progress values, CID device connection
 * and home clicks, plus one static ManualResetEvent that starts unsignaled.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using QUADARIO.MyCall.App.Common;

namespace QUADARIO.MyCall.App
{
    public partial class FormManager : Form, IMainFormChildFrm
    {
        public delegate void SetProgCallBack(int nPbVal);
        private delegate void doConnectCidDeviceDelegate(FormSelectCIDDevice.PRODUCT product, string model, List<string> ports);
        private delegate void onClickHomeDelegate();
        private static ManualResetEvent m_reset = new ManualResetEvent(false);
    }
}
