/*
 * Declares a class whose only member is an empty constructor.
 */
using System.Windows.Forms;
using QUADARIO.MyCall.App.GoodsProperty;

namespace QUADARIO.MyCall.App.GoodsProperty
{
    class GoodsPropMgr
    {
        public GoodsPropMgr()
        {
        }
    }
}
