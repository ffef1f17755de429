/*
 * Four untyped object slots that carry arguments for a main-form callback.
 */
using System;

namespace QUADARIO.MyCall.App
{
    public struct SCallBackMainFormFuction
    {
        public Object param0;
        public Object param1;
        public Object param2;
        public Object param3;
    }
}
