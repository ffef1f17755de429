/*
 * Records a missed call with its phone number, call time and order number.
 */
using System;

namespace QUADARIO.MyCall.App
{
    public struct S_ABSENCE_TEL_INFO
    {
        public System.String strTelNo;
        public System.DateTime sCallTime;
        public System.Int32 iOrderNo;
    }
}
